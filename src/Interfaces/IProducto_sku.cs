/*
 * Declares a record whose Producto_sku_id is a string, unlike the integer Id, tied to
 * Operacion_detalle_id and Estado_sku_id, plus Copy.
 */
using System;

namespace Model.Interfaces
{
    public interface IProducto_sku
    {
        int Id { get; set; }
        string Producto_sku_id { get; set; }
        string Producto_sku { get; set; }
        int Operacion_detalle_id { get; set; }
        string Incidencia { get; set; }
        string Historial { get; set; }
        int Estado_sku_id { get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }

        void Copy(CsProducto_sku _producto_sku);

    }
}
