/*
 * Attaches a key column name to a class; Record<T>.GetObject reads it to choose the column it
 * filters on.
 */
using System;

namespace Database
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        private string nombre;

        public string Nombre { get => nombre; set => nombre = value; }

        public PrimaryKeyAttribute(string _nombre)
        {
            this.Nombre = _nombre;
        }
    }
}
