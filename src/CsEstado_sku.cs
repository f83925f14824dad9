/*
 * Maps a record with an int Id and a string Nombre onto "estado_sku" keyed by "id". Copy takes
 * both values from another instance.
 */
using Database.TPVRepo;
using Model.Interfaces;
using Database;

namespace Model
{
        [TableName("estado_sku")]
        [PrimaryKey("id")]
        public class CsEstado_sku : Record<CsEstado_sku>, IEstado_sku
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
                /// Unlike CsCampanya.Copy, this also copies Id, so both objects carry the same key
                /// afterwards.
                /// </summary>
                public void Copy(CsEstado_sku _estado_sku)
                {
                        Id = _estado_sku.Id;
                        Nombre = _estado_sku.Nombre;
                       
                }
        }
}
