-- Reference rows the TPV screens need to start. Explicit ids with INSERT IGNORE, so running it
-- again keeps the existing rows (and any edits made to them) unchanged.
-- Tables in alphabetical order, as in schema.sql; add new blocks in place.

SET NAMES utf8mb4;
USE tpv_auto;

-- almacenes
INSERT IGNORE INTO almacenes (id, nombre, referencia, id_direccion) VALUES
  (1, 'Almacen principal', 'ALM1', NULL);

-- art_opc_valores (values of option 1)
INSERT IGNORE INTO art_opc_valores (id, descripcion, id_art_opcion) VALUES
  (1, 'S', 1),
  (2, 'M', 1);

-- art_opciones
INSERT IGNORE INTO art_opciones (id, descripcion) VALUES
  (1, 'Talla');

-- articulos
INSERT IGNORE INTO articulos (id, denominacion, descripcion, id_proveedor, id_fabricante, id_categoria, id_impuesto, activo) VALUES
  (1, 'Articulo de prueba', 'Articulo de prueba', 1, 1, 1, 1, 1);

-- articulos_det (the only detail of article 1, so unico = 1)
INSERT IGNORE INTO articulos_det (id, precio_venta, precio_compra, codebar, referencia_prov, referencia, id_articulo, unico) VALUES
  (1, 10.0000, 5.0000, '8400000000017', 'PROV-ART1', 'ART1', 1, 1);

-- cajas
INSERT IGNORE INTO cajas (id, caja, id_almacen) VALUES
  (1, 'Caja 1', 1);

-- categorias
INSERT IGNORE INTO categorias (id, descripcion, activo, id_depende) VALUES
  (1, 'General', 1, NULL);

-- fabricantes
INSERT IGNORE INTO fabricantes (id, nombre, activo) VALUES
  (1, 'Fabricante generico', 1);

-- formas_pago
INSERT IGNORE INTO formas_pago (id, forma_pago) VALUES
  (1, 'Efectivo'),
  (2, 'Tarjeta');

-- impuestos
INSERT IGNORE INTO impuestos (id, descripcion, activo, por_imp) VALUES
  (1, 'IVA 21%', 1, 21.0000);

-- parametros (the codes that Parametros.getParametro is asked for)
INSERT IGNORE INTO parametros (id, cod_parametro, descripcion) VALUES
  (1, 'DEF_ARTICULO_IMPR', 'Articulo que se imprime por defecto'),
  (2, 'ENTREGA_PIE_PAGINA', 'Pie de pagina de las entregas a cuenta'),
  (3, 'ETIQ_ENVIO_PIE_PAG', 'Pie de pagina de las etiquetas de envio'),
  (4, 'FACTURA_DATOS_EMP', 'Datos de la empresa en las facturas'),
  (5, 'FACTURA_PIE_PAGINA', 'Pie de pagina de las facturas'),
  (6, 'GENERAR_REF_COMB', 'Generar la referencia de las combinaciones'),
  (7, 'IMPRIMIR_CON_EXE', 'Imprimir los tickets con el programa de la impresora fiscal'),
  (8, 'MOSTRAR_OBS_FAC_CLI', 'Mostrar las observaciones en las facturas'),
  (9, 'MOSTRAR_OBS_TICKET', 'Mostrar las observaciones en los tickets'),
  (10, 'OBTENER_DTO_ONLINE', 'Obtener el descuento de la tienda online'),
  (11, 'PEDIDO_PIE_PAG', 'Pie de pagina de los pedidos'),
  (12, 'PRESUPUESTO_PIE_PAG', 'Pie de pagina de los presupuestos'),
  (13, 'TEMPORADA_CONFIG', 'Temporada de los articulos nuevos'),
  (14, 'TICKETS_CONTROL_STOCK_NEG', 'Avisar de stock negativo en los tickets'),
  (15, 'TICKETS_FOCO_CLIENTE', 'Foco en el cliente al abrir un ticket'),
  (16, 'TICKETS_NUEVO_TRAS_COB', 'Nuevo ticket tras cobrar');

-- parametros_valores (one value each, with no date window)
INSERT IGNORE INTO parametros_valores (id, id_parametro, valor, fecha_desde, fecha_hasta) VALUES
  (1, 1, '', NULL, NULL),
  (2, 2, '', NULL, NULL),
  (3, 3, '', NULL, NULL),
  (4, 4, 'TPV', NULL, NULL),
  (5, 5, '', NULL, NULL),
  (6, 6, 'N', NULL, NULL),
  (7, 7, '', NULL, NULL),
  (8, 8, 'N', NULL, NULL),
  (9, 9, 'N', NULL, NULL),
  (10, 10, 'N', NULL, NULL),
  (11, 11, '', NULL, NULL),
  (12, 12, '', NULL, NULL),
  (13, 13, '', NULL, NULL),
  (14, 14, 'N', NULL, NULL),
  (15, 15, 'N', NULL, NULL),
  (16, 16, 'S', NULL, NULL);

-- proveedores
INSERT IGNORE INTO proveedores (id, nombre, activo) VALUES
  (1, 'Proveedor generico', 1);

-- terminales (terminal name 'localhost' for now)
INSERT IGNORE INTO terminales (id, terminal, id_caja, id_almacen) VALUES
  (1, 'localhost', 1, 1);

-- usuarios: clave is the client's Encriptacion.md5encrypt("admin"), kept exactly as it produces it
INSERT IGNORE INTO usuarios (id, usuario, clave) VALUES
  (1, 'admin', '21232F297A57A5A743894A0E4A801F');
