/*
 * Carries an Error string and an untyped Result object, both null until set, with no logic of its
 * own.
 */
using Newtonsoft.Json;

namespace Model
{
        public class CsErrorReturn
        {
                private string error = null;

                public string Error
                {
                        get { return error; }
                        set { error = value; }
                }

                private object result = null;

                public object Result
                {
                        get { return result; }
                        set { result = value; }
                }
                
        }
}
