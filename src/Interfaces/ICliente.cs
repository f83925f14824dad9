/*
 * Declares a client record's members: an int Id, string fields for name, tax id and contact
 * details, a Usuario_ixsanor_id string, and creation and update times. Every member is get/set,
 * and no methods are declared.
 */
using System;

namespace Model.Interfaces
{
        public interface ICliente
        {
                int Id { get; set; }
                string Nombre { get; set; }
                string Razon_social { get; set; }
                string Nif { get; set; }
                string Direccion { get; set; }
                string Telefono { get; set; }
                string Cp { get; set; }
                string Poblacion { get; set; }
                string Email { get; set; }
                string Usuario_ixsanor_id { get; set; }
                DateTime Created_at { get; set; }
                DateTime Updated_at { get; set; }
        }
}
