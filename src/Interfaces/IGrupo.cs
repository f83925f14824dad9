/*
 * Contract for CsGrupo, limited to Id and Nombre; the Grupo_rol lookup isn't part of it.
 */
namespace Model.Interfaces
{
        public interface IGrupo
        {
                int Id { get; set; }
                string Nombre { get; set; }
        }
}
