/*
 * Maps a link row between a group and a role onto "grupo_rol", using the int Grupo_id and Rol_id
 * fields plus an Activo flag and a decimal Valor. The Grupo and Rol properties turn those ids into
 * objects through Record<T>.GetObject. Each takes the first result, returns null when there is
 * none, and repeats the lookup on every read because nothing is cached.
 */
using Database;
using Database.TPVRepo;
using Model.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Model
{
        [TableName("grupo_rol")]
        [PrimaryKey("id")]
        public class CsGrupo_rol : Record<CsGrupo_rol>, IGrupo_rol
        {
                #region "props"
                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private int grupo_id;
                public int Grupo_id
                {
                        get { return grupo_id; }
                        set { grupo_id = value; }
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
                /// Returned exactly as stored, without the two-decimal rounding applied to the
                /// amounts in the other record classes.
                /// </summary>
                private decimal valor;
                public decimal Valor
                {
                        get { return valor; }
                        set { valor = value; }
                }
                #endregion
                [Ignore]
                [JsonIgnore]
                public CsGrupo Grupo
                {
                        get
                        {
                                // Uses the grupo_id field directly, so changing Grupo_id changes
                                // what the next read returns.
                                List<CsGrupo> lGrupo = Record<CsGrupo>.GetObject(grupo_id).ToList();
                                return lGrupo.Count>0 ? lGrupo[0] : null;
                        }
                }
                [Newtonsoft.Json.JsonIgnore]
                [Ignore]
                public CsRol Rol
                {
                        get
                        {
                                // Behaves like Grupo: it returns the first CsRol found for rol_id,
                                // or null, and looks it up again on each access.
                                List<CsRol> lRol = Record<CsRol>.GetObject(rol_id).ToList();
                                return lRol.Count>0 ? lRol[0] : null;
                        }
                }
        }
}
