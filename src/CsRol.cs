/*
 * Record type for the "rol" table, keyed on "id", holding only an Id and a Nombre.
 */
using Database;
using TPVRepo = Database.TPVRepo;
using Model.Interfaces;

namespace Model
{
    [TableName("rol")]
    [PrimaryKey("id")]
    public class CsRol : TPVRepo.Record<CsRol>, IRol
    {
        private int id;
        private string nombre;

		public int Id { get => id; set => id = value; }
		public string Nombre { get => nombre; set => nombre = value; }
	}
}
