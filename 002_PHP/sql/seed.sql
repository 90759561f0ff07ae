-- Reference rows the TPV screens need to start. Explicit ids with INSERT IGNORE, so running it
-- again keeps the existing rows (and any edits made to them) unchanged.
-- Tables in alphabetical order, as in schema.sql; add new blocks in place.

SET NAMES utf8mb4;
USE tpv_auto;

-- almacenes
INSERT IGNORE INTO almacenes (id, nombre, referencia, id_direccion) VALUES
  (1, 'Almacen principal', 'ALM1', NULL);

-- apl_botones (every screen the client's menu opens: Paquete "TPV", Control = the screen's class;
-- icono names a file of 001_TPV/Icons/16 and /32)
INSERT IGNORE INTO apl_botones (id, id_submenu, descripcion_corta, descripcion_larga, informacion, icono, control, paquete, acceso_rapido, orden) VALUES
  (1, 1, 'Pantalla principal', 'Accesos directos a las tareas más usadas', NULL, 'home', 'uc_principal', 'TPV', NULL, 1),
  (2, 2, 'Tickets', 'Venta en el punto de venta: tickets, cobro, devoluciones', NULL, 'tickets', 'uc_tickets', 'TPV', NULL, 1),
  (3, 2, 'Presupuestos', 'Presupuestos a clientes', NULL, 'presupuesto', 'uc_presupuestos', 'TPV', NULL, 2),
  (4, 2, 'Facturas de clientes', 'Facturas emitidas a clientes', NULL, 'fra_cli', 'uc_fra_cli', 'TPV', NULL, 3),
  (5, 2, 'Pedidos online', 'Pedidos de la tienda online', NULL, 'pedidos_online', 'uc_pedidos_online', 'TPV', NULL, 4),
  (6, 3, 'Clientes', 'Clientes y sus direcciones', NULL, 'clientes', 'uc_clientes', 'TPV', NULL, 1),
  (7, 4, 'Entradas', 'Entradas de mercancía de proveedores', NULL, 'entradas', 'uc_entrada', 'TPV', NULL, 1),
  (8, 4, 'Facturas de proveedores', 'Facturas recibidas de proveedores', NULL, 'fra_pro', 'uc_fra_pro', 'TPV', NULL, 2),
  (9, 5, 'Traspasos', 'Traspasos entre almacenes', NULL, 'traspasos', 'uc_traspasos', 'TPV', NULL, 1),
  (10, 5, 'Movimientos de almacén', 'Entradas, salidas y regularizaciones de stock', NULL, 'mov_almacen', 'uc_mov_almacen', 'TPV', NULL, 2),
  (11, 5, 'Inventarios', 'Recuento de existencias', NULL, 'inventario', 'uc_inventarios', 'TPV', NULL, 3),
  (12, 6, 'Listado de stock', 'Existencias y valoración por almacén', NULL, 'listado_stock', 'uc_listado_stock', 'TPV', NULL, 1),
  (13, 7, 'Abrir/Cerrar caja', 'Apertura y cierre de la caja de este terminal', NULL, 'caja', 'uc_abrir_cerrar_caja', 'TPV', NULL, 1),
  (14, 7, 'Movimientos de caja', 'Entradas y salidas de dinero de la caja abierta', NULL, 'movimientos', 'uc_mov_caja', 'TPV', NULL, 2),
  (15, 7, 'Consulta de movimientos de caja', 'Movimientos de dinero de las cajas', NULL, 'cajas_movimientos', 'uc_cajas_movimientos', 'TPV', NULL, 3),
  (16, 8, 'Cartera', 'Cobros y pagos con su vencimiento', NULL, 'cartera', 'uc_cartera', 'TPV', NULL, 1),
  (17, 9, 'Categorías', 'Árbol de categorías de los artículos', NULL, 'categorias', 'uc_categorias', 'TPV', NULL, 1),
  (18, 9, 'Opciones', 'Opciones de los artículos (talla, color...)', NULL, 'opciones', 'uc_opciones', 'TPV', NULL, 2),
  (19, 10, 'Almacenes', 'Almacenes y tiendas, con la cabecera y el pie de sus tickets', NULL, 'almacenes', 'uc_almacenes', 'TPV', NULL, 1),
  (20, 10, 'Formas de pago', 'Formas de pago de los tickets', NULL, 'forma_pago', 'uc_formas_pago', 'TPV', NULL, 2),
  (21, 11, 'Cajas', 'Cajas registradoras de cada almacén', NULL, 'cajas', 'uc_cajas', 'TPV', NULL, 1),
  (22, 11, 'Terminales', 'Ordenadores de venta, con su caja, su almacén y su cajón', NULL, 'terminales', 'uc_terminales', 'TPV', NULL, 2),
  (23, 12, 'Parámetros', 'Valores de los parámetros de la aplicación', NULL, 'parametros', 'uc_parametros_valor', 'TPV', NULL, 1),
  (24, 12, 'Botones por rol', 'Botones del menú que ve cada rol', NULL, 'botones_rol', 'uc_botones_rol', 'TPV', NULL, 2),
  (25, 12, 'Auditoría', 'Registro de las acciones de los usuarios', NULL, 'auditoria', 'uc_auditoria', 'TPV', NULL, 3),
  (26, 13, 'Listado de ventas', 'Tickets de un periodo y un almacén, con sus unidades y su total', NULL, 'listado_ventas', 'uc_listado_ventas', 'TPV', NULL, 1);

