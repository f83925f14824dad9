/*
 * Record type for the "producto_sku" table, keyed on "id": one sku with its string ids, Incidencia
 * and Historial text, state id and the producto_datos_id it belongs to, plus two warehouse fields
 * marked Ignore. Producto_datos and Estado_sku load on first read and are cached, and Copy moves
 * all values except Id and those caches from another instance.
 */
using System;
using System.Linq;
using Database;
using TPVRepo = Database.TPVRepo;
using Model.Interfaces;
using Newtonsoft.Json;

namespace Model
{
    [TableName("producto_sku")]
    [PrimaryKey("id")]
    public class CsProducto_sku : TPVRepo.Record<CsProducto_sku>, IProducto_sku
    {
        private int id;
        private string producto_sku_id;
        private string producto_sku;
        private int operacion_detalle_id;
        private string incidencia;
        private string historial;
        private int estado_sku_id;
        private int producto_datos_id;
        private DateTime created_at = DateTime.Now;
        private DateTime updated_at = DateTime.Now;
        private DateTime? deleted_at = null;
        private CsProducto_datos producto_datos;
        private CsEstado_sku estado_sku;
        /// <summary>
        /// The warehouse fields start as empty strings, unlike the other strings, and are marked
        /// Ignore.
        /// </summary>
        private string inventario_almacen_id = "";
        private string inventario_almacen_nombre = "";


        public int Id { get => id; set => id = value; }
        public string Producto_sku_id { get => producto_sku_id; set => producto_sku_id = value; }
        public string Producto_sku { get => producto_sku; set => producto_sku = value; }
        public int Operacion_detalle_id { get => operacion_detalle_id; set => operacion_detalle_id = value; }
        public string Incidencia { get => incidencia; set => incidencia = value; }
        public string Historial { get => historial; set => historial = value; }
        public int Estado_sku_id { get => estado_sku_id; set => estado_sku_id = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        public DateTime? Deleted_at { get => deleted_at; set => deleted_at = value; }
        public int Producto_datos_id { get => producto_datos_id; set => producto_datos_id = value; }
        [Ignore]
        public CsProducto_datos Producto_datos
        {
            get 
            {
                // Looks up CsProducto_datos by its producto_datos_id column rather than its Id,
                // keeping the first match; if none matches, the cache stays null and later reads
                // query again.
                if (producto_datos == null)
                {
                    var _producto_datos = TPVRepo.Record<CsProducto_datos>.GetObjectBy("producto_datos_id", producto_datos_id).ToList();
                    if (_producto_datos.Count > 0)
                        producto_datos = _producto_datos[0];
                }
                return producto_datos; 
            }
            set { producto_datos = value; }
        }

        [Ignore]
        public CsEstado_sku Estado_sku
        {
            get
            {
                // Loaded by primary key estado_sku_id and cached; changing Estado_sku_id
                // afterwards does not reset it.
                if (estado_sku == null)
                {
                    var _estado_sku = TPVRepo.Record<CsEstado_sku>.GetObject(estado_sku_id).ToList();
                    if (_estado_sku.Count > 0)
                        estado_sku = _estado_sku[0];
                }
                return estado_sku;
            }
            set { estado_sku = value; }
        }

        [Ignore]
        public string Inventario_almacen_id { get => inventario_almacen_id; set => inventario_almacen_id = value; }
        [Ignore]
        public string Inventario_almacen_nombre { get => inventario_almacen_nombre; set => inventario_almacen_nombre = value; }

        /// <summary>
        /// Copies everything but Id and the cached Producto_datos and Estado_sku. A target whose
        /// caches are still null loads them from the copied ids on its next read, while one that
        /// already cached them keeps the old objects. Assigning inventario_almacen_nombre through
        /// the field has the same effect as the property.
        /// </summary>
        public void Copy(CsProducto_sku _producto_sku)
        {
            Producto_sku_id = _producto_sku.Producto_sku_id;
            Producto_sku = _producto_sku.Producto_sku;
            Operacion_detalle_id = _producto_sku.Operacion_detalle_id;
            Incidencia = _producto_sku.Incidencia;
            Historial = _producto_sku.Historial;
            Estado_sku_id = _producto_sku.Estado_sku_id;
            Producto_datos_id = _producto_sku.Producto_datos_id;
            Created_at = _producto_sku.Created_at;
            Updated_at = _producto_sku.Updated_at;
            Deleted_at = _producto_sku.Deleted_at;
            Inventario_almacen_id = _producto_sku.Inventario_almacen_id;
            inventario_almacen_nombre = _producto_sku.inventario_almacen_nombre;
        }
	}
}
