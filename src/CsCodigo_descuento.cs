/*
 * Maps one row of the codigo_descuento table, keyed by id, to a discount code's validity window,
 * use flags, linked discount id and minimum amount. It is read-only data with no logic of its own,
 * and CsOperacion and CsOperacion_detalle fetch it by its codigo_descuento text.
 */
using Database;
using System;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [PrimaryKeyAttribute("id")]
    [TableNameAttribute("codigo_descuento")]
    public class CsCodigo_descuento : TPVRepo.Record<CsCodigo_descuento>
    {
        private int id;
        private string codigo_descuento;
        private DateTime inicio;
        private DateTime fin;
        private bool unico_uso;
        private bool uso;
        private DateTime fecha_uso;
        private bool activo;
        private int descuento_id;
        /// <summary>
        /// Defaults to 0 when never assigned. The other fields keep the language defaults: 0,
        /// false, null and DateTime.MinValue.
        /// </summary>
        private decimal importe_minimo = 0;

        public int Id { get => id; set => id = value; }
        public string Codigo_descuento { get => codigo_descuento; set => codigo_descuento = value; }
        public DateTime Inicio { get => inicio; set => inicio = value; }
        public DateTime Fin { get => fin; set => fin = value; }
        public bool Unico_uso { get => unico_uso; set => unico_uso = value; }
        public bool Uso { get => uso; set => uso = value; }
        public DateTime Fecha_uso { get => fecha_uso; set => fecha_uso = value; }
        public bool Activo { get => activo; set => activo = value; }
        public int Descuento_id { get => descuento_id; set => descuento_id = value; }
        public decimal Importe_minimo { get => importe_minimo; set => importe_minimo = value; }
    }
}
