/*
 * Plain holder for a single integer Count, with no mapping attributes.
 */
using Newtonsoft.Json;

namespace Model
{
    public class CsAviso_server
    {
        private int count;
        public int Count { get => count; set => count = value; }
    }
}
