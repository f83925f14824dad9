/*
 * Maps a detail row onto "historico_operacion_detalle". The row is linked by
 * Historico_operacion_id to a CsHistorico_operacion and holds one int count per Billete_ and
 * Moneda_ field plus a stored Total. The class does no arithmetic: Total is never computed from
 * the counts, and no setter rejects negative counts. The timestamps are left to the caller as
 * well.
 */
using System;
using Database.TPVRepo;
using Database;
using Model.Interfaces;

namespace Model
{
        [TableName("historico_operacion_detalle")]
        [PrimaryKey("id")]
        public class CsHistorico_operacion_detalle : Record<CsHistorico_operacion_detalle>, IHistorico_operacion_detalle
        {
                #region "props"
                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                /// <summary>
                /// The only link back to the parent entry; nothing here loads that entry.
                /// </summary>
                private int historico_operacion_id;
                public int Historico_operacion_id
                {
                        get { return historico_operacion_id; }
                        set { historico_operacion_id = value; }
                }

                /// <summary>
                /// Each count defaults to 0, so a new row reads as zero for every field until it is
                /// filled.
                /// </summary>
                private int billete_500;
                public int Billete_500
                {
                        get { return billete_500; }
                        set { billete_500 = value; }
                }

                private int billete_200;
                public int Billete_200
                {
                        get { return billete_200; }
                        set { billete_200 = value; }
                }

                private int billete_100;
                public int Billete_100
                {
                        get { return billete_100; }
                        set { billete_100 = value; }
                }

                private int billete_50;
                public int Billete_50
                {
                        get { return billete_50; }
                        set { billete_50 = value; }
                }

                private int billete_20;
                public int Billete_20
                {
                        get { return billete_20; }
                        set { billete_20 = value; }
                }

                private int billete_10;
                public int Billete_10
                {
                        get { return billete_10; }
                        set { billete_10 = value; }
                }

                private int billete_5;
                public int Billete_5
                {
                        get { return billete_5; }
                        set { billete_5 = value; }
                }
                
                /// <summary>
                /// The digits after the underscore are part of each name, so Moneda_050, Moneda_005
                /// and Moneda_001 are separate fields, just as the Billete_ ones are.
                /// </summary>
                private int moneda_2;
                public int Moneda_2
                {
                        get { return moneda_2; }
                        set { moneda_2 = value; }
                }

                private int moneda_1;
                public int Moneda_1
                {
                        get { return moneda_1; }
                        set { moneda_1 = value; }
                }

                private int moneda_050;
                public int Moneda_050
                {
                        get { return moneda_050; }
                        set { moneda_050 = value; }
                }

                private int moneda_020;
                public int Moneda_020
                {
                        get { return moneda_020; }
                        set { moneda_020 = value; }
                }

                private int moneda_010;
                public int Moneda_010
                {
                        get { return moneda_010; }
                        set { moneda_010 = value; }
                }

                private int moneda_005;
                public int Moneda_005
                {
                        get { return moneda_005; }
                        set { moneda_005 = value; }
                }

                private int moneda_002;
                public int Moneda_002
                {
                        get { return moneda_002; }
                        set { moneda_002 = value; }
                }

                private int moneda_001;
                public int Moneda_001
                {
                        get { return moneda_001; }
                        set { moneda_001 = value; }
                }

                /// <summary>
                /// Independent of the counts: changing a count leaves Total as it was, so the two
                /// agree only when the caller sets both consistently.
                /// </summary>
                private decimal total;
                public decimal Total
                {
                        // Rounds on read away from zero, so a stored 0.125 reads as 0.13.
                        get { return Math.Round(total,2,MidpointRounding.AwayFromZero); }
                        set { total = value; }
                }

                /// <summary>
                /// Default to DateTime.MinValue until assigned.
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
