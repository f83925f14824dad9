/*
 * Wraps a single Success flag that starts as false.
 */
using Newtonsoft.Json;

namespace Model
{
        public class CsSuccess
        {

                private bool success = false;

                public bool Success
                {
                        get { return success; }
                        set { success = value; }
                }

        }
}
