/*
 * Maps a record with an int Id and a Nombre onto "grupo". It adds Grupo_rol, which lists the
 * CsGrupo_rol rows pointing at this Id. That property is excluded from JSON output by JsonIgnore
 * and also carries the Ignore attribute.
 */
using Database;
using Database.TPVRepo;
using Model.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
        [TableName("grupo")]
        [PrimaryKey("id")]
        public class CsGrupo : Record<CsGrupo>, IGrupo
        {
                #region "props"
                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private string nombre;
                public string Nombre
                {
                        get { return nombre; }
                        set { nombre = value; }
                }
                #endregion
                [Ignore]
                [JsonIgnore]
                public List<CsGrupo_rol> Grupo_rol
                {
                        get
                        {
                                // Runs the lookup by "grupo_id" against this Id on every read,
                                // with no caching, so repeated access repeats the query.
                                List<CsGrupo_rol> lGrupo_Rol = Record<CsGrupo_rol>.GetObjectBy("grupo_id", Id).ToList();
                                // Returns null rather than an empty list when nothing matches, so
                                // callers must check for null before iterating.
                                return lGrupo_Rol.Count>0 ? lGrupo_Rol : null;
                        }
                }
        }
}
