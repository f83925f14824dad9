/*
 * Maps a link between a transaction and an operation onto "transaccion_has_operacion", with an
 * Importe for that link. Transaccion and Operacion resolve the two ids through Record<T>.GetObject
 * on first read and cache the first result. Copy transfers the ids and the amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Database.TPVRepo;
using Model.Interfaces;
using Database;

namespace Model
{
        [TableName("transaccion_has_operacion")]
        [PrimaryKey("id")]

        public class CsTransaccion_has_operacion : Record<CsTransaccion_has_operacion>, ITransaccion_has_operacion
        {
                #region "props"

                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private int transaccion_id;
                public int Transaccion_id
                {
                        get { return transaccion_id; }
                        set { transaccion_id = value; }
                }

                /// <summary>
                /// The cache for Transaccion; it stays null while no lookup has succeeded.
                /// </summary>
                private CsTransaccion transaccion = null;
                [Ignore]
                [Newtonsoft.Json.JsonIgnore]
                public CsTransaccion Transaccion
                {
                        get {
                                // The query runs only while the cache is null. A miss leaves it
                                // null, so the next read tries again, while a hit is reused even
                                // if Transaccion_id changes later.
                                if (transaccion == null)
                                {
                                        List<CsTransaccion> ListaResultado = Record<CsTransaccion>.GetObject(transaccion_id).ToList();
                                        if (ListaResultado.Count > 0)
                                                transaccion = ListaResultado[0];
                                }
                                return transaccion;
                        }
                        // Setting the object directly skips the lookup and leaves Transaccion_id
                        // as it was.
                        set { transaccion = value; }
                }

                private int operacion_id;
                public int Operacion_id
                {
                        get { return operacion_id; }
                        set { operacion_id = value; }
                }

                
                private CsOperacion operacion = null;
                [Newtonsoft.Json.JsonIgnore]
                [Ignore]
                public CsOperacion Operacion
                {
                        get
                        {
                                // Caches the same way as Transaccion, keyed on operacion_id at the
                                // moment of the first successful read.
                                if (operacion == null)
                                {
                                        List<CsOperacion> ListaResultado = Record<CsOperacion>.GetObject(operacion_id).ToList();
                                        if (ListaResultado.Count > 0)
                                                operacion = ListaResultado[0];
                                }
                                return operacion;
                        }
                        set { operacion = value; }
                }

               private decimal importe;
                public decimal Importe
                {
                        // Rounded on read away from zero, so a stored 7.125 reads as 7.13.
                        get { return Math.Round(importe, 2, MidpointRounding.AwayFromZero); }
                        set { importe = value; }
                }
                #endregion

                /// <summary>
                /// Leaves Id and both caches alone. Importe is read through its getter, so the
                /// receiver gets the rounded amount.
                /// </summary>
                public void Copy(CsTransaccion_has_operacion _transaccion_has_operacion)
                {
                        Transaccion_id = _transaccion_has_operacion.Transaccion_id;
                        Operacion_id = _transaccion_has_operacion.Operacion_id;
                        Importe = _transaccion_has_operacion.Importe;
                }
        }
}
