/*
 * Builds the database state that the TPV test collection reads. xUnit creates this class once for
 * the collection. Its constructor opens a MySQL connection from the "TPVRepo" connection string in
 * the application config. It then runs one script that empties every table it seeds and inserts a
 * small fixed set of rows. The test classes in the collection read these rows by id and compare
 * them with the literal values inserted here, so a change to any row must be matched in their
 * asserts. Conexion is also used by tests that open their own connection.
 */
using System.Configuration;
using MySqlConnector;

namespace Model.Tests
{
    // The rows that the tests read: each table that it fills is emptied first, so that runs can repeat.
    public class CsDatosPrueba
    {
        /// <summary>
        /// Read from configuration on every access. If the config has no "TPVRepo" entry, the
        /// indexer returns null and reading ConnectionString throws.
        /// </summary>
        public static string Conexion
        {
            get { return ConfigurationManager.ConnectionStrings["TPVRepo"].ConnectionString; }
        }

        public CsDatosPrueba()
        {
            // The using block closes the connection once the script has run; the fixture keeps no
            // connection open for the tests.
            using (MySqlConnection conexion = new MySqlConnection(Conexion))
            {
                conexion.Open();
                // The whole script goes to the server as a single command text. If any statement
                // fails, the exception escapes the constructor and every test in the collection
                // fails before it starts.
                new MySqlCommand(Filas, conexion).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The TRUNCATE statements come first so that a rerun does not hit duplicate primary keys.
        /// The INSERTs give no column lists, so they depend on each table's column order. Adding or
        /// reordering columns breaks the script. Rows also refer to one another by these literal
        /// values, for example both sku rows end in 300, the second id of product data row 1.
        /// </summary>
        private const string Filas = @"
TRUNCATE tipo_iva; TRUNCATE tipo_operacion; TRUNCATE terminales; TRUNCATE grupo; TRUNCATE rol; TRUNCATE grupo_rol;
TRUNCATE usuario; TRUNCATE usuario_rol; TRUNCATE descuento; TRUNCATE codigo_descuento; TRUNCATE producto;
TRUNCATE producto_atributos; TRUNCATE producto_datos; TRUNCATE estado_sku; TRUNCATE producto_sku;
TRUNCATE operacion_desglose_iva; TRUNCATE operacion; TRUNCATE operacion_detalle; TRUNCATE metodo_pago;
TRUNCATE transaccion; TRUNCATE transaccion_has_operacion; TRUNCATE historico_operaciones; TRUNCATE factura;
TRUNCATE factura_detalle;
INSERT INTO tipo_iva VALUES (1, 21.00), (2, 10.00);
INSERT INTO tipo_operacion VALUES (1, 'Venta'), (2, 'Devolucion');
INSERT INTO terminales VALUES (1, 'Caja 1', '570');
INSERT INTO grupo VALUES (1, 'Dependientes');
INSERT INTO rol VALUES (1, 'Cobrar'), (2, 'Devolver');
INSERT INTO grupo_rol VALUES (1, 1, 1, TRUE, 0), (2, 1, 2, FALSE, 0);
INSERT INTO usuario VALUES (1, 10, 'ana', 'secreta', 'Ana', 1, '2024-01-02 09:00:00', '2024-01-02 09:00:00');
INSERT INTO usuario_rol VALUES (1, 1, 2, TRUE, 5.00);
INSERT INTO descuento VALUES (1, 'Tarjeta VIP', 10.00, 0, TRUE, FALSE, '2024-01-01', FALSE, NULL, NULL, 0),
    (2, 'Rebajas', 20.00, 0, TRUE, TRUE, '2024-01-01', TRUE, '2024-07-01', '2024-07-31', 30.00);
INSERT INTO codigo_descuento VALUES (1, 'PROMO5', '2024-01-01', '2024-12-31', TRUE, FALSE, NULL, TRUE, 2, 5.00);
INSERT INTO producto VALUES (1, 100, 7, 'Camisa', 'Garleto', 'Camisa de lino', '2024-01-01', '2024-01-01', NULL);
INSERT INTO producto_atributos VALUES (1, 200, 'Talla', 'M', 'Color', 'Azul', NULL, NULL, NULL, NULL,
    '2024-01-01', '2024-01-01', NULL, 100);
INSERT INTO producto_datos VALUES
    (1, 300, 10.00, 0, 25.50, '8400000000017', 'G-17', 2, 1, '2024-01-03 10:20:30', '2024-01-04', '2024-06-30 18:00:00', 200, 'camisa.png', 'abc'),
    (2, 301, 12.00, 30.00, 24.00, '8400000000024', 'G-24', 1, 1, '2024-01-03', '2024-01-04', NULL, 999, NULL, NULL);
INSERT INTO estado_sku VALUES (1, 'Vendido');
INSERT INTO producto_sku VALUES (1, 'SKU-1', 'A001', 1, NULL, NULL, 1, '2024-01-05', '2024-01-05', NULL, 300),
    (2, 'SKU-2', 'A002', 2, NULL, NULL, 1, '2024-01-05', '2024-01-05', NULL, 300);
INSERT INTO operacion_desglose_iva VALUES (1, 1, 37.93, 7.97, 3.79, 0.80);
INSERT INTO operacion VALUES (1, '2024-03-01 12:00:00', '2024-03-01 12:05:00', 45.90, 1001, 0, 1, 1, 2, 1, 'PROMO5', 'VIP-9', 15.00, 0),
    (2, '2024-03-02 10:00:00', '2024-03-02 10:00:00', -22.95, 1002, 1, 0, 2, 0, 1, NULL, NULL, 0, 0);
INSERT INTO operacion_detalle VALUES
    (1, 25.50, 'vendido', '2024-03-01 12:00:00', '2024-03-01 12:04:00', 'SKU-1', 'A001', 1, 300, 1, 0, 1, 22.95, 'PROMO5'),
    (2, 24.00, 'vendido', '2024-03-01 12:00:00', '2024-03-01 12:01:00', 'SKU-X', 'A002', 1, 301, 1, 0, 2, 19.20, NULL),
    (3, -22.95, 'devuelto', '2024-03-02 10:00:00', '2024-03-02 10:00:00', NULL, 'A001', 2, 300, 1, 1, 1, 0, NULL);
INSERT INTO metodo_pago VALUES (1, 'Efectivo'), (2, 'Tarjeta');
INSERT INTO transaccion VALUES (1, 45.90, 0, 0, '2024-03-01 12:05:00', '2024-03-01 12:05:00', 2, '1', 'P-1', 'REC-1', 'RTS-1', 'OK'),
    (2, -22.95, -22.95, 0, '2024-03-02 10:00:00', '2024-03-02 10:00:00', 1, '1', NULL, NULL, NULL, NULL);
INSERT INTO transaccion_has_operacion VALUES (1, 1, 1, 45.90), (2, 2, 2, -22.95);
INSERT INTO historico_operaciones VALUES (1, 1, 1, 1, 1, 2, -22.95, 0, 'Ana', NULL, '2024-03-02', '2024-03-02'),
    (2, 1, 1, 1, 2, 1, 45.90, 0, 'Ana', NULL, '2024-03-01', '2024-03-01');
INSERT INTO factura VALUES (1, 37.93, 45.90, 0, 0, 'Cliente SL', 'B00000000', 'Calle Mayor 1', '28001', 0, 1, '2024-03-01', '2024-03-01'),
    (2, -18.97, -22.95, 0, 1, 'Cliente SL', 'B00000000', 'Calle Mayor 1', '28001', 0, 2, '2024-03-02', '2024-03-02');
INSERT INTO factura_detalle VALUES (1, 25.50, 'Camisa', 'Garleto', 'M Azul', 1, 1, 1, 21.07, '2024-03-01', '2024-03-01');
";
    }
}
