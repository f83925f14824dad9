using System;

namespace Model.Interfaces
{
        /// <summary>
        /// Declares an int Historico_operacion_id link, one int count per Billete_ and Moneda_
        /// name, a decimal Total and two timestamps. Every member is a get/set property.
        /// </summary>
        public interface IHistorico_operacion_detalle
        {
                int Id { get; set; }
                int Historico_operacion_id { get; set; }
                int Billete_500 { get; set; }
                int Billete_200 { get; set; }
                int Billete_100 { get; set; }
                int Billete_50 { get; set; }
                int Billete_20 { get; set; }
                int Billete_10 { get; set; }
                int Billete_5 { get; set; }
                int Moneda_2 { get; set; }
                int Moneda_1 { get; set; }
                int Moneda_050 { get; set; }
                int Moneda_020 { get; set; }
                int Moneda_010 { get; set; }
                int Moneda_005 { get; set; }
                int Moneda_002 { get; set; }
                int Moneda_001 { get; set; }
                /// <summary>
                /// Total is declared beside the counts with no stated relation to them;
                /// CsHistorico_operacion_detalle likewise never derives one from the other.
                /// </summary>
                decimal Total { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
        }
}
