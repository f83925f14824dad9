/*
 * Plain pair of string id and temporada values, with no persistence base class or table
 * attributes.
 */
namespace Model
{
    public class CsTemporada
    {
        private string id;
        private string temporada;

        public string Id { get => id; set => id = value; }
        public string Temporada { get => temporada; set => temporada = value; }
    }
}
