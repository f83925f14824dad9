-- Sample sale for the example: one sale with two lines (one discounted), a card payment and an invoice.
-- It empties the tables that it fills first, so that it can be loaded again.
TRUNCATE tipo_operacion; TRUNCATE terminales; TRUNCATE usuario; TRUNCATE descuento; TRUNCATE producto;
TRUNCATE producto_atributos; TRUNCATE producto_datos; TRUNCATE producto_sku; TRUNCATE operacion;
TRUNCATE operacion_detalle; TRUNCATE metodo_pago; TRUNCATE transaccion; TRUNCATE transaccion_has_operacion;
TRUNCATE factura;
INSERT INTO tipo_operacion (id, nombre) VALUES (1, 'Venta');
INSERT INTO terminales (id, nombre, cuenta) VALUES (1, 'Caja 1', '570');
INSERT INTO usuario (id, usuario_id, login, name, grupo_id) VALUES (1, 10, 'ana', 'Ana', 1);
INSERT INTO descuento (id, nombre, descuento) VALUES (1, 'Rebajas', 20.00);
INSERT INTO producto (id, producto_id, nombre, marca) VALUES (1, 100, 'Camisa de lino', 'Garleto'), (2, 101, 'Pantalon chino', 'Garleto');
INSERT INTO producto_atributos (id, producto_atributos_id, atributo_nombre_1, atributo_valor_1, producto_id)
    VALUES (1, 200, 'Talla', 'M', 100), (2, 201, 'Talla', '42', 101);
INSERT INTO producto_datos (id, producto_datos_id, precio_venta, tipo_iva_venta_id, producto_atributos_id)
    VALUES (1, 300, 25.50, 1, 200), (2, 301, 39.90, 1, 201);
INSERT INTO producto_sku (id, producto_sku_id, producto_sku, producto_datos_id) VALUES (1, 'SKU-1', 'A001', 300), (2, 'SKU-2', 'B001', 301);
INSERT INTO operacion (id, created_at, updated_at, total_cobrado, ticket_num, operacion_vinculada_id, usuario_id, tipo_operacion_id, terminal_id)
    VALUES (1, '2024-03-01 12:00:00', '2024-03-01 12:05:00', 57.42, 1001, 0, 1, 1, 1);
INSERT INTO operacion_detalle (id, precio_venta, estado, created_at, updated_at, producto_sku_id, producto_sku, operacion_id, producto_datos_id, descuento_id, descuento_precio_venta)
    VALUES (1, 25.50, 'vendido', '2024-03-01 12:00:00', '2024-03-01 12:01:00', 'SKU-1', 'A001', 1, 300, 0, 0),
    (2, 39.90, 'vendido', '2024-03-01 12:00:00', '2024-03-01 12:02:00', 'SKU-2', 'B001', 1, 301, 1, 31.92);
INSERT INTO metodo_pago (id, nombre) VALUES (1, 'Efectivo'), (2, 'Tarjeta');
INSERT INTO transaccion (id, importe, created_at, updated_at, metodo_pago_id) VALUES (1, 57.42, '2024-03-01 12:05:00', '2024-03-01 12:05:00', 2);
INSERT INTO transaccion_has_operacion (id, transaccion_id, operacion_id, importe) VALUES (1, 1, 1, 57.42);
INSERT INTO factura (id, base_imponible, total_cobrado, nombre, nif, operacion_id, created_at, updated_at)
    VALUES (1, 47.45, 57.42, 'Cliente SL', 'B00000000', 1, '2024-03-01 12:05:00', '2024-03-01 12:05:00');
