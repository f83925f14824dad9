/*
 * Record type for the "producto" table, keyed on "id", with its own Producto_id and Campanya_id,
 * name, brand, description and created, updated and deleted timestamps; Copy overwrites one
 * instance's data with another's.
 */
using System;
using Database;
using TPVRepo = Database.TPVRepo;
using Model.Interfaces;

namespace Model
{
    [TableName("producto")]
    [PrimaryKey("id")]
    public class CsProducto : TPVRepo.Record<CsProducto>, IProducto
    {
        private int id;
        private int producto_id;
        private int campanya_id;
        private string nombre;
        private string marca;
        private string descripcion;
        /// <summary>
        /// Both timestamps take the construction time; Deleted_at starts null.
        /// </summary>
        private DateTime created_at = DateTime.Now;
        private DateTime updated_at = DateTime.Now;
        private DateTime? deleted_at = null;

        public int Id { get => id; set => id = value; }
		public int Producto_id { get => producto_id; set => producto_id = value; }
		public int Campanya_id { get => campanya_id; set => campanya_id = value; }
		public string Nombre { get => nombre; set => nombre = value; }
		public string Marca { get => marca; set => marca = value; }
		public string Descripcion { get => descripcion; set => descripcion = value; }
		public DateTime Created_at { get => created_at; set => created_at = value; }
		public DateTime Updated_at { get => updated_at; set => updated_at = value; }
        public DateTime? Deleted_at { get => deleted_at; set => deleted_at = value; }

        /// <summary>
        /// Copies every property except Id, so the target keeps its own key while taking the
        /// source's values, including a null Deleted_at; a null argument throws.
        /// </summary>
        public void Copy(CsProducto _producto)
		{
            Producto_id = _producto.Producto_id;
            Campanya_id = _producto.Campanya_id;
            Nombre = _producto.Nombre;
            Marca = _producto.Marca;
            Descripcion = _producto.Descripcion;
            Created_at = _producto.Created_at;
            Updated_at = _producto.Updated_at;
            Deleted_at = _producto.Deleted_at;
        }
	}
}
