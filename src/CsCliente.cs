/*
 * Record type for the "cliente" table, keyed on "id", holding a customer's name, company name,
 * Nif, address, phone, Cp, Poblacion, email and Usuario_ixsanor_id plus creation and update times.
 * It adds no logic of its own beyond TPVRepo.Record and the ICliente interface.
 */
using System;
using Newtonsoft.Json;
using Database;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [TableName("cliente")]
    [PrimaryKey("id")]
    public class CsCliente : TPVRepo.Record<CsCliente>, Interfaces.ICliente
    {
        private int id;
        private string nombre;
        private string razon_social;
        private string nif;
        private string direccion;
        private string telefono;
        private string cp;
        private string poblacion;
        private string email;
        /// <summary>
        /// Kept as a string, unlike the int Id, so its values are stored as text and never parsed
        /// here.
        /// </summary>
        private string usuario_ixsanor_id;
        /// <summary>
        /// No initializer here, so both timestamps stay DateTime.MinValue until assigned, unlike
        /// the product records that default to DateTime.Now.
        /// </summary>
        private DateTime created_at;
        private DateTime updated_at;

        public int Id { get => id; set => id = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        public string Razon_social { get => razon_social; set => razon_social = value; }
        public string Nif { get => nif; set => nif = value; }
        public string Direccion { get => direccion; set => direccion = value; }
        public string Telefono { get => telefono; set => telefono = value; }
        public string Cp { get => cp; set => cp = value; }
        public string Poblacion { get => poblacion; set => poblacion = value; }
        public string Email { get => email; set => email = value; }
        public string Usuario_ixsanor_id { get => usuario_ixsanor_id; set => usuario_ixsanor_id = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }
	}
}
