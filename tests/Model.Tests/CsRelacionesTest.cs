/*
 * Loads single entities from the shared rows and follows their related-entity properties. It
 * checks that each property reaches the right row and that missing links come back null. It also
 * checks that a newly built entity has null collections and related objects. It further covers
 * CsOperacion_detalle.Compare as a sort comparison and the Copy methods that take another entity's
 * column values. Each expected value is one the setup script inserts, so the two must change
 * together.
 */
using System.Collections.Generic;
using System.Linq;
using Database.TPVRepo;
using Xunit;

namespace Model.Tests
{
    // Each job reads the fixture's rows through the entities' own properties.
    [Collection("TPV")]
    public class CsRelacionesTest
    {
        /// <summary>
        /// Single() throws when the id matches no row or several rows, so a missing setup row fails
        /// the test here rather than at a later assert.
        /// </summary>
        private static T Uno<T>(int id)
        {
            return Record<T>.GetObject(id).Single();
        }

        [Fact]
        public void Venta()
        {
            CsOperacion venta = Uno<CsOperacion>(1);
            Assert.Equal(new[] { 1, 2 }, venta.Operacion_detalles.Select(d => d.Id).OrderBy(i => i));
            Assert.Equal(45.90m, venta.Transacciones_has_operacion.Single().Importe);
            Assert.Equal(1, venta.Factura.Id);
            Assert.Equal("Ana", venta.Usuario.Name);
            Assert.Equal("Venta", venta.Tipo_operacion.Nombre);
            Assert.Equal("Caja 1", venta.Terminal.Nombre);
            Assert.Equal("Rebajas", venta.Descuento.Nombre);
            Assert.Equal(2, venta.CodigoDescuento.Descuento_id);
            Assert.Null(venta.Operacion_vinculada);
            Assert.Equal(3, venta.Inventario_almacen_id);

            // The return, operation 2, reaches the sale with ticket 1001. It has no user and no
            // discount code, and those properties give null instead of throwing.
            CsOperacion devolucion = Uno<CsOperacion>(2);
            Assert.Equal(1001, devolucion.Operacion_vinculada.Ticket_num);
            Assert.Null(devolucion.Usuario);
            Assert.Null(devolucion.CodigoDescuento);

            // An entity that was never read has null collections, not empty ones, so callers must
            // check for null before iterating.
            CsOperacion nueva = new CsOperacion();
            Assert.Null(nueva.Operacion_detalles);
            Assert.Null(nueva.Transacciones_has_operacion);
            Assert.Null(nueva.Factura);
        }

        [Fact]
        public void LineaDeVenta()
        {
            CsOperacion_detalle linea = Uno<CsOperacion_detalle>(1);
            Assert.Equal(1, linea.ProductoSku.Id);
            Assert.Equal("G-17", linea.Producto_datos.Ref_garleto);
            Assert.Equal(7, linea.Campanya_id);
            Assert.Equal(21.00m, linea.Operacion_desglose_iva.Tipo_iva.Tipo_iva);
            Assert.Equal(15.00m, linea.Descuento.Descuento);
            Assert.Equal("PROMO5", linea.CodigoDescuento.Codigo_descuento);
            Assert.Null(linea.OperacionDetalleVinculada);

            CsOperacion_detalle sinSku = Uno<CsOperacion_detalle>(2);
            Assert.Equal(2, sinSku.ProductoSku.Id);
            Assert.Equal(0, sinSku.Campanya_id);
            Assert.Equal(20.00m, sinSku.Descuento.Descuento);
            Assert.Null(sinSku.CodigoDescuento);

            CsOperacion_detalle devuelta = Uno<CsOperacion_detalle>(3);
            Assert.Equal(10.00m, devuelta.Descuento.Descuento);
            Assert.Equal(1, devuelta.OperacionDetalleVinculada.Id);

            List<CsOperacion_detalle> lineas = new List<CsOperacion_detalle> { linea, sinSku };
            lineas.Sort(CsOperacion_detalle.Compare);
            Assert.Equal(new[] { 2, 1 }, lineas.Select(l => l.Id));
        }

        [Fact]
        public void Catalogo()
        {
            CsProducto_datos datos = Uno<CsProducto_datos>(1);
            Assert.Equal(10.00m, datos.Tipo_iva_coste.Tipo_iva);
            Assert.Equal(21.00m, datos.Tipo_iva_venta.Tipo_iva);
            Assert.Equal("M", datos.ProductoAtributos.Atributo_valor_1);
            Assert.Equal(new[] { 1, 2 }, datos.ProductoSku.Select(s => s.Id).OrderBy(i => i));
            // Row 1 stores 0 where row 2 stores 30.00, and reads back 25.50, its sale price. Row 2
            // keeps the stored 30.00.
            Assert.Equal(25.50m, datos.Precio_anterior);

            CsProducto_datos rebajado = Uno<CsProducto_datos>(2);
            Assert.Equal(30.00m, rebajado.Precio_anterior);
            // Row 2's attributes reference 999, which has no row, and no sku row carries 301. Both
            // properties are therefore null rather than empty.
            Assert.Null(rebajado.ProductoAtributos);
            Assert.Null(rebajado.ProductoSku);

            CsProducto_sku sku = Uno<CsProducto_sku>(1);
            Assert.Equal(1, sku.Producto_datos.Id);
            Assert.Equal("Vendido", sku.Estado_sku.Nombre);
            Assert.Equal("Camisa", Uno<CsProducto_atributos>(1).Producto.Nombre);
        }

