/*
 * Declares a record with a decimal Importe, Metodo_pago_id, timestamps, Pedido,
 * TarjetaClienteRecibo, IdentificadorRTS and Respuesta strings, plus Copy.
 */
using System;

namespace Model.Interfaces
{
    public interface ITransaccion
    {
        int Id { get; set; }
        decimal Importe { get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }
        int Metodo_pago_id { get; set; }
        /// <summary>
        /// A string here, while IRemote_operations.Terminal is an int.
        /// </summary>
        string Terminal { get; set; }
        string Pedido { get; set; }
        string TarjetaClienteRecibo { get; set; }
        string IdentificadorRTS { get; set; }
        string Respuesta { get; set; }

        void Copy(CsTransaccion _transaccion);
    }

}
