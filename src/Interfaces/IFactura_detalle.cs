/*
 * Declares a detail line with a price, descriptive strings, int links (Tipo_operacion_id,
 * Factura_id, Tipo_iva_id), a Base_imponible and creation and update times.
 */
using System;

namespace Model.Interfaces
{
        public interface IFactura_detalle
        {
                int Id { get; set; }
                decimal Precio_venta { get; set; }
                string Nombre { get; set; }
                string Marca { get; set; }
                string Atributos { get; set; }
                int Tipo_operacion_id { get; set; }
                int Factura_id { get; set; }
                decimal Base_imponible { get; set; }
                int Tipo_iva_id { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
        }
}
