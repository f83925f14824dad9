-- Esquema de la base de datos del TPV: una tabla por cada [TableName] de las entidades de Model.

CREATE TABLE IF NOT EXISTS `arqueo_caja` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `saldo_inicial` DECIMAL(12,2),
  `ingresos_ventas` DECIMAL(12,2),
  `ingresos_otros` DECIMAL(12,2),
  `devoluciones_ventas` DECIMAL(12,2),
  `pagos_otros` DECIMAL(12,2),
  `saldo_final_teorico` DECIMAL(12,2),
  `saldo_final_real` DECIMAL(12,2),
  `total_arqueo` DECIMAL(12,2),
  `reposicion_caja` DECIMAL(12,2),
  `retirado` DECIMAL(12,2),
  `responsable_apertura` VARCHAR(255),
  `responsable_cierre` VARCHAR(255),
  `created_at` DATETIME,
  `terminal` INT,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `campanya` (
  `id` VARCHAR(255) NOT NULL,
  `campanya_id` VARCHAR(255),
  `nombre` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `cliente` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  `razon_social` VARCHAR(255),
  `nif` VARCHAR(255),
  `direccion` VARCHAR(255),
  `telefono` VARCHAR(255),
  `cp` VARCHAR(255),
  `poblacion` VARCHAR(255),
  `email` VARCHAR(255),
  `usuario_ixsanor_id` VARCHAR(255),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `codigo_descuento` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `codigo_descuento` VARCHAR(255),
  `inicio` DATETIME,
  `fin` DATETIME,
  `unico_uso` BOOLEAN,
  `uso` BOOLEAN,
  `fecha_uso` DATETIME,
  `activo` BOOLEAN,
  `descuento_id` INT,
  `importe_minimo` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `descuento` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  `descuento` DECIMAL(12,2),
  `importe_fijo` DECIMAL(12,2),
  `visible` BOOLEAN,
  `acumulable` BOOLEAN,
  `created_at` DATETIME,
  `automatico` BOOLEAN,
  `aut_fecha_inicial` DATETIME,
  `aut_fecha_final` DATETIME,
  `aut_importe_minimo` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `estado_sku` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `factura` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `base_imponible` DECIMAL(12,2),
  `total_cobrado` DECIMAL(12,2),
  `ticket_num` INT,
  `factura_vinculada_id` INT,
  `nombre` VARCHAR(255),
  `nif` VARCHAR(255),
  `direccion` VARCHAR(255),
  `cp` VARCHAR(255),
  `cliente_id` INT,
  `operacion_id` INT,
  `created_at` DATETIME,
  `updated_at` DATETIME,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `factura_detalle` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `precio_venta` DECIMAL(12,2),
  `nombre` VARCHAR(255),
  `marca` VARCHAR(255),
  `atributos` VARCHAR(255),
  `tipo_operacion_id` INT,
  `tipo_iva_id` INT,
  `factura_id` INT,
  `base_imponible` DECIMAL(12,2),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `grupo` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `grupo_rol` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `grupo_id` INT,
  `rol_id` INT,
  `activo` BOOLEAN,
  `valor` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `historico_operacion_detalle` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `historico_operacion_id` INT,
  `billete_500` INT,
  `billete_200` INT,
  `billete_100` INT,
  `billete_50` INT,
  `billete_20` INT,
  `billete_10` INT,
  `billete_5` INT,
  `moneda_2` INT,
  `moneda_1` INT,
  `moneda_050` INT,
  `moneda_020` INT,
  `moneda_010` INT,
  `moneda_005` INT,
  `moneda_002` INT,
  `moneda_001` INT,
  `total` DECIMAL(12,2),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `historico_operaciones` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `tipo` INT,
  `terminal` INT,
  `usuario` INT,
  `metodo_pago_id` INT,
  `transaccion_id` INT,
  `importe` DECIMAL(12,2),
  `arqueo_caja_id` INT,
  `responsable` VARCHAR(255),
  `observaciones` VARCHAR(255),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `metodo_pago` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `operacion` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `total_cobrado` DECIMAL(12,2),
  `ticket_num` INT,
  `operacion_vinculada_id` INT,
  `usuario_id` INT,
  `tipo_operacion_id` INT,
  `descuento_id` INT,
  `terminal_id` INT,
  `codigo_descuento` VARCHAR(255),
  `tarjeta_vip` VARCHAR(255),
  `descuento_maximo` DECIMAL(12,2),
  `usuario_back_id` INT,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `operacion_desglose_iva` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `tipo_iva_id` INT,
  `base_imponible` DECIMAL(12,2),
  `total_impuesto` DECIMAL(12,2),
  `base_imponible_descuento` DECIMAL(12,2),
  `total_impuesto_descuento` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `operacion_detalle` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `precio_venta` DECIMAL(12,2),
  `estado` VARCHAR(255),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `producto_sku_id` VARCHAR(255),
  `producto_sku` VARCHAR(255),
  `operacion_id` INT,
  `producto_datos_id` INT,
  `operacion_desglose_iva_id` INT,
  `operacion_detalle_vinculada_id` INT,
  `descuento_id` INT,
  `descuento_precio_venta` DECIMAL(12,2),
  `codigo_descuento` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `producto` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `producto_id` INT,
  `campanya_id` INT,
  `nombre` VARCHAR(255),
  `marca` VARCHAR(255),
  `descripcion` VARCHAR(255),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `deleted_at` DATETIME NULL,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `producto_atributos` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `producto_atributos_id` INT,
  `atributo_nombre_1` VARCHAR(255),
  `atributo_valor_1` VARCHAR(255),
  `atributo_nombre_2` VARCHAR(255),
  `atributo_valor_2` VARCHAR(255),
  `atributo_nombre_3` VARCHAR(255),
  `atributo_valor_3` VARCHAR(255),
  `atributo_nombre_4` VARCHAR(255),
  `atributo_valor_4` VARCHAR(255),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `deleted_at` DATETIME NULL,
  `producto_id` INT,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `producto_datos` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `producto_datos_id` INT,
  `precio_coste` DECIMAL(12,2),
  `precio_anterior` DECIMAL(12,2),
  `precio_venta` DECIMAL(12,2),
  `cod_ean` VARCHAR(255),
  `ref_garleto` VARCHAR(255),
  `tipo_iva_coste_id` INT,
  `tipo_iva_venta_id` INT,
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `deleted_at` DATETIME NULL,
  `producto_atributos_id` INT,
  `img_url` VARCHAR(255),
  `img_md5` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `producto_sku` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `producto_sku_id` VARCHAR(255),
  `producto_sku` VARCHAR(255),
  `operacion_detalle_id` INT,
  `incidencia` VARCHAR(255),
  `historial` VARCHAR(255),
  `estado_sku_id` INT,
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `deleted_at` DATETIME NULL,
  `producto_datos_id` INT,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `remote_operations` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `url` VARCHAR(255),
  `post` VARCHAR(255),
  `done` BOOLEAN,
  `terminal` INT,
  `result_text` VARCHAR(255),
  `result_code` INT,
  `retries` INT,
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `operacion_id` INT,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `rol` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `terminales` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  `cuenta` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `tipo_iva` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `tipo_iva` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `tipo_operacion` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `nombre` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `transaccion` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `importe` DECIMAL(12,2),
  `efectivo` DECIMAL(12,2),
  `cambio` DECIMAL(12,2),
  `created_at` DATETIME,
  `updated_at` DATETIME,
  `metodo_pago_id` INT,
  `terminal` VARCHAR(255),
  `pedido` VARCHAR(255),
  `tarjetaclienterecibo` VARCHAR(255),
  `identificadorrts` VARCHAR(255),
  `respuesta` VARCHAR(255),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `transaccion_has_operacion` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `transaccion_id` INT,
  `operacion_id` INT,
  `importe` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `usuario` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `usuario_id` INT,
  `login` VARCHAR(255),
  `password` VARCHAR(255),
  `name` VARCHAR(255),
  `grupo_id` INT,
  `created_at` DATETIME,
  `updated_at` DATETIME,
  PRIMARY KEY (`id`)
);

CREATE TABLE IF NOT EXISTS `usuario_rol` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `usuario_id` INT,
  `rol_id` INT,
  `activo` BOOLEAN,
  `valor` DECIMAL(12,2),
  PRIMARY KEY (`id`)
);
