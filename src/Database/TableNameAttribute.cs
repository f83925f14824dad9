/*
 * Attaches a table name to a class; Record<T>.GetObjectBy puts it, back-quoted, in its SELECT.
 */
using System;

namespace Database
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        private string nombre;

        public string Nombre { get => nombre; set => nombre = value; }

        public TableNameAttribute(string _nombre)
        {
            this.Nombre = _nombre;
        }
    }
}
