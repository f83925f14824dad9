/*
 * Record type for the "producto_datos" table, keyed on "id": prices, EAN code, reference, cost and
 * sale Tipo_iva ids, attribute set id and image fields for a product. Related rows load lazily on
 * first read and are cached in private fields: the two CsTipo_iva by primary key through
 * GetObject, and CsProducto_atributos and the CsProducto_sku list by column through GetObjectBy.
 * Price getters round to 2 places, and Copy moves stored values, not cached links, between
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Database;
using TPVRepo = Database.TPVRepo;
using Model.Interfaces;

namespace Model
{
    [TableName("producto_datos")]
    [PrimaryKey("id")]
    public class CsProducto_datos : TPVRepo.Record<CsProducto_datos>, IProducto_datos
    {
        private int id;
        private int producto_datos_id;
        private decimal precio_coste;
        private decimal precio_anterior;
        private decimal precio_venta;
        private string cod_ean;
        private string ref_garleto;
        private int tipo_iva_coste_id;
        private int tipo_iva_venta_id;
        /// <summary>
        /// Marked Ignore, unlike the other scalar fields, and Copy leaves it untouched.
        /// </summary>
        private int taxa;
        private DateTime created_at = DateTime.Now;
        private DateTime updated_at = DateTime.Now;
        private DateTime? deleted_at = null;
        private int producto_atributos_id;
        private string img_url;
        private string img_md5;

        /// <summary>
        /// Caches for the lazily loaded related objects; they start null and Copy never touches
        /// them.
        /// </summary>
        private CsTipo_iva tipo_iva_coste;
        private CsTipo_iva tipo_iva_venta;
        private CsProducto_atributos productoAtributos;
        private List<CsProducto_sku> productoSku;

		public int Id { get => id; set => id = value; }
		public int Producto_datos_id { get => producto_datos_id; set => producto_datos_id = value; }
        public decimal Precio_coste { get => Math.Round(precio_coste, 2, MidpointRounding.AwayFromZero); set => precio_coste = value; }
        /// <summary>
        /// A stored 0 means no previous price: the getter then falls back to Precio_venta, so with
        /// precio_venta 19.995 and precio_anterior 0 it reads 20.00; any non-zero value is rounded
        /// the same way, away from zero.
        /// </summary>
        public decimal Precio_anterior { get
            {
                if (precio_anterior != 0)
                    return Math.Round(precio_anterior, 2, MidpointRounding.AwayFromZero);
                else
                    return Precio_venta;
            }
                set => precio_anterior = value; }
        public decimal Precio_venta { get => Math.Round(precio_venta, 2, MidpointRounding.AwayFromZero); set => precio_venta = value; }
        public string Cod_ean { get => cod_ean; set => cod_ean = value; }
        public string Ref_garleto { get => ref_garleto; set => ref_garleto = value; }
        public int Tipo_iva_coste_id { get => tipo_iva_coste_id; set => tipo_iva_coste_id = value; }
        public int Tipo_iva_venta_id { get => tipo_iva_venta_id; set => tipo_iva_venta_id = value; }
        [Ignore]
        public int Taxa { get => taxa; set => taxa = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        public DateTime? Deleted_at { get => deleted_at; set => deleted_at = value; }
        public int Producto_atributos_id { get => producto_atributos_id; set => producto_atributos_id = value; }
        public string Img_url { get => img_url; set => img_url = value; }
        public string Img_md5 { get => img_md5; set => img_md5 = value; }

        [Ignore]
        public CsTipo_iva Tipo_iva_coste
        {
            get
            {
                // Fetched once by primary key tipo_iva_coste_id; if nothing matches, the cache
                // stays null and the next read queries again, and a later change to the id does
                // not reload it.
                if (tipo_iva_coste == null)
                {
                    var _tipo = TPVRepo.Record<CsTipo_iva>.GetObject(tipo_iva_coste_id).ToList();
                    if (_tipo.Count > 0)
                        tipo_iva_coste = _tipo[0];
                }
                return tipo_iva_coste;
            }
            set { tipo_iva_coste = value; }
        }

        [Ignore]
        public CsTipo_iva Tipo_iva_venta
        {
            get
            {
                // Same lazy load and caching as Tipo_iva_coste, keyed on tipo_iva_venta_id.
                if (tipo_iva_venta == null)
                {
                    var _tipo = TPVRepo.Record<CsTipo_iva>.GetObject(tipo_iva_venta_id).ToList();
                    if (_tipo.Count > 0)
                        tipo_iva_venta = _tipo[0];
                }
                return tipo_iva_venta;
            }
            set { tipo_iva_venta = value; }
        }

        [Ignore]
        public CsProducto_atributos ProductoAtributos
        {
            get
            {
                if (productoAtributos == null)
                {
                    // Looked up by the producto_atributos_id column, not by Id, keeping the first
                    // match.
                    var _productoAtributos = TPVRepo.Record<CsProducto_atributos>.GetObjectBy("producto_atributos_id", producto_atributos_id).ToList();
                    if (_productoAtributos.Count > 0)
                        productoAtributos = _productoAtributos[0];
                }
                return productoAtributos;
            }
            set { productoAtributos = value; }
        }

        [Ignore]
        public List<CsProducto_sku> ProductoSku
        {
            get
            {
                // Keyed on producto_datos_id, not Id, so it gathers every sku row sharing that
                // value. An empty result leaves the list null rather than empty, so callers must
                // handle null, and each read queries again until something is found.
                if (productoSku == null)
                {
                    var _productoSku = TPVRepo.Record<CsProducto_sku>.GetObjectBy("producto_datos_id", producto_datos_id).ToList();
                    if(_productoSku.Count > 0)
                        productoSku = _productoSku;
                }
                return productoSku;
            }
            set { productoSku = value; }
        }

        public void Copy(CsProducto_datos _producto_datos)
        {
            Producto_datos_id = _producto_datos.Producto_datos_id;
            Precio_coste = _producto_datos.Precio_coste;
            // Copies the raw field, not the property: reading Precio_anterior would turn a 0 into
            // the current sale price, and the copy would no longer fall back. Precio_coste and
            // Precio_venta go through their getters, so 10.005 arrives as 10.01.
            precio_anterior = _producto_datos.precio_anterior;
            Precio_venta = _producto_datos.Precio_venta;
            Cod_ean = _producto_datos.Cod_ean;
            Ref_garleto = _producto_datos.Ref_garleto;
            Tipo_iva_coste_id = _producto_datos.Tipo_iva_coste_id;
            Tipo_iva_venta_id = _producto_datos.Tipo_iva_venta_id;
            Created_at = _producto_datos.Created_at;
            Updated_at = _producto_datos.Updated_at;
            Deleted_at = _producto_datos.Deleted_at;
            Producto_atributos_id = _producto_datos.Producto_atributos_id;
            Img_url = _producto_datos.Img_url;
            Img_md5 = _producto_datos.Img_md5;
        }
    }
}
