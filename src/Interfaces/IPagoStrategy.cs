/*
 * Declares one bool-returning method that takes an untyped object and two decimals.
 */
using System;

namespace Model.Interfaces
{
    public interface IPagoStrategy
    {
        bool Cobrar(Object operacion_en_curso, decimal importe, decimal efectivo);
    }
}
