/*
 * Looks up one sale by the integer id in the first argument and prints it as a text ticket: number
 * and date, terminal, user and operation type, then each line with product, SKU, price and any
 * discount, then the total, each payment and any linked invoice. Returns 1 when no sale is found,
 * else 0.
 */
using System;
using System.Linq;
using Model;

namespace Ejemplo
{
    // Prints the ticket of sale N of the TPV database: dotnet run --project example -- N
    public class CsTicket
    {
        public static int Main(string[] args)
        {
            // Needs at least one argument that parses as an int, or this line throws before any
            // lookup.
            int id = Convert.ToInt32(args[0]);
            CsOperacion venta = CsOperacion.GetObject(id).FirstOrDefault();
            if (venta == null)
            {
                Console.WriteLine("No hay ninguna venta " + id);
                return 1;
            }

            Console.WriteLine("Ticket " + venta.Ticket_num + "  " + venta.Created_at.ToString("dd/MM/yyyy HH:mm"));
            // A missing terminal, user or type prints as empty text, since concatenating null adds
            // nothing.
            Console.WriteLine("Terminal: " + venta.Terminal?.Nombre + "  Usuario: " + venta.Usuario?.Name + "  " + venta.Tipo_operacion?.Nombre);
            foreach (CsOperacion_detalle linea in venta.Operacion_detalles)
            {
                Console.WriteLine("  " + linea.Producto_datos?.ProductoAtributos?.Producto?.Nombre + "  " + linea.Producto_sku + "  " + linea.Precio_venta.ToString("0.00"));
                CsDescuento descuento = linea.Descuento;
                if (descuento != null)
                    Console.WriteLine("    " + descuento.Nombre + ": " + linea.Descuento_precio_venta.ToString("0.00"));
            }
            Console.WriteLine("Total: " + venta.Total_cobrado.ToString("0.00"));
            foreach (CsTransaccion_has_operacion pago in venta.Transacciones_has_operacion)
                Console.WriteLine("Pago: " + pago.Transaccion?.Metodo_pago?.Nombre + " " + pago.Importe.ToString("0.00"));
            CsFactura factura = venta.Factura;
            if (factura != null)
                Console.WriteLine("Factura: " + factura.Ticket_num);
            return 0;
        }
    }
}
