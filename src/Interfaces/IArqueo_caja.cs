/*
 * Declares the get/set properties of a cash-count record: an id, ten decimal amounts, the opening
 * and closing responsible names, a creation time and an int terminal. CsArqueo_Caja implements it,
 * so through that class even interface-only callers see amounts rounded to two places.
 */
using System;

namespace Model.Interfaces
{
        public interface IArqueo_caja
        {
                int Id { get; set; }
                decimal Saldo_inicial { get; set; }
                decimal Ingresos_ventas { get; set; }
                decimal Ingresos_otros { get; set; }
                decimal Devoluciones_ventas { get; set; }
                decimal Pagos_otros { get; set; }
                decimal Saldo_final_teorico { get; set; }
                decimal Saldo_final_real { get; set; }
                decimal Total_arqueo { get; set; }
                decimal Reposicion_caja { get; set; }
                decimal Retirado { get; set; }
                string Responsable_apertura { get; set; }
                string Responsable_cierre { get; set; }
                DateTime Created_at { get; set; }
                int Terminal { get; set; }
        }
}
