/*
 * Represents a row of the operacion table keyed by id, holding the total charged, ticket number
 * and ids of its user, type, discount and terminal. Most related records are read-only properties
 * that run a TPVRepo.Record query on every read and return the first match or null. Only Descuento
 * caches its result. Most lookups skip the query when their id is 0, while CodigoDescuento checks
 * instead for a null code. Inventario_almacen_id comes from application configuration, not from
 * the row.
 */
using Database;
using System;
using System.Collections.Generic;
using System.Linq;
using TPVRepo = Database.TPVRepo;
using Newtonsoft.Json;
using System.Configuration;

namespace Model
{
    [TableNameAttribute("operacion")]
    [PrimaryKeyAttribute("id")]
    public class CsOperacion : TPVRepo.Record<CsOperacion>, Interfaces.IOperacion
    {
        private int id;
        private DateTime created_at;
        private DateTime updated_at;
        private decimal total_cobrado;
        private int ticket_num;
        private int operacion_vinculada_id;
        private int usuario_id;
        private int tipo_operacion_id;
        private int descuento_id;
        private int terminal_id;
       
        private string codigo_descuento;
        private string tarjeta_vip;

        /// <summary>
        /// Both start at 0 when not assigned.
        /// </summary>
        private decimal descuento_maximo = 0;
        private int usuario_back_id = 0;

