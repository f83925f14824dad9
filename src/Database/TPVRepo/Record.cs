/*
 * Loads rows of type T from the MySQL table named by T's TableNameAttribute, matching one column
 * to a value passed as a Dapper parameter. GetObject filters on the column from T's
 * PrimaryKeyAttribute; GetObjectBy takes any column. A caller's connection and transaction are
 * used when given; otherwise each call opens its own connection from the TPVRepo connection
 * string.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Reflection;
using Dapper;
using MySqlConnector;

namespace Database.TPVRepo
{
    public class Record<T>
    {
        public static IEnumerable<T> GetObject(object id, IDbConnection conexion = null, IDbTransaction transaccion = null)
        {
            // T must carry PrimaryKeyAttribute, or the null result makes .Nombre throw.
            return GetObjectBy(typeof(T).GetCustomAttribute<PrimaryKeyAttribute>().Nombre, id, conexion, transaccion);
        }

        public static IEnumerable<T> GetObjectBy(string columna, object valor, IDbConnection conexion = null, IDbTransaction transaccion = null)
        {
            string sql = "SELECT * FROM `" + typeof(T).GetCustomAttribute<TableNameAttribute>().Nombre + "` WHERE `" + columna + "` = @valor";
            if (conexion != null)
                return conexion.Query<T>(sql, new { valor }, transaccion);

            // Dapper's Query buffers rows by default, so results are read before this connection
            // is disposed.
            using (MySqlConnection propia = new MySqlConnection(ConfigurationManager.ConnectionStrings["TPVRepo"].ConnectionString))
            {
                return propia.Query<T>(sql, new { valor });
            }
        }
    }
}
