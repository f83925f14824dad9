/*
 * Declares the stored fields of CsHistorico_operacion: int references, a decimal Importe,
 * Responsable and Observaciones strings, and two timestamps. It declares no navigation members.
 */
using System;

namespace Model.Interfaces
{
        public interface IHistorico_operacion
        {
                int Id { get; set; }
                int Tipo { get; set; }
                int Terminal { get; set; }
                int Usuario { get; set; }
                int Metodo_pago_id { get; set; }
                int Transaccion_id { get; set; }
                decimal Importe { get; set; }
                int Arqueo_caja_id { get; set; }
                string Responsable { get; set; }
                string Observaciones { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
        }
}
