/*
 * Declares a line of an operation: string Producto_sku_id and Producto_sku, a price, an Estado
 * string, timestamps, and int links to the operation, product data, discount and a linked detail
 * line. There is also a decimal Descuento_precio_venta.
 */
using System;

namespace Model.Interfaces
{
        public interface IOperacion_detalle
        {
                int Id { get; set; }
                string Producto_sku_id { get; set; }
                string Producto_sku { get; set; }
                decimal Precio_venta { get; set; }
                string Estado { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
                int Operacion_id { get; set; }
                int Producto_datos_id { get; set; }
                int Descuento_id { get; set; }
                decimal Descuento_precio_venta { get; set; }
                int Operacion_detalle_vinculada_id { get; set; }
        }
}