-- apl_menus (the client's menu bar, in this order; mainface puts each menu's buttons in it)
INSERT IGNORE INTO apl_menus (id, descripcion, orden) VALUES
  (1, 'Inicio', 1),
  (2, 'Ventas', 2),
  (3, 'Compras', 3),
  (4, 'Almacén', 4),
  (5, 'Caja', 5),
  (6, 'Maestros', 6),
  (7, 'Configuración', 7);

-- apl_submenus (groups of buttons in each menu; icono names a file of 001_TPV/Icons/16 and /32)
INSERT IGNORE INTO apl_submenus (id, id_menu, descripcion, orden, icono) VALUES
  (1, 1, 'Inicio', 1, 'home'),
  (2, 2, 'Documentos de venta', 1, 'venta'),
  (3, 2, 'Clientes', 2, 'clientes'),
  (4, 3, 'Documentos de compra', 1, 'entradas'),
  (5, 4, 'Movimientos de almacén', 1, 'traspasos'),
  (6, 4, 'Consultas', 2, 'listado_stock'),
  (7, 5, 'Caja', 1, 'caja'),
  (8, 5, 'Cobros y pagos', 2, 'cartera'),
  (9, 6, 'Artículos', 1, 'categorias'),
  (10, 6, 'Tienda', 2, 'almacenes'),
  (11, 7, 'Puestos de venta', 1, 'terminales'),
  (12, 7, 'Aplicación', 2, 'parametros'),
  (13, 2, 'Consultas de ventas', 3, 'listado_ventas');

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

-- cajas_movimientos_tipos (money in, money out, and a payment on account that makes a voucher)
INSERT IGNORE INTO cajas_movimientos_tipos (id, descripcion, signo, id_vale_tipo) VALUES
  (1, 'Entrada de dinero', 1, NULL),
  (2, 'Salida de dinero', -1, NULL),
  (3, 'Entrega a cuenta', 1, 1);

-- categorias
INSERT IGNORE INTO categorias (id, descripcion, activo, id_depende) VALUES
  (1, 'General', 1, NULL);

-- doc_estados (each flow: Borrador, the first; Confirmado; Anulado, which locks the document)
INSERT IGNORE INTO doc_estados (id, id_flujo, estado, icono, confirmado, bloquear_doc) VALUES
  (1, 1, 'Borrador', 'page_edit', 0, 0),
  (2, 1, 'Confirmado', 'accept', 1, 0),
  (3, 1, 'Anulado', 'cancel', 0, 1),
  (4, 2, 'Borrador', 'page_edit', 0, 0),
  (5, 2, 'Confirmado', 'accept', 1, 0),
  (6, 2, 'Anulado', 'cancel', 0, 1),
  (7, 3, 'Borrador', 'page_edit', 0, 0),
  (8, 3, 'Confirmado', 'accept', 1, 0),
  (9, 3, 'Anulado', 'cancel', 0, 1),
  (10, 4, 'Borrador', 'page_edit', 0, 0),
  (11, 4, 'Confirmado', 'accept', 1, 0),
  (12, 4, 'Anulado', 'cancel', 0, 1),
  (13, 5, 'Borrador', 'page_edit', 0, 0),
  (14, 5, 'Confirmado', 'accept', 1, 0),
  (15, 5, 'Anulado', 'cancel', 0, 1),
  (16, 6, 'Borrador', 'page_edit', 0, 0),
  (17, 6, 'Confirmado', 'accept', 1, 0),
  (18, 6, 'Anulado', 'cancel', 0, 1),
  (19, 7, 'Borrador', 'page_edit', 0, 0),
  (20, 7, 'Confirmado', 'accept', 1, 0),
  (21, 7, 'Anulado', 'cancel', 0, 1),
  (22, 8, 'Borrador', 'page_edit', 0, 0),
  (23, 8, 'Confirmado', 'accept', 1, 0),
  (24, 8, 'Anulado', 'cancel', 0, 1),
  (25, 9, 'Borrador', 'page_edit', 0, 0),
  (26, 9, 'Confirmado', 'accept', 1, 0),
  (27, 9, 'Anulado', 'cancel', 0, 1);

