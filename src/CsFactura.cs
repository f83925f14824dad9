/*
 * Represents a row of the factura table keyed by id: invoice amounts, customer billing details and
 * links to an operation and to another invoice. The amounts are stored as given and rounded to two
 * decimals, half away from zero, only when they are read. Factura_vinculada and Operacion are
 * fetched through TPVRepo.Record lookups on first read and then cached in private fields.
 * Factura_detalles runs its query again on every read. All three are marked with IgnoreAttribute
 * and JsonIgnore, so Newtonsoft.Json leaves them out of serialized output.
 */
using Database;
using System;
using System.Collections.Generic;
using System.Linq;
using TPVRepo = Database.TPVRepo;
using Newtonsoft.Json;

namespace Model
{
    [TableNameAttribute("factura")]
    [PrimaryKeyAttribute("id")]
    public class CsFactura : TPVRepo.Record<CsFactura>, Interfaces.IFactura
    {
        private int id;
        private decimal base_imponible;
        private decimal total_cobrado;
        private int ticket_num;
        private int factura_vinculada_id;
        private CsFactura factura_vinculada;

        private string nombre;
        private string nif;
        private string direccion;
        private string cp;
        private int cliente_id;
        private int operacion_id;
        private CsOperacion operacion;

        private DateTime created_at;
        private DateTime updated_at;

        public int Id { get => id; set => id = value; }
        /// <summary>
        /// The raw value is kept unrounded, and only the getter rounds it. For example, a stored
        /// 10.125 reads back as 10.13 and -10.125 reads back as -10.13.
        /// </summary>
        public decimal Base_imponible { get => Math.Round(base_imponible, 2, MidpointRounding.AwayFromZero); set => base_imponible = value; }
        public decimal Total_cobrado { get => Math.Round(total_cobrado, 2, MidpointRounding.AwayFromZero); set => total_cobrado = value; }
        public int Ticket_num { get
            {
                // Every read overwrites ticket_num with id, so any value assigned through the
                // setter is replaced on the next read. For example, id 57 always reads back as
                // Ticket_num 57.
                this.ticket_num = this.id;
                return ticket_num;
            } set => ticket_num = value; }
        public int Factura_vinculada_id { get => factura_vinculada_id; set => factura_vinculada_id = value; }

        [JsonIgnore]
        [IgnoreAttribute]
        public CsFactura Factura_vinculada
        {
            get
            {
                // The query runs only while the cache is null. If no row is found, the cache stays
                // null and the next read queries again. No check for id 0 is made first.
                if (factura_vinculada == null)
                {
                    // This local list shadows the field of the same name, so the field is written
                    // through this.
                    List<CsFactura> factura_vinculada = TPVRepo.Record<CsFactura>.GetObject(this.factura_vinculada_id).ToList();
                    if (factura_vinculada.Count > 0)
                        this.factura_vinculada = factura_vinculada[0];
                }
                return factura_vinculada;
            }
            // Assigning null clears the cache, so the next read queries the linked invoice again.
            set => factura_vinculada = value;
        }

        public string Nombre { get => nombre; set => nombre = value; }
        public string Nif { get => nif; set => nif = value; }
        public string Direccion { get => direccion; set => direccion = value; }
        public string Cp { get => cp; set => cp = value; }
        public int Cliente_id { get => cliente_id; set => cliente_id = value; }
        public int Operacion_id { get => operacion_id; set => operacion_id = value; }


        [IgnoreAttribute]
        [JsonIgnore]
        public CsOperacion Operacion
        {
            get
            {
                // Same caching rule as Factura_vinculada: the first hit is kept, and a miss
                // re-queries on the next read.
                if (operacion == null)
                {
                    List<CsOperacion> operacion = TPVRepo.Record<CsOperacion>.GetObject(operacion_id).ToList();
                    if (operacion.Count > 0)
                        this.operacion = operacion[0];
                }
                return operacion;
            }
            set => operacion = value;
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public List<CsFactura_detalle> Factura_detalles
        {
            get
            {
                // Not cached: every read runs a fresh query by factura_id. An empty result gives
                // null rather than an empty list, so callers must check for null.
                List<CsFactura_detalle> facturas = TPVRepo.Record<CsFactura_detalle>.GetObjectBy("factura_id", Id).ToList();
                if (facturas.Count > 0)
                    return facturas;
                else 
                    return null;
            }
        }

        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
    }
}
