/*
 * Contract for CsMetodo_pago: Id, Nombre, and a Copy taking that class.
 */
namespace Model.Interfaces
{
        public interface IMetodo_pago
        {
                int Id { get; set; }
                string Nombre { get; set; }
                void Copy(CsMetodo_pago _metodo_pago);
        }
}