-- doc_estados_transiciones (each flow: Borrador -> Confirmado -> Anulado, no permission needed)
INSERT IGNORE INTO doc_estados_transiciones (id, id_estado_origen, id_estado_destino, permiso_requerido) VALUES
  (1, 1, 2, NULL),
  (2, 2, 3, NULL),
  (3, 4, 5, NULL),
  (4, 5, 6, NULL),
  (5, 7, 8, NULL),
  (6, 8, 9, NULL),
  (7, 10, 11, NULL),
  (8, 11, 12, NULL),
  (9, 13, 14, NULL),
  (10, 14, 15, NULL),
  (11, 16, 17, NULL),
  (12, 17, 18, NULL),
  (13, 19, 20, NULL),
  (14, 20, 21, NULL),
  (15, 22, 23, NULL),
  (16, 23, 24, NULL),
  (17, 25, 26, NULL),
  (18, 26, 27, NULL);

-- doc_tipos (one per document of the client, each with its own flow)
INSERT IGNORE INTO doc_tipos (id, codigo_doc, id_flujo) VALUES
  (1, 'ticketDto', 1),
  (2, 'entradaDto', 2),
  (3, 'traspasoDto', 3),
  (4, 'fraCliDto', 4),
  (5, 'fraProDto', 5),
  (6, 'presupuestoDto', 6),
  (7, 'pedidoDto', 7),
  (8, 'movAlmacenDto', 8),
  (9, 'inventarioDto', 9);

-- etiquetas (the label reports of 001_TPV/reports: the articles' labels, the online orders' shipping labels)
INSERT IGNORE INTO etiquetas (id, fichero, envio) VALUES
  (1, 'etiquetas.rdlc', 0),
  (2, 'etiqueta_envio.rdlc', 1);

-- fabricantes
INSERT IGNORE INTO fabricantes (id, nombre, activo) VALUES
  (1, 'Fabricante generico', 1);

-- formas_pago
INSERT IGNORE INTO formas_pago (id, forma_pago, es_efectivo, acceso_rapido) VALUES
  (1, 'Efectivo', 1, NULL),
  (2, 'Tarjeta', 0, NULL);

-- impuestos
INSERT IGNORE INTO impuestos (id, descripcion, activo, por_imp) VALUES
  (1, 'IVA 21%', 1, 21.0000);

-- mov_almacen_tipos (the stock movement types uc_mov_almacen offers)
INSERT IGNORE INTO mov_almacen_tipos (id, descripcion, signo) VALUES
  (1, 'Entrada', 1),
  (2, 'Salida', -1),
  (3, 'Regularizacion', 0);

-- paises
INSERT IGNORE INTO paises (id, pais) VALUES
  (1, 'España');

