/*
 * Maps a record with an int Id and a Nombre onto "metodo_pago". CsTransaccion.Metodo_pago resolves
 * instances of this class from its Metodo_pago_id.
 */
using Database.TPVRepo;
using Database;
using Model.Interfaces;

namespace Model
{
        [TableName("metodo_pago")]
        [PrimaryKey("id")]
        public class CsMetodo_pago : Record<CsMetodo_pago>,IMetodo_pago
        {
                #region "props"
                private int id;
                public int Id
                {
                        get { return id; }
                        set { id = value; }
                }

                private string nombre;
                public string Nombre
                {
                        get { return nombre; }
                        set { nombre = value; }
                }
                #endregion
                /// <summary>
                /// Copies both Id and Nombre, so the two objects end up sharing a key.
                /// </summary>
                public void Copy(CsMetodo_pago _metodo_pago)
                {
                        Id = _metodo_pago.Id;
                        Nombre = _metodo_pago.Nombre;
                }

        }
}
