/*
 * Holds one cash-count record as plain properties, tied by the TableName and PrimaryKey attributes
 * to "arqueo_caja" keyed by "id", and built on Record<CsArqueo_Caja>. It also implements the
 * IArqueo_caja and IComprobanteArqueoCaja interfaces, so an instance can be passed where either is
 * expected. Each decimal setter stores the value exactly as assigned, and the getter rounds it to
 * two places on every read, so callers only ever see two-decimal figures. No property computes,
 * checks or depends on another; every balance and total is whatever the caller sets.
 */
using System;
using Database.TPVRepo;
using Model.Interfaces;
using Database;
using Print;

namespace Model
{
        [TableName("arqueo_caja")]
        [PrimaryKey("id")]
        public class CsArqueo_Caja : Record<CsArqueo_Caja>, IArqueo_caja, IComprobanteArqueoCaja
        {
                #region "props"

                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                /// <summary>
                /// The backing field keeps the full precision that was assigned, and only the
                /// property rounds. Reading the property and writing it back therefore replaces the
                /// stored value with its rounded form.
                /// </summary>
                private decimal saldo_inicial;
                public decimal Saldo_inicial
                {
                        // Rounding uses MidpointRounding.AwayFromZero, so 10.005 reads back as
                        // 10.01 and -10.005 as -10.01. The default to-even rounding would give
                        // 10.00 for the first.
                        get { return Math.Round(saldo_inicial, 2, MidpointRounding.AwayFromZero); }
                        set { saldo_inicial = value; }
                }

                private decimal ingresos_ventas;
                public decimal Ingresos_ventas
                {
                        get { return Math.Round(ingresos_ventas, 2, MidpointRounding.AwayFromZero); }
                        set { ingresos_ventas = value; }
                }

                private decimal ingresos_otros;
                public decimal Ingresos_otros
                {
                        get { return Math.Round(ingresos_otros, 2, MidpointRounding.AwayFromZero); }
                        set { ingresos_otros = value; }
                }

                private decimal devoluciones_ventas;
                public decimal Devoluciones_ventas
                {
                        get { return Math.Round(devoluciones_ventas, 2, MidpointRounding.AwayFromZero); }
                        set { devoluciones_ventas = value; }
                }

                private decimal pagos_otros;
                public decimal Pagos_otros
                {
                        get { return Math.Round(pagos_otros, 2, MidpointRounding.AwayFromZero); }
                        set { pagos_otros = value; }
                }

                private decimal saldo_final_teorico;
                public decimal Saldo_final_teorico
                {
                        // Nothing here derives this from the opening balance, income, refund and
                        // payment fields. It is stored and returned as given, rounded like the
                        // other amounts.
                        get { return Math.Round(saldo_final_teorico, 2, MidpointRounding.AwayFromZero); }
                        set { saldo_final_teorico = value; }
                }

                private decimal saldo_final_real;
                public decimal Saldo_final_real
                {
                        get { return Math.Round(saldo_final_real, 2, MidpointRounding.AwayFromZero); }
                        set { saldo_final_real = value; }
                }

                private decimal total_arqueo;
                public decimal Total_arqueo
                {
                        get { return Math.Round(total_arqueo, 2, MidpointRounding.AwayFromZero); }
                        set { total_arqueo = value; }
                }

                private decimal reposicion_caja;
                public decimal Reposicion_caja
                {
                        get { return Math.Round(reposicion_caja, 2, MidpointRounding.AwayFromZero); }
                        set { reposicion_caja = value; }
                }

                private decimal retirado;
                public decimal Retirado
                {
                        get { return Math.Round(retirado, 2, MidpointRounding.AwayFromZero); }
                        set { retirado = value; }
                }

                private string responsable_apertura;
                public string Responsable_apertura
                {
                        get { return responsable_apertura; }
                        set { responsable_apertura = value; }
                }

                /// <summary>
                /// Explicitly starts as null, so it reads null until a name is assigned.
                /// </summary>
                private string responsable_cierre = null;
                public string Responsable_cierre
                {
                        get { return responsable_cierre; }
                        set { responsable_cierre = value; }
                }

                /// <summary>
                /// Defaults to DateTime.MinValue until set, because nothing in the class fills it
                /// in.
                /// </summary>
                private DateTime created_at;
                public DateTime Created_at
                {
                        get { return created_at; }
                        set { created_at = value; }
                }

                /// <summary>
                /// An int here, while CsTransaccion.Terminal is a string, so comparing the two
                /// needs a conversion.
                /// </summary>
                private int terminal;
                public int Terminal
                {
                        get { return terminal; }
                        set { terminal = value; }
                }
                #endregion
        }
        
}