-- parametros (the codes that Parametros.getParametro is asked for; IMP_/IMPR_ name the report file of
-- each print of a ticket (etiquetasHelper); the permissions that Permisos.getPermiso reads: 1 allows,
-- 0 or no value does not, TICKETS_DTO_MAXIMO is the highest discount (%) of a ticket line)
INSERT IGNORE INTO parametros (id, cod_parametro, descripcion) VALUES
  (1, 'DEF_ARTICULO_IMPR', 'Articulo que se imprime por defecto'),
  (2, 'ENTREGA_PIE_PAGINA', 'Pie de pagina de las entregas a cuenta'),
  (3, 'ETIQ_ENVIO_PIE_PAG', 'Pie de pagina de las etiquetas de envio'),
  (4, 'FACTURA_DATOS_EMP', 'Datos de la empresa en las facturas'),
  (5, 'FACTURA_PIE_PAGINA', 'Pie de pagina de las facturas'),
  (6, 'GENERAR_REF_COMB', 'Generar la referencia de las combinaciones'),
  (7, 'IMPRIMIR_CON_EXE', 'Imprimir los tickets con el programa de la impresora fiscal'),
  (17, 'IMPR_EC', 'Informe de las entregas a cuenta'),
  (18, 'IMPR_FACTURA_CLI', 'Informe de las facturas de los tickets'),
  (19, 'IMPR_TICKET', 'Informe de los tickets'),
  (20, 'IMP_TICKET_REGALO', 'Informe de los tickets regalo'),
  (8, 'MOSTRAR_OBS_FAC_CLI', 'Mostrar las observaciones en las facturas'),
  (9, 'MOSTRAR_OBS_TICKET', 'Mostrar las observaciones en los tickets'),
  (10, 'OBTENER_DTO_ONLINE', 'Obtener el descuento de la tienda online'),
  (21, 'OCULTAR_PROVEEDORES', 'Permiso: ocultar los proveedores'),
  (11, 'PEDIDO_PIE_PAG', 'Pie de pagina de los pedidos'),
  (12, 'PRESUPUESTO_PIE_PAG', 'Pie de pagina de los presupuestos'),
  (13, 'TEMPORADA_CONFIG', 'Temporada de los articulos nuevos'),
  (22, 'TICKETS_ABRIR_CAJA', 'Permiso: abrir la caja'),
  (23, 'TICKETS_CERRAR_CAJA', 'Permiso: cerrar la caja'),
  (14, 'TICKETS_CONTROL_STOCK_NEG', 'Avisar de stock negativo en los tickets'),
  (24, 'TICKETS_DTO_MAXIMO', 'Permiso: descuento maximo (%) de una linea de ticket'),
  (15, 'TICKETS_FOCO_CLIENTE', 'Foco en el cliente al abrir un ticket'),
  (25, 'TICKETS_MOVIMIENTOS_CAJA', 'Permiso: movimientos de caja'),
  (16, 'TICKETS_NUEVO_TRAS_COB', 'Nuevo ticket tras cobrar'),
  (26, 'TICKETS_TOCAR_CANTIDAD_TICKET', 'Permiso: cambiar la cantidad de una linea de ticket'),
  (27, 'TICKETS_TOCAR_PRECIOS', 'Permiso: cambiar los precios de un ticket'),
  (28, 'TOCAR_ALM_EN_ENTRADAS', 'Permiso: cambiar el almacen de las entradas'),
  (29, 'TOCAR_ALM_EN_FRA_CLI', 'Permiso: cambiar el almacen de las facturas de clientes'),
  (30, 'TOCAR_ALM_EN_FRA_PRO', 'Permiso: cambiar el almacen de las facturas de proveedores'),
  (31, 'TOCAR_ALM_EN_INVENTARIOS', 'Permiso: cambiar el almacen de los inventarios'),
  (32, 'TOCAR_ALM_EN_MOV_ALMACEN', 'Permiso: cambiar el almacen de los movimientos de almacen'),
  (33, 'TOCAR_ALM_EN_PRESUPUESTOS', 'Permiso: cambiar el almacen de los presupuestos'),
  (34, 'TOCAR_ALM_EN_TICKETS', 'Permiso: cambiar el almacen de los tickets'),
  (35, 'TOCAR_ALM_EN_TRASPASOS', 'Permiso: cambiar el almacen de los traspasos');

