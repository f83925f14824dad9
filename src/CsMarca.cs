/*
 * Plain pair of string id and marca values, with no persistence base class.
 */
namespace Model
{
    public class CsMarca
    {
        private string id;
        private string marca;

        public string Id { get => id; set => id = value; }
        public string Marca { get => marca; set => marca = value; }
    }
}