        public int Id { get => id; set => id = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        /// <summary>
        /// Rounded to two decimals, half away from zero, on read only. For example, 4.005 reads as
        /// 4.01.
        /// </summary>
        public decimal Total_cobrado { get => Math.Round(total_cobrado, 2, MidpointRounding.AwayFromZero); set => total_cobrado = value; }
        public int Ticket_num { get => ticket_num; set => ticket_num = value; }
        public int Operacion_vinculada_id { get => operacion_vinculada_id; set => operacion_vinculada_id = value; }
        public int Usuario_id { get => usuario_id; set => usuario_id = value; }
        public int Tipo_operacion_id { get => tipo_operacion_id; set => tipo_operacion_id = value; }
        public int Descuento_id { get => descuento_id; set => descuento_id = value; }
        public int Terminal_id { get => terminal_id; set => terminal_id = value; }
        public string Codigo_descuento { get => codigo_descuento; set => codigo_descuento = value; }
        public string Tarjeta_vip { get => tarjeta_vip; set => tarjeta_vip = value; }

        public decimal Descuento_maximo { get => descuento_maximo; set => descuento_maximo = value; }
        public int Usuario_back_id { get => usuario_back_id; set => usuario_back_id = value; }

        [IgnoreAttribute]
        public int Inventario_almacen_id
        {
            get
            {
                int inventario_almacen_id = 0;
                // The setting is read on every access. A missing or empty setting yields 0, and a
                // non-numeric value makes Convert.ToInt32 throw a FormatException.
                if (!(ConfigurationSettings.AppSettings["inventario_almacen_id"] == null || ConfigurationSettings.AppSettings["inventario_almacen_id"] == ""))
                {
                    inventario_almacen_id = Convert.ToInt32(ConfigurationSettings.AppSettings["inventario_almacen_id"]);
                }
                return inventario_almacen_id;
            }
        }

        [JsonIgnore]
        [IgnoreAttribute]
        public CsOperacion Operacion_vinculada
        {
            get
            {
                // An id of 0 means there is no linked operation, so no query runs and null is
                // returned.
                if(operacion_vinculada_id != 0)
                {
                    List<CsOperacion> operacion_vinculada = TPVRepo.Record<CsOperacion>.GetObject(this.operacion_vinculada_id).ToList();
                    if (operacion_vinculada.Count > 0)
                        return operacion_vinculada[0];
                }
                return null;
            }

        }
        [JsonIgnore]
        [IgnoreAttribute]
        public CsUsuario Usuario
        {
            get
            {
                // Each read queries again, so changes to the user row are seen, at the cost of one
                // lookup per access.
                if (usuario_id != 0)
                {
                    List<CsUsuario> usuario = TPVRepo.Record<CsUsuario>.GetObject(this.usuario_id).ToList();
                    if (usuario.Count > 0)
                        return usuario[0];
                }
                return null;
            }
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public CsTipo_operacion Tipo_operacion
        {
            get
            {
                if (tipo_operacion_id != 0)
                {
                    List<CsTipo_operacion> tipos_operacion = TPVRepo.Record<CsTipo_operacion>.GetObject(this.tipo_operacion_id).ToList();
                    if (tipos_operacion.Count > 0)
                        return tipos_operacion[0];
                }
                return null;
            }
        }
        
        [IgnoreAttribute]
        [JsonIgnore]
        public List<CsOperacion_detalle> Operacion_detalles
        {
            get
            {
                // An Id of 0 skips the query and gives null. Once Id is set, an operation with no
                // details gives an empty list, not null, which differs from
                // CsFactura.Factura_detalles.
                if (Id != 0)
                {
                    return TPVRepo.Record<CsOperacion_detalle>.GetObjectBy("operacion_id", Id).ToList();
                }
                return null;
            }
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public List<CsTransaccion_has_operacion> Transacciones_has_operacion
        {
            get
            {
                if (Id != 0)
                {
                    // Same rule as Operacion_detalles: null for Id 0, otherwise a possibly empty
                    // list.
                    return TPVRepo.Record<CsTransaccion_has_operacion>.GetObjectBy("operacion_id", Id).ToList();
                }
                return null;
            }
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public CsFactura Factura
        {
            get
            {
                if (Id != 0)
                {
                    // If several invoices share this operacion_id, only the first one returned is
                    // used.
                    List<CsFactura> facturas = TPVRepo.Record<CsFactura>.GetObjectBy("operacion_id", Id).ToList();
                    if (facturas.Count > 0)
                        return facturas[0];
                }
                return null;
            }
        }

        /// <summary>
        /// Cache behind Descuento. It is filled by the first successful lookup or by the setter.
        /// </summary>
        private CsDescuento descuento;
        /// <summary>
        /// There is no JsonIgnore here, so serializing with Newtonsoft.Json reads this getter and
        /// may run its query.
        /// </summary>
        [IgnoreAttribute]
        public CsDescuento Descuento
        {
            get
            {
                // descuento_id is not checked for 0 before querying. A miss leaves the cache null,
                // so later reads query again.
                if (descuento == null)
                {
                    List<CsDescuento> descuentos = TPVRepo.Record<CsDescuento>.GetObjectBy("id", this.descuento_id).ToList();
                    if (descuentos.Count > 0)
                        this.descuento = descuentos[0];
                }
                return descuento;
            }
            set => descuento = value;
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public CsCodigo_descuento CodigoDescuento
        {
            get
            {
                // Only null skips the query; an empty code string still queries.
                if (Codigo_descuento != null)
                {
                    List<CsCodigo_descuento> LCodigo_descuento = TPVRepo.Record<CsCodigo_descuento>.GetObjectBy("codigo_descuento", Codigo_descuento).ToList();
                    if (LCodigo_descuento.Count > 0)
                        return LCodigo_descuento[0];
                }

                return null;
            }
        }

        /// <summary>
        /// Like Descuento, this lacks JsonIgnore, so serialization calls the getter and a lookup
        /// runs for any nonzero terminal_id.
        /// </summary>
        [IgnoreAttribute]
        public CsTerminal Terminal
        {
            get
            {
                if (terminal_id != 0)
                {
                    List<CsTerminal> terminales = TPVRepo.Record<CsTerminal>.GetObjectBy("id", terminal_id).ToList();
                    if (terminales.Count > 0)
                        return terminales[0];
                }
                return null;
            }
        }
    }
}
