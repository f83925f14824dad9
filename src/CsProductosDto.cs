/*
 * Two wrapper classes nest product data. CsProductosServer holds a list of CsProductoServer under
 * Result, and each CsProductoServer wraps one CsProducto_datos.
 */
using System.Collections.Generic;

namespace Model
{
        public class CsProductosServer
        {
                /// <summary>
                /// Starts as an empty list rather than null, and likewise ProductoDatos starts as a
                /// new instance, so reads need no null check unless null is assigned.
                /// </summary>
                private List<CsProductoServer> result = new List<CsProductoServer>();
                public List<CsProductoServer> Result
                {
                        get { return result; }
                        set { result = value; }
                }
        }

        public class CsProductoServer
        {
        private CsProducto_datos productoDatos = new CsProducto_datos();
                public CsProducto_datos ProductoDatos
                {
                        get { return productoDatos; }
                        set { productoDatos = value; }
                }
        }
}
