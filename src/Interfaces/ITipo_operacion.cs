/*
 * Declares an Id and string Nombre, plus Copy from CsTipo_operacion.
 */
namespace Model.Interfaces
{
    public interface ITipo_operacion
    {
        int Id { get; set; }
        string Nombre { get; set; }

        void Copy(CsTipo_operacion _tipo_operacion);
    }

}
