/*
 * Represents a row of the usuario table with login details, name, group id and timestamps. Grupo
 * and Usuario_rol are not cached. Each read queries the group by grupo_id or the role rows by this
 * user's Id, and returns null when nothing matches. Copy overwrites every stored value except Id
 * with another user's, so an existing record can take in another's data while keeping its key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TPVRepo = Database.TPVRepo;
using Database;
using Newtonsoft.Json;

namespace Model
{
    [PrimaryKeyAttribute("id")]
    [TableNameAttribute("usuario")]
    public class CsUsuario : TPVRepo.Record<CsUsuario>, Interfaces.IUsuario
    {
        private int id;
        private int usuario_id;
        private string login;
        private string password;
        private string name;
        private int grupo_id;
        /// <summary>
        /// Both timestamps default to the moment of construction until they are loaded or
        /// overwritten by Copy.
        /// </summary>
        private DateTime created_at = DateTime.Now;
        private DateTime updated_at = DateTime.Now;     


        public int Id { get => id; set => id = value; }
        public int Usuario_id { get => usuario_id; set => usuario_id = value; }
        public string Login { get => login; set => login = value; }
        public string Password { get => password; set => password = value; }
        public string Name { get => name; set => name = value; }
        public int Grupo_id { get => grupo_id; set => grupo_id = value; }
        public DateTime Created_at { get => created_at; set => created_at = value; }
        public DateTime Updated_at { get => updated_at; set => updated_at = value; }

        /// <summary>
        /// Id is left as it is, unlike CsTipo_operacion.Copy, which copies Id as well.
        /// </summary>
        public void Copy(CsUsuario _user)
        {
            this.Usuario_id = _user.Usuario_id;
            this.Login = _user.Login;
            this.Name = _user.Name;
            this.Password = _user.Password;
            this.Grupo_id = _user.Grupo_id;
            this.Updated_at = _user.Updated_at;
            this.Created_at = _user.Created_at;
        }

        [JsonIgnore]
        [IgnoreAttribute]
        public CsGrupo Grupo
        {
            get
            {
                // Looked up by primary key on every read, so a changed grupo_id takes effect
                // immediately.
                List<CsGrupo> grupo = TPVRepo.Record<CsGrupo>.GetObject(this.grupo_id).ToList();
                if (grupo.Count > 0)
                    return grupo[0];
                else
                    return null;
            }
        }

        [IgnoreAttribute]
        [JsonIgnore]
        public List<CsUsuario_rol> Usuario_rol
        {
            get
            {
                // Matches role rows against this.Id, not usuario_id. An empty result gives null
                // rather than an empty list.
                List<CsUsuario_rol> Listado = TPVRepo.Record<CsUsuario_rol>.GetObjectBy("usuario_id", this.Id).ToList();
                if (Listado.Count > 0)
                    return Listado;
                else
                    return null;
            }
        }

        
    }

}
