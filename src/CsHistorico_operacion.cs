/*
 * Maps one operation-history entry onto "historico_operaciones". The entry holds int references
 * (Tipo, Terminal, Usuario, Metodo_pago_id, Transaccion_id, Arqueo_caja_id), an Importe, two
 * strings and two timestamps. None of the ids has a navigation property here, so nothing loads or
 * checks the records they point to. CsTransaccion.Historico_operacion walks the other way and
 * finds an entry by its Transaccion_id.
 */
using System;
using Database.TPVRepo;
using Database;
using Model.Interfaces;

namespace Model
{
        [TableName("historico_operaciones")]
        [PrimaryKey("id")]
        public class CsHistorico_operacion : Record<CsHistorico_operacion>, IHistorico_operacion
        {
                #region "props"

                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                /// <summary>
                /// A plain int, with no enum or range check constraining it in this class.
                /// </summary>
                private int tipo;
                public int Tipo
                {
                        get { return tipo; }
                        set { tipo = value; }
                }
                
                private int terminal;
                public int Terminal
                {
                        get { return terminal; }
                        set { terminal = value; }
                }

                /// <summary>
                /// An int id, while Responsable below and the responsable fields of CsArqueo_Caja
                /// are strings.
                /// </summary>
                private int usuario;
                public int Usuario
                {
                        get { return usuario; }
                        set { usuario = value; }
                }

                private int metodo_pago_id;
                public int Metodo_pago_id
                {
                        get { return metodo_pago_id; }
                        set { metodo_pago_id = value; }
                }

                /// <summary>
                /// CsTransaccion.Historico_operacion takes the first row whose transaccion_id
                /// matches. When several entries share a transaction id, only one of them is
                /// reachable that way.
                /// </summary>
                private int transaccion_id;
                public int Transaccion_id
                {
                        get { return transaccion_id; }
                        set { transaccion_id = value; }
                }

                private decimal importe;
                public decimal Importe
                {
                        // Rounded on read with MidpointRounding.AwayFromZero, so a stored 19.995
                        // reads as 20.00.
                        get { return Math.Round(importe, 2, MidpointRounding.AwayFromZero); }
                        set { importe = value; }
                }

                /// <summary>
                /// An int reference to a CsArqueo_Caja Id; this class neither resolves nor
                /// validates it.
                /// </summary>
                private int arqueo_caja_id;
                public int Arqueo_caja_id
                {
                        get { return arqueo_caja_id; }
                        set { arqueo_caja_id = value; }
                }

                private string responsable;
                public string Responsable
                {
                        get { return responsable; }
                        set { responsable = value; }
                }

                private string observaciones;
                public string Observaciones
                {
                        get { return observaciones; }
                        set { observaciones = value; }
                }

                /// <summary>
                /// Both timestamps default to DateTime.MinValue, and nothing here sets them
                /// automatically.
                /// </summary>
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
                
                #endregion
        }
}
