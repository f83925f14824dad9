/*
 * Declares an operation record: timestamps, a Total_cobrado, a Ticket_num, int links (linked
 * operation, user, operation type, discount, terminal), Codigo_descuento and Tarjeta_vip strings,
 * and a decimal Descuento_maximo.
 */
using System;

namespace Model.Interfaces
{
        public interface IOperacion
        {
                int Id { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
                decimal Total_cobrado { get; set; }
                int Ticket_num { get; set; }
                int Operacion_vinculada_id { get; set; }
                int Usuario_id { get; set; }
                int Tipo_operacion_id { get; set; }
                int Descuento_id { get; set; }
                int Terminal_id { get; set; }
                string Codigo_descuento { get; set; }
                string Tarjeta_vip { get; set; }
                decimal Descuento_maximo { get; set; }
        }
}
