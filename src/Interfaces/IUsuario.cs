/*
 * Declares a record with an Id and a separate Usuario_id, Login, Password, Name and timestamps; no
 * Copy method.
 */
using System;

namespace Model.Interfaces
{
    public interface IUsuario
    {
        int Id { get; set; }
        int Usuario_id { get; set; }
        string Login { get; set; }
        string Password { get; set; }
        string Name { get; set; }
        DateTime Created_at { get; set; }
        DateTime Updated_at { get; set; }
    }

}
