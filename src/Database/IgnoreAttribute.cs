/*
 * Declares a marker attribute for properties that carries no data.
 */
using System;

namespace Database
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : Attribute
    {
    }
}
