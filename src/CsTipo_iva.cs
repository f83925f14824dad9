/*
 * Maps a tipo_iva row, keyed by id, to a decimal rate that reads back rounded to two decimals,
 * half away from zero.
 */
using Database;
using System;
using TPVRepo = Database.TPVRepo;

namespace Model
{
    [TableNameAttribute("tipo_iva")]
    [PrimaryKeyAttribute("id")]
    public class CsTipo_iva : TPVRepo.Record<CsTipo_iva>, Interfaces.ITipo_iva
    {
        private int id;
        private decimal tipo_iva;

        public int Id { get => id; set => id = value; }
        public decimal Tipo_iva { get => Math.Round(tipo_iva,2,MidpointRounding.AwayFromZero); set => tipo_iva = value; }

        public void Copy(CsTipo_iva _tipo_iva)
        {
            this.Id =_tipo_iva.Id;
            // Copies the value through the rounding getter. For example, a source rate of 21.005
            // arrives here as 21.01.
            this.Tipo_iva = _tipo_iva.Tipo_iva;
        }
    }
}