-- parametros_valores (one value each, with no date window; yes and no in the code's words, SI and NO)
INSERT IGNORE INTO parametros_valores (id, id_parametro, valor, fecha_desde, fecha_hasta) VALUES
  (1, 1, '', NULL, NULL),
  (2, 2, '', NULL, NULL),
  (3, 3, '', NULL, NULL),
  (4, 4, 'TPV', NULL, NULL),
  (5, 5, '', NULL, NULL),
  (6, 6, 'NO', NULL, NULL),
  (7, 7, '', NULL, NULL),
  (17, 17, 'entrega_cuenta.rdlc', NULL, NULL),
  (18, 18, 'factura.rdlc', NULL, NULL),
  (19, 19, 'ticket.rdlc', NULL, NULL),
  (20, 20, 'ticket_regalo.rdlc', NULL, NULL),
  (8, 8, 'NO', NULL, NULL),
  (9, 9, 'NO', NULL, NULL),
  (10, 10, 'NO', NULL, NULL),
  (21, 21, '0', NULL, NULL),
  (11, 11, '', NULL, NULL),
  (12, 12, '', NULL, NULL),
  (13, 13, '', NULL, NULL),
  (22, 22, '1', NULL, NULL),
  (23, 23, '1', NULL, NULL),
  (14, 14, 'NO', NULL, NULL),
  (24, 24, '100', NULL, NULL),
  (15, 15, 'NO', NULL, NULL),
  (25, 25, '1', NULL, NULL),
  (16, 16, 'SI', NULL, NULL),
  (26, 26, '1', NULL, NULL),
  (27, 27, '1', NULL, NULL),
  (28, 28, '1', NULL, NULL),
  (29, 29, '1', NULL, NULL),
  (30, 30, '1', NULL, NULL),
  (31, 31, '1', NULL, NULL),
  (32, 32, '1', NULL, NULL),
  (33, 33, '1', NULL, NULL),
  (34, 34, '1', NULL, NULL),
  (35, 35, '1', NULL, NULL);

-- proveedores
INSERT IGNORE INTO proveedores (id, nombre, activo) VALUES
  (1, 'Proveedor generico', 1);

-- provincias (those of Spain; the id is the province's INE code, the first two digits of its postcodes)
INSERT IGNORE INTO provincias (id, id_pais, provincia) VALUES
  (1, 1, 'Álava'),
  (2, 1, 'Albacete'),
  (3, 1, 'Alicante'),
  (4, 1, 'Almería'),
  (5, 1, 'Ávila'),
  (6, 1, 'Badajoz'),
  (7, 1, 'Illes Balears'),
  (8, 1, 'Barcelona'),
  (9, 1, 'Burgos'),
  (10, 1, 'Cáceres'),
  (11, 1, 'Cádiz'),
  (12, 1, 'Castellón'),
  (13, 1, 'Ciudad Real'),
  (14, 1, 'Córdoba'),
  (15, 1, 'A Coruña'),
  (16, 1, 'Cuenca'),
  (17, 1, 'Girona'),
  (18, 1, 'Granada'),
  (19, 1, 'Guadalajara'),
  (20, 1, 'Gipuzkoa'),
  (21, 1, 'Huelva'),
  (22, 1, 'Huesca'),
  (23, 1, 'Jaén'),
  (24, 1, 'León'),
  (25, 1, 'Lleida'),
  (26, 1, 'La Rioja'),
  (27, 1, 'Lugo'),
  (28, 1, 'Madrid'),
  (29, 1, 'Málaga'),
  (30, 1, 'Murcia'),
  (31, 1, 'Navarra'),
  (32, 1, 'Ourense'),
  (33, 1, 'Asturias'),
  (34, 1, 'Palencia'),
  (35, 1, 'Las Palmas'),
  (36, 1, 'Pontevedra'),
  (37, 1, 'Salamanca'),
  (38, 1, 'Santa Cruz de Tenerife'),
  (39, 1, 'Cantabria'),
  (40, 1, 'Segovia'),
  (41, 1, 'Sevilla'),
  (42, 1, 'Soria'),
  (43, 1, 'Tarragona'),
  (44, 1, 'Teruel'),
  (45, 1, 'Toledo'),
  (46, 1, 'Valencia'),
  (47, 1, 'Valladolid'),
  (48, 1, 'Bizkaia'),
  (49, 1, 'Zamora'),
  (50, 1, 'Zaragoza'),
  (51, 1, 'Ceuta'),
  (52, 1, 'Melilla');

-- roles
INSERT IGNORE INTO roles (id, descripcion) VALUES
  (1, 'Administrador'),
  (2, 'Vendedor');

-- terminales (the client takes as its terminal the one named after the computer's host name; the README
-- says how to give terminal 1 this computer's name)
INSERT IGNORE INTO terminales (id, terminal, id_caja, id_almacen) VALUES
  (1, 'localhost', 1, 1);

-- usuarios: clave is the client's Encriptacion.md5encrypt("admin"), the MD5 in upper-case hex
INSERT IGNORE INTO usuarios (id, usuario, clave, es_admin) VALUES
  (1, 'admin', '21232F297A57A5A743894A0E4A801FC3', 1);

-- vales_tipos
INSERT IGNORE INTO vales_tipos (id, descripcion) VALUES
  (1, 'Entrega a cuenta'),
  (2, 'Devolucion');

