/*
 * Contract for CsCampanya: a string Id, a Nombre, and a Copy that takes the concrete class.
 * Campanya_id is not part of it.
 */
namespace Model.Interfaces
{
    public interface ICampanya
    {
        string Id { get; set; }
        string Nombre { get; set; }
        void Copy(CsCampanya _campanya);
    }
}
