/*
 * Maps a link between a user and a role onto "usuario_rol", with an Activo flag and an unrounded
 * decimal Valor, mirroring CsGrupo_rol. Usuario and Rol turn the ids into objects through
 * Record<T>.GetObject on every read, with no caching. Each returns the first result, or null when
 * there is none.
 */
using System.Collections.Generic;
using System.Linq;
using Database.TPVRepo;
using Database;
using Model.Interfaces;
using Newtonsoft.Json;

namespace Model
{
        [TableName("usuario_rol")]
        [PrimaryKey("id")]
        public class CsUsuario_rol : Record<CsUsuario_rol>, IUsuario_rol
        {
                #region "props"
                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private int usuario_id;
                public int Usuario_id
                {
                        get { return usuario_id; }
                        set { usuario_id = value; }
                }

                private int rol_id;
                public int Rol_id
                {
                        get { return rol_id; }
                        set { rol_id = value; }
                }

        private bool activo;
                public bool Activo
                {
                        get { return activo; }
                        set { activo = value; }
                }

                /// <summary>
                /// Returned exactly as stored, with no two-decimal rounding.
                /// </summary>
                private decimal valor;
                public decimal Valor
                {
                        get { return valor; }
                        set { valor = value; }
                }
                [Ignore]
                [JsonIgnore]
                public CsUsuario Usuario
                {
                        get
                        {
                                // Queries again on each access, so reading Usuario twice runs two
                                // lookups; when nothing matches, the result is null.
                                List<CsUsuario> lUsuario = Record<CsUsuario>.GetObject(usuario_id).ToList();
                                return lUsuario.Count>0 ? lUsuario[0] : null;
                        }
                }

                [Newtonsoft.Json.JsonIgnore]
                [Ignore]
                public CsRol Rol
                {
                        get
                        {
                                // The same pattern for rol_id: the first match or null, looked up
                                // fresh every time.
                                List<CsRol> lRol = Record<CsRol>.GetObject(rol_id).ToList();
                                return lRol.Count>0 ? lRol[0] : null;
                        }
                }

                #endregion
        }
}
