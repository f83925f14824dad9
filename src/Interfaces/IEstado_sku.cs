/*
 * Contract for CsEstado_sku: Id, Nombre, and a Copy bound to that concrete class.
 */
namespace Model.Interfaces
{
        public interface IEstado_sku
        {
                int Id { get; set; }
                string Nombre { get; set; }

                void Copy(CsEstado_sku _estado_sku);
        }
}
