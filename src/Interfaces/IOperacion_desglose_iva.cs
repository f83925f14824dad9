namespace Model.Interfaces
{
        /// <summary>
        /// Declares a tax-breakdown line: Tipo_iva_id, Base_imponible and Total_impuesto.
        /// </summary>
        public interface IOperacion_desglose_iva
        {
                int Id { get; set; }
                int Tipo_iva_id { get; set; }
                decimal Base_imponible { get; set; }
                decimal Total_impuesto { get; set; }
                /// <summary>
                /// Copy takes the concrete CsOperacion_desglose_iva, tying every implementer to
                /// that class.
                /// </summary>
                void Copy(CsOperacion_desglose_iva _operacion_desglose_iva);
        }
}
