/*
 * Tests the generic Record<T> reader against the shared rows. It covers lookup by primary key,
 * lookup by a named column and value, and the overload that takes an open connection and
 * transaction. The checks cover decimal, string, DateTime, nullable DateTime and boolean columns.
 * An unknown id must give an empty sequence, not null or an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Database.TPVRepo;
using MySqlConnector;
using Xunit;

namespace Model.Tests
{
    [Collection("TPV")]
    public class CsRecordTest
    {
        [Fact]
        public void LeeFilasPorIdYPorColumna()
        {
            CsProducto_datos datos = Record<CsProducto_datos>.GetObject(1).Single();
            Assert.Equal(300, datos.Producto_datos_id);
            Assert.Equal(25.50m, datos.Precio_venta);
            Assert.Equal("G-17", datos.Ref_garleto);
            Assert.Equal(new DateTime(2024, 1, 3, 10, 20, 30), datos.Created_at);
            // Row 1 has a deletion time and row 2 has NULL, so both branches of the nullable date
            // mapping are covered.
            Assert.Equal(new DateTime(2024, 6, 30, 18, 0, 0), datos.Deleted_at);
            Assert.Null(Record<CsProducto_datos>.GetObject(2).Single().Deleted_at);
            Assert.True(Record<CsDescuento>.GetObject(2).Single().Automatico);
            Assert.False(Record<CsDescuento>.GetObject(1).Single().Automatico);

            // Both sku rows store 300, so lookup by column returns two rows; the order is not
            // fixed, hence the sort.
            List<CsProducto_sku> skus = Record<CsProducto_sku>.GetObjectBy("producto_datos_id", 300).ToList();
            Assert.Equal(new[] { "A001", "A002" }, skus.Select(s => s.Producto_sku).OrderBy(s => s));
            Assert.Empty(Record<CsOperacion>.GetObject(999));
        }

        [Fact]
        public void LeeDentroDeLaTransaccionQueSeLePasa()
        {
            using (MySqlConnection conexion = new MySqlConnection(CsDatosPrueba.Conexion))
            {
                conexion.Open();
                using (MySqlTransaction transaccion = conexion.BeginTransaction())
                {
                    new MySqlCommand("INSERT INTO tipo_iva VALUES (50, 4.00)", conexion, transaccion).ExecuteNonQuery();
                    Assert.Equal(4.00m, Record<CsTipo_iva>.GetObject(50, conexion, transaccion).Single().Tipo_iva);
                    // This overload uses a connection of its own and cannot see the uncommitted
                    // row, so it returns nothing.
                    Assert.Empty(Record<CsTipo_iva>.GetObject(50));
                    // Rolling back keeps row 50 out of the shared rows that other tests in the
                    // collection read.
                    transaccion.Rollback();
                }
            }
        }
    }
}