        [Fact]
        public void Pagos()
        {
            CsTransaccion transaccion = Uno<CsTransaccion>(1);
            Assert.Equal("Tarjeta", transaccion.Metodo_pago.Nombre);
            // The 45.90 history row has id 2, not 1, so the link is not simply the transaction's
            // own id.
            Assert.Equal(45.90m, transaccion.Historico_operacion.Importe);

            CsTransaccion_has_operacion pago = Uno<CsTransaccion_has_operacion>(2);
            Assert.Equal(-22.95m, pago.Transaccion.Importe);
            Assert.Equal(1002, pago.Operacion.Ticket_num);
        }

        [Fact]
        public void Facturas()
        {
            CsFactura factura = Uno<CsFactura>(1);
            // The invoice's own Ticket_num is 1 while its operation has ticket 1001, so the two
            // numbers are kept apart.
            Assert.Equal(1, factura.Ticket_num);
            Assert.Null(factura.Factura_vinculada);
            Assert.Equal(1001, factura.Operacion.Ticket_num);
            Assert.Equal("Camisa", factura.Factura_detalles.Single().Nombre);

            CsFactura rectificativa = Uno<CsFactura>(2);
            Assert.Equal(1, rectificativa.Factura_vinculada.Id);
            // No detail row belongs to invoice 2, so its collection is null.
            Assert.Null(rectificativa.Factura_detalles);

            CsFactura_detalle detalle = Uno<CsFactura_detalle>(1);
            Assert.Equal(21.00m, detalle.Tipo_iva.Tipo_iva);
            Assert.Equal("Venta", detalle.Tipo_operacion.Nombre);
            Assert.Equal(45.90m, detalle.Factura.Total_cobrado);
        }

        [Fact]
        public void UsuariosYPermisos()
        {
            CsUsuario usuario = Uno<CsUsuario>(1);
            Assert.Equal("Dependientes", usuario.Grupo.Nombre);
            Assert.Equal(5.00m, usuario.Usuario_rol.Single().Valor);

            CsUsuario_rol usuario_rol = Uno<CsUsuario_rol>(1);
            Assert.Equal("ana", usuario_rol.Usuario.Login);
            Assert.Equal("Devolver", usuario_rol.Rol.Nombre);

            // Ordering by id fixes the comparison: role link 1 is active and role link 2 is not.
            Assert.Equal(new[] { true, false }, Uno<CsGrupo>(1).Grupo_rol.OrderBy(g => g.Id).Select(g => g.Activo));
            CsGrupo_rol grupo_rol = Uno<CsGrupo_rol>(1);
            Assert.Equal("Dependientes", grupo_rol.Grupo.Nombre);
            Assert.Equal("Cobrar", grupo_rol.Rol.Nombre);
        }

        [Fact]
        public void Copia()
        {
            // Copy fills a freshly built entity with the source's column values.
            CsProducto_datos datos = new CsProducto_datos();
            datos.Copy(Uno<CsProducto_datos>(2));
            Assert.Equal(301, datos.Producto_datos_id);
            Assert.Equal(30.00m, datos.Precio_anterior);
            Assert.Equal("8400000000024", datos.Cod_ean);

            CsProducto_sku sku = new CsProducto_sku();
            sku.Copy(Uno<CsProducto_sku>(2));
            Assert.Equal("SKU-2", sku.Producto_sku_id);
            Assert.Equal(300, sku.Producto_datos_id);

            CsTransaccion transaccion = new CsTransaccion();
            transaccion.Copy(Uno<CsTransaccion>(1));
            Assert.Equal(45.90m, transaccion.Importe);
            Assert.Equal(2, transaccion.Metodo_pago_id);
            Assert.Equal(new[] { "1", "P-1", "REC-1", "RTS-1", "OK" }, new[] { transaccion.Terminal, transaccion.Pedido,
                transaccion.TarjetaClienteRecibo, transaccion.IdentificadorRTS, transaccion.Respuesta });
            // Copying transaction 2 over an already filled object sets Pedido back to null, so
            // Copy replaces every value instead of merging the non-null ones.
            transaccion.Copy(Uno<CsTransaccion>(2));
            Assert.Equal(-22.95m, transaccion.Efectivo);
            Assert.Null(transaccion.Pedido);

            CsOperacion_desglose_iva desglose = new CsOperacion_desglose_iva();
            desglose.Copy(Uno<CsOperacion_desglose_iva>(1));
            Assert.Equal(3.79m, desglose.Base_imponible_descuento);
            Assert.Equal(0.80m, desglose.Total_impuesto_descuento);

            CsUsuario usuario = new CsUsuario();
            usuario.Copy(Uno<CsUsuario>(1));
            Assert.Equal(1, usuario.Grupo_id);
        }
    }
}
