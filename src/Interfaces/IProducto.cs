/*
 * Declares a record shape with integer ids, Nombre, Marca and Descripcion strings, Created_at,
 * Updated_at and Deleted_at, plus Copy from a CsProducto.
 */
using System;

namespace Model.Interfaces
{
    public interface IProducto
    {
        int Id{ get; set; }
        int Producto_id { get; set; }
        int Campanya_id { get; set; }
        string Nombre { get; set; }
        string Marca { get; set; }
        string Descripcion { get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }
        /// <summary>
        /// Nullable, unlike the other two timestamps, so it can be left unset.
        /// </summary>
        DateTime? Deleted_at { get; set; }

        void Copy(CsProducto _producto);
    }
}
