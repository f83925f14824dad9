/*
 * Record type for the "factura_detalle" table, keyed on "id": one line of a CsFactura with name,
 * brand, attributes, sale price and taxable base, linked by id to a CsTipo_operacion, a CsTipo_iva
 * and its parent CsFactura. Each linked object is fetched on first read through
 * TPVRepo.Record<T>.GetObject, then cached in a private field, and all three are left out of JSON
 * output.
 */
using Database;
using TPVRepo = Database.TPVRepo;
using System;
using System.Linq;
using Model.Interfaces;
using Newtonsoft.Json;

namespace Model
{
    [TableName("factura_detalle")]
    [PrimaryKey("id")]
    public class CsFactura_detalle : TPVRepo.Record<CsFactura_detalle>, IFactura_detalle
    {
        int id;
        decimal precio_venta;
        string nombre;
        string marca;
        string atributos;
        int tipo_operacion_id;
        int tipo_iva_id;
        CsTipo_iva tipo_iva;
        CsTipo_operacion tipo_operacion;
        private int factura_id;
        private CsFactura factura;
        private decimal base_imponible;
        private DateTime created_at;
        private DateTime updated_at;

        public int Id { get => id; set => id = value; }
        /// <summary>
        /// Rounded to 2 places away from zero on read only, so a stored 4.125 reads 4.13;
        /// Base_imponible below is returned unrounded.
        /// </summary>
        public decimal Precio_venta { get => Math.Round(precio_venta, 2, MidpointRounding.AwayFromZero); set => precio_venta = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        public string Marca { get => marca; set => marca = value; }
        public string Atributos { get => atributos; set => atributos = value; }
        public int Tipo_operacion_id { get => tipo_operacion_id; set => tipo_operacion_id = value; }

        [Ignore]
        [JsonIgnore]
        public CsTipo_operacion Tipo_operacion
        {
            // Loads on first read while the cache is null: GetObject(tipo_operacion_id) is listed
            // and its first element kept. If no row matches, the field stays null and every later
            // read queries again; once filled, changing Tipo_operacion_id does not refresh it.
            get 
            {
                if (tipo_operacion == null)
                {
                    var _tipo_operacion = TPVRepo.Record<CsTipo_operacion>.GetObject(tipo_operacion_id).ToList();
                    if (_tipo_operacion.Count > 0)
                        tipo_operacion = _tipo_operacion[0];
                }
                return tipo_operacion; 
            }
            set { tipo_operacion = value; }
        }

        public int Tipo_iva_id { get => tipo_iva_id; set => tipo_iva_id = value; }
        [Ignore]
        [JsonIgnore]
        public CsTipo_iva Tipo_iva
        {
            get 
            {
                // Same lazy load and caching as Tipo_operacion, keyed on tipo_iva_id.
                if (tipo_iva == null)
                {
                    var _tipo_iva = TPVRepo.Record<CsTipo_iva>.GetObject(tipo_iva_id).ToList();
                    if (_tipo_iva.Count > 0)
                        tipo_iva = _tipo_iva[0];
                }
                return tipo_iva; 
            }
            set { tipo_iva = value; }
        }
        public int Factura_id { get => factura_id; set => factura_id = value; }
        [JsonIgnore]
        [Ignore]
        public CsFactura Factura
        {
            get 
            {
                // Same lazy load keyed on factura_id; the setter lets a caller attach an already
                // loaded CsFactura so no query runs.
                if (factura == null)
                {
                    var _factura = TPVRepo.Record<CsFactura>.GetObject(factura_id).ToList();
                    if (_factura.Count > 0)
                        factura = _factura[0];
                }
                return factura; 
            }
            set { factura = value; }
        }
        public decimal Base_imponible { get => base_imponible; set => base_imponible = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
	}
}
