/*
 * Holds a barcode string, a decimal MaxDiscount rounded to two places on read, and a user id and
 * name. It has no persistence attributes and no base class.
 */
using System;

namespace Model
{
        public class CsTarjetaVIP
        {
        private string vipCardBarcode;

        public string VipCardBarcode
        {
                get { return vipCardBarcode; }
                set { vipCardBarcode = value; }
        }
        private decimal maxDiscount = 0;

        public decimal MaxDiscount
        {
                // Rounds away from zero on read, so a stored 12.345 reads as 12.35; the field
                // keeps the value as assigned.
                get { return Math.Round(maxDiscount, 2, MidpointRounding.AwayFromZero); }
                set { maxDiscount = value; }
        }
        
        /// <summary>
        /// Defaults to 0, as maxDiscount does, while both strings start as null.
        /// </summary>
        private int userId=0;

        public int UserId
        {
                get { return userId; }
                set { userId = value; }
        }
        private string userName;

        public string UserName
        {
                get { return userName; }
                set { userName = value; }
        }


        }
}
