/*
 * Declares a record joining a Transaccion_id to an Operacion_id, with its own decimal Importe and
 * Copy.
 */
namespace Model.Interfaces
{
    public interface ITransaccion_has_operacion
    {
        int Id { get; set; }
        int Transaccion_id { get; set; }
        int Operacion_id { get; set; }
        decimal Importe { get; set; }


        void Copy(CsTransaccion_has_operacion _transaccion_has_operacion);

    }
}
