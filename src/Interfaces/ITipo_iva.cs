/*
 * Declares an integer Id, a decimal Tipo_iva and Copy.
 */
namespace Model.Interfaces
{
    public interface ITipo_iva
    {
        int Id { get; set; }
        decimal Tipo_iva { get; set; }

        void Copy(CsTipo_iva _tipo_iva);
    }
}
