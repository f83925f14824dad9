/*
 * Declares a record holding four fixed name/value string pairs, with ids, Created_at, Updated_at
 * and Copy from a CsProducto_atributos.
 */
using System;

namespace Model.Interfaces
{
    public interface IProducto_atributos
    {
        int Id { get; set; }
        int Producto_atributos_id { get; set; }
        /// <summary>
        /// Each name pairs with the value of the same suffix; pairs are separate members, not a
        /// collection, so a fifth pair needs new properties.
        /// </summary>
        string Atributo_nombre_1 { get; set; }
        string Atributo_valor_1 { get; set; }
        string Atributo_nombre_2 { get; set; }
        string Atributo_valor_2 { get; set; }
        string Atributo_nombre_3 { get; set; }
        string Atributo_valor_3 { get; set; }
        string Atributo_nombre_4 { get; set; }
        string Atributo_valor_4 { get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }
        int Producto_id { get; set; }

        void Copy(CsProducto_atributos _producto_atributos);
    }
}
