/*
 * Declares an integer Id with Nombre and Cuenta strings; no Copy.
 */
namespace Model.Interfaces
{
    public interface ITerminal
    {
        int Id { get; set; }
        string Nombre { get; set; }
        string Cuenta { get; set; }
    }
}
