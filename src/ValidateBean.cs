/*
 * Holds five small classes with no persistence attributes. CsValidatedTPV pairs an Error string
 * with a CSIdu Result, and CSIdu wraps one Idu string. CsAtributo holds an Id and an Atributo
 * string, and CsConfig wraps a CsConfigList holding one Usuarios string. Unlike CsErrorReturn,
 * CsValidatedTPV and CsConfig start with non-null values, so reading Result.Idu or Result.Usuarios
 * needs no null check until null is assigned.
 */
namespace Model
{
        public class CsValidatedTPV
        {
                private string error = "";

                public string Error
                {
                        get { return error; }
                        set { error = value; }
                }

        /// <summary>
        /// Starts as a new CSIdu whose Idu is an empty string, so Result.Idu can be read straight
        /// away.
        /// </summary>
        private CSIdu result = new CSIdu();

                public CSIdu Result
                {
                        get { return result; }
                        set { result = value; }
                }
        }
        public class CSIdu
        {
                private string idu="";

                public string Idu
                {
                        get { return idu; }
                        set { idu = value; }
                }

        }

        /// <summary>
        /// Both fields start as null, unlike the string fields of the neighbouring classes, which
        /// start as empty strings.
        /// </summary>
        public class CsAtributo {

        private string id;

        public string Id
        {
                get { return id; }
                set { id = value; }
        }
        private string atributo;

        public string Atributo
        {
                get { return atributo; }
                set { atributo = value; }
        }

        }

        public class CsConfig
        {
                private CsConfigList result = new CsConfigList();

                public CsConfigList Result
                {
                        get { return result; }
                        set { result = value; }
                }
        }

        public class CsConfigList
        {
                /// <summary>
                /// A single string rather than a collection; any splitting into several values
                /// happens outside this class.
                /// </summary>
                private string usuarios="";

                public string Usuarios
                {
                        get { return usuarios; }
                        set { usuarios = value; }
                }

        }
}
