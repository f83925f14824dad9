/*
 * Record type for the "operacion_desglose_iva" table, keyed on "id": one breakdown row for a
 * Tipo_iva_id with base and tax totals in plain and _descuento variants. Copy moves these amounts
 * from another row.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Database;
using TPVRepo = Database.TPVRepo;
using Model.Interfaces;

namespace Model
{
    [TableName("operacion_desglose_iva")]
    [PrimaryKey("id")]
    public class CsOperacion_desglose_iva : TPVRepo.Record<CsOperacion_desglose_iva>, IOperacion_desglose_iva
    {
        private int id;
        private int tipo_iva_id;
        private decimal base_imponible;
        private decimal total_impuesto;
        private decimal base_imponible_descuento;
        private decimal total_impuesto_descuento;

        public int Id { get => id; set => id = value; }
        public int Tipo_iva_id { get => tipo_iva_id; set => tipo_iva_id = value; }
        /// <summary>
        /// The four amount getters round to 2 places away from zero, so a stored 21.005 reads
        /// 21.01; the fields keep full precision.
        /// </summary>
        public decimal Base_imponible { get => Math.Round(base_imponible, 2, MidpointRounding.AwayFromZero); set => base_imponible = value; }
        public decimal Total_impuesto { get => Math.Round(total_impuesto, 2, MidpointRounding.AwayFromZero); set => total_impuesto = value; }
        public decimal Base_imponible_descuento { get => Math.Round(base_imponible_descuento, 2, MidpointRounding.AwayFromZero); set => base_imponible_descuento = value; }
        public decimal Total_impuesto_descuento { get => Math.Round(total_impuesto_descuento, 2, MidpointRounding.AwayFromZero); set => total_impuesto_descuento = value; }

        [Ignore]
        public CsTipo_iva Tipo_iva
        {
            // Unlike the cached references in other records, this queries on every read, returns
            // null when no row has tipo_iva_id, and has no setter.
            get
            {
                var _tipo = TPVRepo.Record<CsTipo_iva>.GetObject(tipo_iva_id).ToList();
                if (_tipo.Count > 0)
                    return _tipo[0];
                else
                    return null;
            }
        }
        
        /// <summary>
        /// Copies everything but Id through the getters, so the target receives already rounded
        /// amounts: a source field of 3.333 arrives as 3.33. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(CsOperacion_desglose_iva _operacion_desglose_iva)
        {
            Tipo_iva_id = _operacion_desglose_iva.Tipo_iva_id;
            Base_imponible = _operacion_desglose_iva.Base_imponible;
            Total_impuesto = _operacion_desglose_iva.Total_impuesto;
            Base_imponible_descuento = _operacion_desglose_iva.Base_imponible_descuento;
            Total_impuesto_descuento = _operacion_desglose_iva.Total_impuesto_descuento;
        }
    }
}
