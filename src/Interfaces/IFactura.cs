/*
 * Declares an invoice-like record: decimal Base_imponible and Total_cobrado, a Ticket_num, int
 * links to a linked record (Factura_vinculada_id), a client and an operation, plus name, tax id,
 * address and timestamps.
 */
using System;

namespace Model.Interfaces
{
        public interface IFactura
        {
                int Id { get; set; }
                decimal Base_imponible { get; set; }
                decimal Total_cobrado { get; set; }
                int Ticket_num { get; set; }
                int Factura_vinculada_id { get; set; }
                string Nombre { get; set; }
                string Nif { get; set; }
                string Direccion { get; set; }
                int Cliente_id { get; set; }
                int Operacion_id { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
        }
}
