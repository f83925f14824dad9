/*
 * Maps a record of three strings (Id, Campanya_id and Nombre) onto "campanya" keyed by "id". Copy
 * takes the non-key values from another instance.
 */
using Model.Interfaces;
using Database.TPVRepo;
using Database;

namespace Model
{
        [TableName("campanya")]
        [PrimaryKey("id")]
        public class CsCampanya : Record<CsCampanya>, ICampanya
        {
                #region "props"

                /// <summary>
                /// A string key, unlike the int Id of every other record class in this document.
                /// </summary>
                private string id;
                public string Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private string campanya_id;
                public string Campanya_id
                {
                        get { return campanya_id; }
                        set { campanya_id = value; }
                }

                private string nombre;
                public string Nombre
                {
                        get { return nombre; }
                        set { nombre = value; }
                }
                #endregion

                /// <summary>
                /// Copies only Campanya_id and Nombre, so the receiver keeps its own Id. Passing
                /// null throws a NullReferenceException on the first read.
                /// </summary>
                public void Copy(CsCampanya _campanya)
                {
                        Campanya_id = _campanya.Campanya_id;
                        Nombre = _campanya.Nombre;
                        
                }
        }
}
