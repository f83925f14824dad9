/*
 * Record type for the "descuento" table, keyed on "id": a named discount holding a Descuento value
 * and a fixed amount, Visible and Acumulable flags, and an Automatico variant with start and end
 * dates and a minimum amount.
 */
using System;
using Database;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [TableName("descuento")]
    [PrimaryKey("id")]
    public class CsDescuento : TPVRepo.Record<CsDescuento>
	{
		private int id;
		private string nombre;
		private decimal descuento;
		private decimal importe_fijo;
		private bool visible;
		private bool acumulable;
		/// <summary>
		/// Stamped with the construction time; a value loaded or assigned later overwrites it.
		/// </summary>
		private DateTime created_at = DateTime.Now;
        private bool automatico;
        /// <summary>
        /// The Automatico dates and minimum have no initializer and are only stored; nothing in
        /// this class checks them.
        /// </summary>
        private DateTime aut_fecha_inicial;
        private DateTime aut_fecha_final;
        private decimal aut_importe_minimo;

        public int Id { get => id; set => id = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        /// <summary>
        /// Only the getter rounds, to 2 places away from zero, so a stored 12.345 reads 12.35 while
        /// the field keeps 12.345.
        /// </summary>
        public decimal Descuento { get => Math.Round(descuento, 2, MidpointRounding.AwayFromZero); set => descuento = value; }
        public decimal Importe_fijo { get => Math.Round(importe_fijo, 2, MidpointRounding.AwayFromZero); set => importe_fijo = value; }
        public bool Visible { get => visible; set => visible = value; }
        public bool Acumulable { get => acumulable; set => acumulable = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public bool Automatico { get => automatico; set => automatico = value; }
        public DateTime Aut_Fecha_inicial { get => aut_fecha_inicial; set => aut_fecha_inicial = value; }
        public DateTime Aut_Fecha_final { get => aut_fecha_final; set => aut_fecha_final = value; }
        public decimal Aut_Importe_minimo { get => aut_importe_minimo; set => aut_importe_minimo = value; }
    }
}
