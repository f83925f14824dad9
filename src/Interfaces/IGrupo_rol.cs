/*
 * Contract for CsGrupo_rol's stored fields; the Grupo and Rol lookups are left out.
 */
namespace Model.Interfaces
{
        public interface IGrupo_rol
        {
                int Id { get; set; }
                int Grupo_id { get; set; }
                int Rol_id { get; set; }
                bool Activo { get; set; }
                decimal Valor { get; set; }
        }
}
