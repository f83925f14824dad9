/*
 * Plain data object implementing ILabelTienda, not a database record: it carries the text of one
 * label, namely product name, brand, sku, current and previous price, two references, four
 * attribute value and concept pairs, origin, and the label's update time, state and name. It has
 * no logic; every value comes from whoever fills it.
 */
using Print;
using Database;

namespace Model
{
    public class CsLabelTienda : ILabelTienda
    {
        /// <summary>
        /// Every string field starts as an empty string, so a label built without some field reads
        /// "" rather than null unless null is assigned.
        /// </summary>
        private string id = "";
        private string nombre_producto = "";
        private string marca = "";
        private string sku = "";
        /// <summary>
        /// Prices are held as text, so no rounding or number formatting happens here; callers
        /// supply the final strings.
        /// </summary>
        private string precio_actual = "";
        private string precio_anterior = "";
        private string ref_garleto = "";
        private string ref_proveedor = "";
        /// <summary>
        /// Attributes come as four fixed value and concept pairs; an unused pair stays empty.
        /// </summary>
        private string atributo1_valor = "";
        private string atributo1_concepto = "";
        private string atributo2_valor = "";
        private string atributo2_concepto = "";
        private string atributo3_valor = "";
        private string atributo3_concepto = "";
        private string atributo4_valor = "";
        private string atributo4_concepto = "";
        private string origen = "";
        /// <summary>
        /// A string, not a DateTime, so its format is whatever the caller stores.
        /// </summary>
        private string label_updated_at = "";
        /// <summary>
        /// Starts at -1 rather than the int default 0, so a label whose state was never set reads
        /// -1.
        /// </summary>
        private int label_estado = -1;
        private string label_nombre = "";

		public string Id { get => id; set => id = value; }
		public string Nombre_producto { get => nombre_producto; set => nombre_producto = value; }
		public string Marca { get => marca; set => marca = value; }
		public string Sku { get => sku; set => sku = value; }
		public string Precio_actual { get => precio_actual; set => precio_actual = value; }
		public string Precio_anterior { get => precio_anterior; set => precio_anterior = value; }
		public string Ref_garleto { get => ref_garleto; set => ref_garleto = value; }
		public string Ref_proveedor { get => ref_proveedor; set => ref_proveedor = value; }
		public string Atributo1_valor { get => atributo1_valor; set => atributo1_valor = value; }
		public string Atributo1_concepto { get => atributo1_concepto; set => atributo1_concepto = value; }
		public string Atributo2_valor { get => atributo2_valor; set => atributo2_valor = value; }
		public string Atributo2_concepto { get => atributo2_concepto; set => atributo2_concepto = value; }
		public string Atributo3_valor { get => atributo3_valor; set => atributo3_valor = value; }
		public string Atributo3_concepto { get => atributo3_concepto; set => atributo3_concepto = value; }
		public string Atributo4_valor { get => atributo4_valor; set => atributo4_valor = value; }
		public string Atributo4_concepto { get => atributo4_concepto; set => atributo4_concepto = value; }
		public string Origen { get => origen; set => origen = value; }
		public string Label_updated_at { get => label_updated_at; set => label_updated_at = value; }
		public int Label_estado { get => label_estado; set => label_estado = value; }
        public string Label_nombre { get => label_nombre; set { label_nombre = value;  } }
    }
}
