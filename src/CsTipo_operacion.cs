/*
 * Maps a tipo_operacion row of id and nombre, which CsOperacion.Tipo_operacion loads by id. Copy
 * overwrites both values, including Id, from another instance.
 */
using Database;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [TableNameAttribute("tipo_operacion")]
    [PrimaryKeyAttribute("id")]
    public class CsTipo_operacion :TPVRepo.Record<CsTipo_operacion> , Interfaces.ITipo_operacion
    {
        private int id;
        private string nombre;

        public int Id { get => id; set => id = value; }
        public string Nombre { get => nombre; set => nombre = value; }

        public void Copy(CsTipo_operacion _tipo_operacion)
        {
            this.Id = _tipo_operacion.Id;
            this.Nombre = _tipo_operacion.Nombre;
        }
    }
}
