/*
 * Represents a row of producto_atributos: up to four name and value attribute pairs for a product,
 * plus creation, update and nullable deletion times. Producto loads the owning product by
 * producto_id on first read and caches it. Copy moves every stored value except Id from another
 * instance, so an existing record can take over another's contents while keeping its own key.
 */
using Database;
using System;
using System.Collections.Generic;
using System.Linq;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [PrimaryKeyAttribute("id")]
    [TableNameAttribute("producto_atributos")]
    public class CsProducto_atributos : TPVRepo.Record<CsProducto_atributos>, Interfaces.IProducto_atributos
    {
        private int id;
        private int producto_atributos_id;
        private string atributo_nombre_1;
        private string atributo_valor_1;
        private string atributo_nombre_2;
        private string atributo_valor_2;
        private string atributo_nombre_3;
        private string atributo_valor_3;
        private string atributo_nombre_4;
        private string atributo_valor_4;
        /// <summary>
        /// Created and updated times default to the moment the object is constructed, and
        /// deleted_at starts null. Copy and loaded values overwrite these defaults.
        /// </summary>
        private DateTime created_at = DateTime.Now;
        private DateTime updated_at = DateTime.Now;
        private DateTime? deleted_at = null;
        private int producto_id;

        public int Id { get => id; set => id = value; }
        public int Producto_atributos_id { get => producto_atributos_id; set => producto_atributos_id = value; }
        public string Atributo_nombre_1 { get => atributo_nombre_1; set => atributo_nombre_1 = value; }
        public string Atributo_valor_1 { get => atributo_valor_1; set => atributo_valor_1 = value; }
        public string Atributo_nombre_2 { get => atributo_nombre_2; set => atributo_nombre_2 = value; }
        public string Atributo_valor_2 { get => atributo_valor_2; set => atributo_valor_2 = value; }
        public string Atributo_nombre_3 { get => atributo_nombre_3; set => atributo_nombre_3 = value; }
        public string Atributo_valor_3 { get => atributo_valor_3; set => atributo_valor_3 = value; }
        public string Atributo_nombre_4 { get => atributo_nombre_4; set => atributo_nombre_4 = value; }
        public string Atributo_valor_4 { get => atributo_valor_4; set => atributo_valor_4 = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        public DateTime? Deleted_at { get => deleted_at; set => deleted_at = value; }
        public int Producto_id { get => producto_id; set => producto_id = value; }
        [IgnoreAttribute]
        public CsProducto Producto
        {
            get
            {
                // Cached on the first hit. A miss leaves the cache null and queries again on the
                // next read.
                if (producto == null)
                {
                    // Matches the producto_id column, and this local list shadows the cache field.
                    List<CsProducto> producto = TPVRepo.Record<CsProducto>.GetObjectBy("producto_id", this.producto_id).ToList();
                    if (producto.Count > 0)
                        this.producto = producto[0];
                }
                return producto;
            }
            set => producto = value;
        }

        private CsProducto producto;

        /// <summary>
        /// Id and the producto cache are not touched, so Producto keeps returning whatever was
        /// cached before the copy.
        /// </summary>
        public void Copy(CsProducto_atributos _producto_atributos)
        {
            this.Producto_atributos_id = _producto_atributos.Producto_atributos_id;
            this.Atributo_nombre_1 = _producto_atributos.Atributo_nombre_1;
            this.Atributo_valor_1 = _producto_atributos.Atributo_valor_1;
            this.Atributo_nombre_2 = _producto_atributos.Atributo_nombre_2;
            this.Atributo_valor_2 = _producto_atributos.Atributo_valor_2;
            this.Atributo_nombre_3 = _producto_atributos.Atributo_nombre_3;
            this.Atributo_valor_3 = _producto_atributos.Atributo_valor_3;
            this.Atributo_nombre_4 = _producto_atributos.Atributo_nombre_4;
            this.Atributo_valor_4 = _producto_atributos.Atributo_valor_4;
            // Timestamps are copied too, replacing this object's construction-time defaults.
            this.Created_at = _producto_atributos.Created_at;
            this.Updated_at = _producto_atributos.Updated_at;
            this.Deleted_at = _producto_atributos.Deleted_at;
            this.Producto_id = _producto_atributos.Producto_id;
        }
    }
}
