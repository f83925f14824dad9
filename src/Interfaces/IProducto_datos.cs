/*
 * Declares a record with three decimal prices, Cod_ean and Ref_garleto strings, Img_url and
 * Img_md5, plus Copy from CsProducto_datos.
 */
using System;

namespace Model.Interfaces
{
    public interface IProducto_datos
    {
        int Id{ get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }
        decimal Precio_coste { get; set; }
        decimal Precio_anterior { get; set; }
        decimal Precio_venta { get; set; }
        string Cod_ean { get; set; }
        string Ref_garleto { get; set; }
        /// <summary>
        /// Cost and sale each carry their own Tipo_iva id, so the two can differ.
        /// </summary>
        int Tipo_iva_coste_id { get; set; }
        int Tipo_iva_venta_id { get; set; }
        int Producto_atributos_id { get; set; }
        string Img_url { get; set; }
        string Img_md5 { get; set; }

        void Copy(CsProducto_datos _producto_datos);

    }
}
