/*
 * Represents a row of operacion_detalle: one line of an operation, with its sale price, state,
 * product references and discount data. ProductoSku, Operacion, Producto_datos and
 * Operacion_desglose_iva cache their first match in private fields. Descuento, CodigoDescuento and
 * OperacionDetalleVinculada query on every read. Descuento can swap in the parent operation's
 * maximum discount, and Campanya_id walks from this line through product data and attributes to
 * the product. Compare orders lines by Updated_at for sorting.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Database;
using TPVRepo = Database.TPVRepo;
using Newtonsoft.Json;

namespace Model
{
    [PrimaryKeyAttribute("id")]
    [TableNameAttribute("operacion_detalle")]
    public class CsOperacion_detalle : TPVRepo.Record<CsOperacion_detalle>, Interfaces.IOperacion_detalle
    {
        private int id;
        private string producto_sku_id;
        private string producto_sku;
        private decimal precio_venta;
        private string estado;
        private int operacion_id;
        private int producto_datos_id;
        private int operacion_desglose_iva_id;

        private int operacion_detalle_vinculada_id;
        private int descuento_id;
        private string codigo_descuento;
        private decimal descuento_precio_venta;

        private DateTime created_at;
        private DateTime updated_at;

        public int Id { get => id; set => id = value; }
        /// <summary>
        /// Rounded to two decimals, half away from zero, on read; the stored value keeps full
        /// precision.
        /// </summary>
        public decimal Precio_venta { get => Math.Round(precio_venta, 2, MidpointRounding.AwayFromZero); set => precio_venta = value; }
        public string Estado { get => estado; set => estado = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        public string Producto_sku_id
        {
            get => producto_sku_id;
            set => producto_sku_id = value;
        }

        public string Producto_sku
        {
            get => producto_sku; set => producto_sku = value;
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public CsProducto_sku ProductoSku
        {
            get
            {
                // Two-step lookup: first by producto_sku_id, then by the producto_sku text only if
                // that found nothing, and a null key skips its step. For example, a null id with a
                // non-null sku goes straight to the second query.
                if (productoSku == null)
                {
                    if(producto_sku_id != null)
                    {
                        // This local list shadows the cache field, which is written through this.
                        List<CsProducto_sku> productoSku = TPVRepo.Record<CsProducto_sku>.GetObjectBy("producto_sku_id", this.producto_sku_id).ToList();
                        if (productoSku.Count > 0)
                            this.productoSku = productoSku[0];
                    }
                }
                if (productoSku == null)
                {
                    if (producto_sku != null)
                    {
                        List<CsProducto_sku> productoSku = TPVRepo.Record<CsProducto_sku>.GetObjectBy("producto_sku", this.producto_sku).ToList();
                        if (productoSku.Count > 0)
                            this.productoSku = productoSku[0];
                    }
                }
                return productoSku;
            }
            set => productoSku = value;
        }

        public int Operacion_id { get => operacion_id; set => operacion_id = value; }
        [IgnoreAttribute]
        [JsonIgnore]
        public CsOperacion Operacion { get {
                // The result is cached on the first hit. operacion_id is not checked for 0, and a
                // miss re-queries on the next read.
                if(operacion == null)
                {
                    List<CsOperacion> operacion = TPVRepo.Record<CsOperacion>.GetObject(operacion_id).ToList();
                    if (operacion.Count > 0)
                        this.operacion = operacion[0];
                }
                return operacion; } set => operacion = value; }

        public int Producto_datos_id { get => producto_datos_id; set => producto_datos_id = value; }
        [IgnoreAttribute]
        public int Campanya_id
        {
            get
            {
                // Any null link in the chain returns 0. Producto_datos is read several times here
                // but is cached after its first successful load.
                if (this.Producto_datos != null && this.Producto_datos.ProductoAtributos != null && this.Producto_datos.ProductoAtributos.Producto != null)
                    return this.Producto_datos.ProductoAtributos.Producto.Campanya_id;
                else
                    return 0;
            }
        }

        [JsonIgnore]
        [IgnoreAttribute]
        public CsProducto_datos Producto_datos
        {
            get
            {
                if (producto_datos == null)
                {
                    // Matches the producto_datos_id column rather than going through GetObject, as
                    // the other single lookups here do.
                    List<CsProducto_datos> producto_datos = TPVRepo.Record<CsProducto_datos>.GetObjectBy("producto_datos_id", this.producto_datos_id).ToList();
                    if (producto_datos.Count > 0)
                    {
                        this.producto_datos = producto_datos[0];
                    }
                }
                return producto_datos;
            }
            set => producto_datos = value;
        }

        public int Operacion_desglose_iva_id { get => operacion_desglose_iva_id; set => operacion_desglose_iva_id = value; }
        /// <summary>
        /// Caches backing Producto_datos, Operacion and ProductoSku. The setters replace them
        /// directly, and null forces a fresh lookup.
        /// </summary>
        private CsProducto_datos producto_datos;
        private CsOperacion operacion;
        private CsProducto_sku productoSku;

        [IgnoreAttribute]
        public CsOperacion_desglose_iva Operacion_desglose_iva
        {
            get
            {
                // Looked up by primary key through GetObject, cached on the first hit, and
                // re-queried after a miss.
                if (operacion_desglose_iva == null)
                {
                    List<CsOperacion_desglose_iva> operacion_desglose_iva = TPVRepo.Record<CsOperacion_desglose_iva>.GetObject(this.operacion_desglose_iva_id).ToList();
                    if (operacion_desglose_iva.Count > 0)
                        this.operacion_desglose_iva = operacion_desglose_iva[0];
                }
                return operacion_desglose_iva;
            }
            set => operacion_desglose_iva = value;
        }

        private CsOperacion_desglose_iva operacion_desglose_iva;

        public int Operacion_detalle_vinculada_id { get => operacion_detalle_vinculada_id; set => operacion_detalle_vinculada_id = value; }
        public int Descuento_id { get => descuento_id; set => descuento_id = value; }
        public decimal Descuento_precio_venta { get => Math.Round(descuento_precio_venta, 2, MidpointRounding.AwayFromZero); set => descuento_precio_venta = value; }
        public string Codigo_descuento { get => codigo_descuento; set => codigo_descuento = value; }

        private bool anterior;
        [IgnoreAttribute]
        public bool Anterior { get => anterior; set => anterior = value; }

        [IgnoreAttribute]
        public CsDescuento Descuento
        {
            get
            {
                // A new list is fetched on each read, so the Descuento change made below affects
                // only the returned object and is never cached here.
                List<CsDescuento> Listado = TPVRepo.Record<CsDescuento>.GetObjectBy("id", descuento_id).ToList(); if (Listado.Count > 0)
                {
                    CsDescuento Descuento = Listado[0];
                    // When the discount's Nombre is exactly "Tarjeta VIP" and the parent operation
                    // has a non-empty Tarjeta_vip, the returned discount's Descuento value becomes
                    // the operation's Descuento_maximo. For example, a Descuento_maximo of 15
                    // makes the returned discount carry 15. Reading Operacion here loads and
                    // caches the parent.
                    if (Descuento.Nombre == "Tarjeta VIP" && this.Operacion.Tarjeta_vip != null && this.Operacion.Tarjeta_vip != "")
                        Descuento.Descuento = this.Operacion.Descuento_maximo;

                    return Descuento;
                }
                else return null;
            }
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public CsCodigo_descuento CodigoDescuento
        {
            get
            {
                // Queried on every read; the first match wins, and no match gives null.
                List<CsCodigo_descuento> Listado = TPVRepo.Record<CsCodigo_descuento>.GetObjectBy("codigo_descuento", Codigo_descuento).ToList();
                if (Listado.Count > 0)
                    return Listado[0];
                else
                    return null;
            }
        }
        [IgnoreAttribute]
        [JsonIgnore]
        public CsOperacion_detalle OperacionDetalleVinculada
        {
            get
            {
                // Fetched by primary key on every read, with no caching.
                List<CsOperacion_detalle> Listado = TPVRepo.Record<CsOperacion_detalle>.GetObject(operacion_detalle_vinculada_id).ToList();
                if (Listado.Count > 0)
                    return Listado[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// Shaped as a Comparison delegate for List.Sort, ordering lines by Updated_at ascending
        /// with ties giving 0. For example, 10:00 against 09:00 returns 1, so the 10:00 line sorts
        /// after the 09:00 line.
        /// </summary>
        public static int Compare(CsOperacion_detalle a, CsOperacion_detalle b)
        {
            if (a.Updated_at > b.Updated_at)
                return 1;
            else if (a.Updated_at < b.Updated_at)
                return -1;
            else
                return 0;
        }
    }
}
