/*
 * Maps a row of the terminales table, keyed by id, to its nombre and cuenta values.
 * CsOperacion.Terminal fetches it by this id.
 */
using Database;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [TableNameAttribute("terminales")]
    [PrimaryKeyAttribute("id")]
    public class CsTerminal : TPVRepo.Record<CsTerminal>, Interfaces.ITerminal
    {
        private int id;
        private string nombre;
        private string cuenta;

        public int Id { get => id; set => id = value; }
        public string Nombre { get => nombre; set => nombre = value; }
        public string Cuenta { get => cuenta; set => cuenta = value; }
    }
}
