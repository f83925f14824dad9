/*
 * Declares a record linking Usuario_id to Rol_id, with an Activo flag and decimal Valor.
 */
using System;

namespace Model.Interfaces
{
    public interface IUsuario_rol
    {
        int Id { get; set; }
        int Usuario_id { get; set; }
        int Rol_id { get; set; }
        Boolean Activo { get; set; }
        decimal Valor { get; set; }
    }
}
