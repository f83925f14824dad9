/*
 * Maps a transaction onto "transaccion": rounded Importe, Efectivo and Cambio amounts, timestamps,
 * a Metodo_pago_id, and several strings. The Metodo_pago and Historico_operacion properties load
 * the related object on first read through Record<T> lookups and cache it in a private field. Both
 * are kept out of JSON by JsonIgnore and also carry the Ignore attribute. Copy moves the scalar
 * values from another instance but not the key or the cached objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Database.TPVRepo;
using Model.Interfaces;
using Database;

namespace Model
{
        [TableName("transaccion")]
        [PrimaryKey("id")]

        public class CsTransaccion: Record<CsTransaccion>, ITransaccion
        {
        #region "props"

        private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private decimal importe;
                public decimal Importe
                {
                        get { return Math.Round(importe,2, MidpointRounding.AwayFromZero); }
                        set { importe = value; }
                }

        /// <summary>
        /// Rounded on read like Importe, so a stored 50.005 reads as 50.01.
        /// </summary>
        private decimal efectivo;
        public decimal Efectivo
        {
                get { return Math.Round(efectivo, 2, MidpointRounding.AwayFromZero); }
                set { efectivo = value; }
        }

        private decimal cambio;
        public decimal Cambio
        {
                get { return Math.Round(cambio, 2, MidpointRounding.AwayFromZero); }
                set { cambio = value; }
        }

        private DateTime created_at;
                public DateTime Created_at
                {
                        get { return created_at; }
                        set { created_at = value; }
                }

                private DateTime updated_at;
                public DateTime Updated_at
                {
                        get { return updated_at; }
                        set { updated_at = value; }
                }

                private int metodo_pago_id;
                public int Metodo_pago_id
                {
                        get { return metodo_pago_id; }
                        set { metodo_pago_id = value; }
                }

                /// <summary>
                /// A string here, while CsArqueo_Caja.Terminal and CsHistorico_operacion.Terminal
                /// are ints.
                /// </summary>
                private string terminal;
                public string Terminal
                {
                        get { return terminal; }
                        set { terminal = value; }
                }

                private string pedido;
                public string Pedido
                {
                        get { return pedido; }
                        set { pedido = value; }
                }

                private string tarjetaClienteRecibo;
                public string TarjetaClienteRecibo
                {
                        get { return tarjetaClienteRecibo; }
                        set { tarjetaClienteRecibo = value; }
                }

                private string identificadorRTS;
                public string IdentificadorRTS
                {
                        get { return identificadorRTS; }
                        set { identificadorRTS = value; }
                }

                private string respuesta;
                public string Respuesta
                {
                        get { return respuesta; }
                        set { respuesta = value; }
                }

                /// <summary>
                /// The cache behind Metodo_pago; null means either not loaded yet or that the last
                /// lookup found nothing.
                /// </summary>
                private CsMetodo_pago metodo_pago = null;
                [Ignore]
                [Newtonsoft.Json.JsonIgnore]
                public CsMetodo_pago Metodo_pago
                {
                        get {
                                // The lookup runs only while the cache is null. If no row comes
                                // back, the field stays null and every later read queries again.
                                // Once a row is found, later reads reuse it even if Metodo_pago_id
                                // is changed afterwards.
                                if (metodo_pago == null)
                                {
                                        List<CsMetodo_pago> ListaResultado = Record<CsMetodo_pago>.GetObject(metodo_pago_id).ToList();
                                        if (ListaResultado.Count > 0)
                                                metodo_pago = ListaResultado[0];
                                }
                                return metodo_pago;
                        }
                        // Stores the given object as the cache and leaves Metodo_pago_id
                        // untouched, so the next read returns it without a lookup.
                        set { metodo_pago = value; }
                }

                private CsHistorico_operacion historico_operacion = null;
                [Newtonsoft.Json.JsonIgnore]
                [Ignore]
                public CsHistorico_operacion Historico_operacion
                {
                        get
                        {
                                if (historico_operacion == null)
                                {
                                        // Searches the "transaccion_id" column with this
                                        // transaction's own id, the reverse of Metodo_pago, which
                                        // follows an id held here. The first match is kept.
                                        List<CsHistorico_operacion> ListaResultado = Record<CsHistorico_operacion>.GetObjectBy("transaccion_id", id).ToList();
                                        if (ListaResultado.Count > 0)
                                                historico_operacion = ListaResultado[0];
                                }
                                return historico_operacion;
                        }
                        // Assigning null clears the cache, so the next read repeats the lookup.
                        set { historico_operacion = value; }
                }
                #endregion

                /// <summary>
                /// Copies every scalar except Id through the public getters, so the decimals arrive
                /// already rounded: an Importe stored as 12.345 is copied as 12.35. The cached
                /// related objects are not copied, and the receiver keeps whatever it had cached.
                /// </summary>
                public void Copy(CsTransaccion _transaccion)
                {
                        Importe = _transaccion.Importe;
                        Created_at = _transaccion.Created_at;
                        Updated_at = _transaccion.Updated_at;
                        Metodo_pago_id = _transaccion.Metodo_pago_id;
                        Efectivo = _transaccion.Efectivo;
                        Cambio = _transaccion.Cambio;
                        Terminal = _transaccion.Terminal;
                        Pedido = _transaccion.Pedido;
                        TarjetaClienteRecibo = _transaccion.TarjetaClienteRecibo;
                        IdentificadorRTS = _transaccion.IdentificadorRTS;
                        Respuesta = _transaccion.Respuesta;
                }
        }
}
