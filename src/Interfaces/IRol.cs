/*
 * Declares a minimal record: an integer Id and a string Nombre.
 */
namespace Model.Interfaces
{
    public interface IRol
    {
        int Id { get; set; }
        string Nombre { get; set; }
    }
}
