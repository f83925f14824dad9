/*
 * Checks JSON conversion with Newtonsoft.Json. A sale read from the database serialises with its
 * ticket number but without its lines, user or invoice. A server response body deserialises into
 * CsProductosServer.
 */
using Database.TPVRepo;
using System.Linq;
using Newtonsoft.Json;
using Xunit;

namespace Model.Tests
{
    [Collection("TPV")]
    public class CsJsonTest
    {
        [Fact]
        public void JsonDelServidor()
        {
            string venta = JsonConvert.SerializeObject(Record<CsOperacion>.GetObject(1).Single());
            Assert.Contains("\"Ticket_num\":1001", venta);
            Assert.DoesNotContain("Operacion_detalles", venta);
            Assert.DoesNotContain("\"Usuario\"", venta);
            Assert.DoesNotContain("\"Factura\"", venta);

            // Nothing is read from the database here, so Id 9 need not exist. The JSON number 25.5
            // must arrive as the decimal 25.50m.
            CsProductosServer respuesta = JsonConvert.DeserializeObject<CsProductosServer>(
                "{\"Result\":[{\"ProductoDatos\":{\"Id\":9,\"Producto_datos_id\":300,\"Precio_venta\":25.5,\"Cod_ean\":\"8400000000017\"}}]}");
            Assert.Equal(300, respuesta.Result.Single().ProductoDatos.Producto_datos_id);
            Assert.Equal(25.50m, respuesta.Result.Single().ProductoDatos.Precio_venta);
        }
    }
}
