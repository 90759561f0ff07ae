-- Schema of the TPVWS server database, as used by the DAOs in 002_PHP/src.
-- Each table holds exactly the columns its DAO maps in obtenerMap() (and the columns other DAOs
-- join on). BDMysql.nuevo inserts only the non-empty fields and reads the row back with
-- "select * from T where id=<insert id>", so every table has an AUTO_INCREMENT key and an `id`
-- column, and all other columns are nullable; BOOLEANO columns default to 0 because false is
-- never inserted.
-- Column types: ENTERO INT, CADENA VARCHAR(255) (TEXT where whole requests or exception texts are
-- stored), DECIMAL DECIMAL(15,4), BOOLEANO TINYINT(1), FECHA DATE.
-- Safe to run more than once. Tables are in alphabetical order; add new ones in place.

CREATE DATABASE IF NOT EXISTS tpv_auto CHARACTER SET utf8mb4;

-- The server connects as tpv with the password written in BDMysql.cs.
CREATE USER IF NOT EXISTS 'tpv'@'localhost' IDENTIFIED BY 'YOUR_DB_PASSWORD';
CREATE USER IF NOT EXISTS 'tpv'@'127.0.0.1' IDENTIFIED BY 'YOUR_DB_PASSWORD';
ALTER USER 'tpv'@'localhost' IDENTIFIED BY 'YOUR_DB_PASSWORD';
ALTER USER 'tpv'@'127.0.0.1' IDENTIFIED BY 'YOUR_DB_PASSWORD';
GRANT ALL ON tpv_auto.* TO 'tpv'@'localhost';
GRANT ALL ON tpv_auto.* TO 'tpv'@'127.0.0.1';

USE tpv_auto;

-- almacenDao
CREATE TABLE IF NOT EXISTS almacenes (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  id_direccion INT NULL,
  cabecera_ticket TEXT NULL,
  pie_ticket TEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- botonDao
CREATE TABLE IF NOT EXISTS apl_botones (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_submenu INT NULL,
  descripcion_corta VARCHAR(255) NULL,
  descripcion_larga VARCHAR(255) NULL,
  informacion VARCHAR(255) NULL,
  icono VARCHAR(255) NULL,
  control VARCHAR(255) NULL,
  paquete VARCHAR(255) NULL,
  acceso_rapido VARCHAR(255) NULL,
  orden INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- menuDao
CREATE TABLE IF NOT EXISTS apl_menus (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  orden INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- submenuDao
CREATE TABLE IF NOT EXISTS apl_submenus (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_menu INT NULL,
  descripcion VARCHAR(255) NULL,
  orden INT NULL,
  icono VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- archivoDao (a document's attachments; base64 holds the whole file)
CREATE TABLE IF NOT EXISTS archivos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_documento INT NULL,
  id_usuario INT NULL,
  nombre VARCHAR(255) NULL,
  nombre_interno VARCHAR(255) NULL,
  descripcion VARCHAR(1024) NULL,
  extension VARCHAR(255) NULL,
  base64 LONGTEXT NULL,
  size_mb DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- valorDao (tpv_valorDao.cs); id_art_opcion points to art_opciones.id
CREATE TABLE IF NOT EXISTS art_opc_valores (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  id_art_opcion INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- opcionDao
CREATE TABLE IF NOT EXISTS art_opciones (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- articuloDao; also joined by articuloDetDao (articulos.id, articulos.denominacion)
CREATE TABLE IF NOT EXISTS articulos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  denominacion VARCHAR(255) NULL,
  descripcion VARCHAR(255) NULL,
  id_proveedor INT NULL,
  id_fabricante INT NULL,
  id_categoria INT NULL,
  id_impuesto INT NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0,
  id_temporada INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- articuloDetDao (nuevo deletes "unico = 1 AND id_articulo = X" first; id_imagen points to
-- imagenes.id, the picture whose archivo_original the detail answers as Url)
CREATE TABLE IF NOT EXISTS articulos_det (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  precio_venta DECIMAL(15,4) NULL,
  precio_compra DECIMAL(15,4) NULL,
  codebar VARCHAR(255) NULL,
  referencia_prov VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  id_articulo INT NULL,
  unico TINYINT(1) NOT NULL DEFAULT 0,
  id_imagen INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- artDetOpcValDao; also deleted from by articuloDetDao.eliminar. The map has no Id: `id` is only
-- there for BDMysql.nuevo's read-back.
CREATE TABLE IF NOT EXISTS articulos_det_opc_valor (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_articulo_det INT NULL,
  id_art_opc_valor INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- auditoriaDao (id_usuario is mapped CADENA)
CREATE TABLE IF NOT EXISTS auditoria (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  tipo VARCHAR(255) NULL,
  programa VARCHAR(255) NULL,
  version VARCHAR(255) NULL,
  id_usuario VARCHAR(255) NULL,
  ordenador VARCHAR(255) NULL,
  ip VARCHAR(255) NULL,
  objeto VARCHAR(255) NULL,
  funcion VARCHAR(255) NULL,
  excepcion TEXT NULL,
  info TEXT NULL,
  id_auditoria_login INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- auditoriaBdDao (xml holds the whole request; fecha_envio/fecha_respuesta are microtime floats)
CREATE TABLE IF NOT EXISTS auditoria_bd (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  operacion VARCHAR(255) NULL,
  entidad VARCHAR(255) NULL,
  xml MEDIUMTEXT NULL,
  fecha_envio DOUBLE NULL,
  fecha_respuesta DOUBLE NULL,
  id_auditoria INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- avisoDao (joins avisos_usuarios for id_aviso_usuario and leido)
CREATE TABLE IF NOT EXISTS avisos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  aviso_tipo VARCHAR(255) NULL,
  descripcion TEXT NULL,
  fecha DATE NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- avisoUsuarioDao (one row per notice and user)
CREATE TABLE IF NOT EXISTS avisos_usuarios (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_aviso INT NULL,
  id_usuario INT NULL,
  leido INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- botonRolDao (joins apl_botones and roles for their names)
CREATE TABLE IF NOT EXISTS botones_roles (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_boton INT NULL,
  id_rol INT NULL,
  visible TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- cajaDao; also joined by ticketDao (cajas.id, cajas.id_almacen)
CREATE TABLE IF NOT EXISTS cajas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  caja VARCHAR(255) NULL,
  id_almacen INT NULL,
  saldo_apertura_defecto DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- cajaActividadDao (one row per opening of a cash register, abierta until it is closed; hora_apertura:
-- the opening's time, from which the closing counts the payments, tickets_pagos.hora)
CREATE TABLE IF NOT EXISTS cajas_actividad (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_caja INT NULL,
  abierta TINYINT(1) NOT NULL DEFAULT 0,
  fecha_apertura DATE NULL,
  hora_apertura DATETIME(6) NULL DEFAULT CURRENT_TIMESTAMP(6),
  fecha_cierre DATE NULL,
  id_usuario_apertura INT NULL,
  id_usuario_cierre INT NULL,
  saldo_apertura DECIMAL(15,4) NULL,
  saldo_cierre DECIMAL(15,4) NULL,
  saldo_dia_siguiente DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- cajaMovDao (money in or out of an activity; id_vale: the voucher the movement made)
CREATE TABLE IF NOT EXISTS cajas_movimientos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_caja_actividad INT NULL,
  id_caja_mov_tipo INT NULL,
  fecha DATE NULL,
  concepto VARCHAR(255) NULL,
  id_cliente INT NULL,
  id_vale INT NULL,
  importe DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- cajaMovTipoDao (signo: 1 money in, -1 money out; id_vale_tipo: the voucher each movement makes)
CREATE TABLE IF NOT EXISTS cajas_movimientos_tipos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  signo INT NULL,
  id_vale_tipo INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- carroDao.nuevo, one row per cart item (the code writes no cart id into it)
CREATE TABLE IF NOT EXISTS cart_row (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_product INT NULL,
  id_product_attribute INT NULL,
  quantity INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- carteraDao (the payment method's name is read from formas_pago)
CREATE TABLE IF NOT EXISTS cartera (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  fecha_vto DATE NULL,
  concepto VARCHAR(255) NULL,
  estado VARCHAR(255) NULL,
  id_forma_pago INT NULL,
  importe DECIMAL(15,4) NULL,
  observaciones VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- carroDao
CREATE TABLE IF NOT EXISTS carts (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_customer INT NULL,
  id_currency INT NULL,
  id_carrier INT NULL,
  id_lang INT NULL,
  id_shop INT NULL,
  id_shop_group INT NULL,
  id_address_delivery INT NULL,
  id_address_invoice INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- categoriaDao (id_depende points to categorias.id)
CREATE TABLE IF NOT EXISTS categorias (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0,
  id_depende INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- clienteDao
CREATE TABLE IF NOT EXISTS clientes (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(255) NULL,
  apellido1 VARCHAR(255) NULL,
  apellido2 VARCHAR(255) NULL,
  email VARCHAR(255) NULL,
  id_tratamiento INT NULL,
  fecha_nac DATE NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- direccionDao
CREATE TABLE IF NOT EXISTS direcciones (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_cliente INT NULL,
  alias VARCHAR(255) NULL,
  nombre VARCHAR(255) NULL,
  apellidos VARCHAR(255) NULL,
  empresa VARCHAR(255) NULL,
  nif VARCHAR(255) NULL,
  direccion VARCHAR(255) NULL,
  direccion2 VARCHAR(255) NULL,
  cp VARCHAR(255) NULL,
  ciudad VARCHAR(255) NULL,
  id_pais INT NULL,
  id_provincia INT NULL,
  telefono VARCHAR(255) NULL,
  movil VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- docEstadoDao (the states of each flow; a new document starts in its flow's lowest id)
CREATE TABLE IF NOT EXISTS doc_estados (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_flujo INT NULL,
  estado VARCHAR(255) NULL,
  icono VARCHAR(255) NULL,
  confirmado TINYINT(1) NOT NULL DEFAULT 0,
  bloquear_doc TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- docEstadoTransicionDao (the state changes allowed from each state)
CREATE TABLE IF NOT EXISTS doc_estados_transiciones (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_estado_origen INT NULL,
  id_estado_destino INT NULL,
  permiso_requerido VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- docEstadoTransicionLogDao (fecha_hora is the client's text, yyyy-MM-ddTHH:mm:ss)
CREATE TABLE IF NOT EXISTS doc_estados_transiciones_log (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_documento INT NULL,
  estado_origen VARCHAR(255) NULL,
  estado_destino VARCHAR(255) NULL,
  fecha_hora VARCHAR(19) NULL,
  usuario_login VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- docTipoDao (codigo_doc: the client's document DTO class, e.g. ticketDto)
CREATE TABLE IF NOT EXISTS doc_tipos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  codigo_doc VARCHAR(255) NULL,
  id_flujo INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- The documents of every type, numbered together: a new document takes the id of a new row as its
-- IdDocumento (column id_documento of its table), under which doc_estados_transiciones_log and
-- archivos keep its state history and its files
CREATE TABLE IF NOT EXISTS documentos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- empleadoDao
CREATE TABLE IF NOT EXISTS employees (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_lang INT NULL,
  passwd VARCHAR(255) NULL,
  lastname VARCHAR(255) NULL,
  firstname VARCHAR(255) NULL,
  email VARCHAR(255) NULL,
  active TINYINT(1) NOT NULL DEFAULT 0,
  id_profile INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- entradaDao
CREATE TABLE IF NOT EXISTS entradas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  ref_doc_prov VARCHAR(255) NULL,
  id_proveedor INT NULL,
  id_documento INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- entradaDao: the client's document base fields its first version lacks (IdEstado, Observaciones),
-- added to databases made before them
ALTER TABLE entradas ADD COLUMN IF NOT EXISTS id_estado INT NULL, ADD COLUMN IF NOT EXISTS observaciones TEXT NULL;

-- entradaLineaDao (joins impuestos on id_impuesto)
CREATE TABLE IF NOT EXISTS entradas_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_entrada INT NULL,
  id_articulo_det INT NULL,
  cantidad DECIMAL(15,4) NULL,
  precio_coste DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- etiquetaDao (the label templates: fichero is the report file; envio marks the shipping labels)
CREATE TABLE IF NOT EXISTS etiquetas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fichero VARCHAR(255) NULL,
  envio TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- fabricanteDao
CREATE TABLE IF NOT EXISTS fabricantes (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- formaPagoDao
CREATE TABLE IF NOT EXISTS formas_pago (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  forma_pago VARCHAR(255) NULL,
  es_efectivo TINYINT(1) NOT NULL DEFAULT 0,
  acceso_rapido VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- fraCliDao (movimientoDao: the document base columns first)
CREATE TABLE IF NOT EXISTS fras_cli (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  id_documento INT NULL,
  id_estado INT NULL,
  observaciones TEXT NULL,
  id_cliente INT NULL,
  fecha_contable DATE NULL,
  ref_ticket VARCHAR(255) NULL,
  forma_pago VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- fraCliLineaDao (movLineaDao: the line base columns; the texts as the line was saved)
CREATE TABLE IF NOT EXISTS fras_cli_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_fra_cli INT NULL,
  id_articulo INT NULL,
  id_articulo_det INT NULL,
  articulo VARCHAR(255) NULL,
  denominacion VARCHAR(255) NULL,
  opciones VARCHAR(255) NULL,
  codebar VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  cantidad DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL,
  precio_venta DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- fraProDao (movimientoDao: the document base columns first)
CREATE TABLE IF NOT EXISTS fras_pro (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  id_documento INT NULL,
  id_estado INT NULL,
  observaciones TEXT NULL,
  id_proveedor INT NULL,
  fecha_contable DATE NULL,
  ref_interna VARCHAR(255) NULL,
  ref_prov VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- fraProLineaDao (movLineaDao: the line base columns; the texts as the line was saved)
CREATE TABLE IF NOT EXISTS fras_pro_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_fra_pro INT NULL,
  id_articulo INT NULL,
  id_articulo_det INT NULL,
  articulo VARCHAR(255) NULL,
  denominacion VARCHAR(255) NULL,
  opciones VARCHAR(255) NULL,
  codebar VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  cantidad DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL,
  precio_coste DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- imagenDao (archivo_original: the picture's path or address); also read by articuloDetDao
CREATE TABLE IF NOT EXISTS imagenes (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  archivo_original TEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- impuestoDao; also joined by ticketLineaDao and entradaLineaDao (impuestos.id, impuestos.por_imp)
CREATE TABLE IF NOT EXISTS impuestos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0,
  por_imp DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- inventarioDao (movimientoDao: the document base columns first)
CREATE TABLE IF NOT EXISTS inventarios (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  id_documento INT NULL,
  id_estado INT NULL,
  observaciones TEXT NULL,
  log_error_captura TEXT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- inventarioLineaDao (movLineaDao: the line base columns; the texts as the line was saved)
CREATE TABLE IF NOT EXISTS inventarios_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_inventario INT NULL,
  id_articulo INT NULL,
  id_articulo_det INT NULL,
  articulo VARCHAR(255) NULL,
  denominacion VARCHAR(255) NULL,
  opciones VARCHAR(255) NULL,
  codebar VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  cantidad DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL,
  contadas DECIMAL(15,4) NULL,
  en_stock DECIMAL(15,4) NULL,
  fecha_hora_conteo VARCHAR(40) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- movAlmacenDao (movimientoDao: the document base columns first)
CREATE TABLE IF NOT EXISTS mov_almacen (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  id_documento INT NULL,
  id_estado INT NULL,
  observaciones TEXT NULL,
  id_mov_almacen_tipo INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- movAlmacenLineaDao (movLineaDao: the line base columns; the texts as the line was saved)
CREATE TABLE IF NOT EXISTS mov_almacen_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_mov_almacen INT NULL,
  id_articulo INT NULL,
  id_articulo_det INT NULL,
  articulo VARCHAR(255) NULL,
  denominacion VARCHAR(255) NULL,
  opciones VARCHAR(255) NULL,
  codebar VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  cantidad DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- movAlmacenTipoDao (signo: 1 quantities positive, -1 negative, 0 either)
CREATE TABLE IF NOT EXISTS mov_almacen_tipos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  signo INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketEstadoDao
CREATE TABLE IF NOT EXISTS order_histories (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_order_state INT NULL,
  id_order INT NULL,
  id_employee INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- paisDao
CREATE TABLE IF NOT EXISTS paises (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  pais VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- parametroDao
CREATE TABLE IF NOT EXISTS parametros (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cod_parametro VARCHAR(255) NULL,
  descripcion VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- parametroValorDao (joins parametros for cod_parametro)
CREATE TABLE IF NOT EXISTS parametros_valores (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_parametro INT NULL,
  valor VARCHAR(255) NULL,
  fecha_desde DATE NULL,
  fecha_hasta DATE NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pedidoDao (movimientoDao: the document base columns first)
CREATE TABLE IF NOT EXISTS pedidos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  id_documento INT NULL,
  id_estado INT NULL,
  observaciones TEXT NULL,
  id_cliente INT NULL,
  id_direccion_envio INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- pedidoLineaDao (movLineaDao: the line base columns; the texts as the line was saved)
CREATE TABLE IF NOT EXISTS pedidos_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_pedido INT NULL,
  id_articulo INT NULL,
  id_articulo_det INT NULL,
  articulo VARCHAR(255) NULL,
  denominacion VARCHAR(255) NULL,
  opciones VARCHAR(255) NULL,
  codebar VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  cantidad DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL,
  precio_venta DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- presupuestoDao (movimientoDao: the document base columns first)
CREATE TABLE IF NOT EXISTS presupuestos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_almacen INT NULL,
  id_documento INT NULL,
  id_estado INT NULL,
  observaciones TEXT NULL,
  id_caja INT NULL,
  id_cliente INT NULL,
  id_ticket INT NULL,
  id_usuario INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- presupuestoLineaDao (movLineaDao: the line base columns; the texts as the line was saved)
CREATE TABLE IF NOT EXISTS presupuestos_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_presupuesto INT NULL,
  id_articulo INT NULL,
  id_articulo_det INT NULL,
  articulo VARCHAR(255) NULL,
  denominacion VARCHAR(255) NULL,
  opciones VARCHAR(255) NULL,
  codebar VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  cantidad DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto INT NULL,
  precio_venta DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- proveedorDao
CREATE TABLE IF NOT EXISTS proveedores (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- provinciaDao
CREATE TABLE IF NOT EXISTS provincias (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_pais INT NULL,
  provincia VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- rolDao
CREATE TABLE IF NOT EXISTS roles (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- stockArtDao. The map's key is id_stock_available; `id` mirrors it (virtual column) because
-- BDMysql.nuevo reads the new row back with "where id=<insert id>". id_product_attribute defaults
-- to 0: an insert leaves out a 0 (empty) combination, but modificar matches on
-- "id_product_attribute = 0" for articles without combinations.
CREATE TABLE IF NOT EXISTS stock_available (
  id_stock_available INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id INT AS (id_stock_available) VIRTUAL,
  id_product INT NULL,
  id_product_attribute INT NOT NULL DEFAULT 0,
  id_shop INT NULL,
  id_shop_group INT NULL,
  quantity INT NULL,
  depends_on_stock INT NULL,
  out_of_stock INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- listadoStockDao: a view (read only) of stock_available, one row per shop (the warehouse), product
-- (the article) and combination (the article detail; 0 for an article without combinations, whose
-- detail is its only one), with the names the listing shows and filters by; the option is its
-- values' names.
CREATE OR REPLACE VIEW stock_listado AS
SELECT s.id_stock_available AS id,
  s.id_shop AS id_almacen,
  almacenes.referencia AS almacen,
  categorias.descripcion AS categoria,
  s.id_product AS id_articulo,
  d.id AS id_articulo_det,
  articulos.denominacion AS articulo,
  (SELECT GROUP_CONCAT(v.descripcion ORDER BY v.id SEPARATOR ' ') FROM articulos_det_opc_valor ov
     INNER JOIN art_opc_valores v ON v.id = ov.id_art_opc_valor WHERE ov.id_articulo_det = d.id) AS opcion,
  d.codebar AS codebar,
  d.referencia AS referencia,
  d.referencia_prov AS ref_prov,
  proveedores.nombre AS proveedor,
  d.precio_compra AS precio_compra,
  s.quantity AS stock,
  s.quantity * d.precio_compra AS valoracion
FROM stock_available s
LEFT JOIN almacenes ON almacenes.id = s.id_shop
LEFT JOIN articulos ON articulos.id = s.id_product
LEFT JOIN categorias ON categorias.id = articulos.id_categoria
LEFT JOIN proveedores ON proveedores.id = articulos.id_proveedor
LEFT JOIN articulos_det d ON d.id = IF(s.id_product_attribute <> 0, s.id_product_attribute,
  (SELECT MIN(x.id) FROM articulos_det x WHERE x.id_articulo = s.id_product));

-- Stock.cs: what each confirmed document moved (cantidad, added to the stock_available row), to
-- undo it when the document leaves its confirmed state; documento is its entity (ticketDto ...)
CREATE TABLE IF NOT EXISTS stock_movimientos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  documento VARCHAR(255) NULL,
  id_documento INT NULL,
  id_stock_available INT NULL,
  cantidad DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- temporadaDao
CREATE TABLE IF NOT EXISTS temporadas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cod_temporada VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- terminalDao
CREATE TABLE IF NOT EXISTS terminales (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminal VARCHAR(255) NULL,
  id_caja INT NULL,
  id_almacen INT NULL,
  apertura_cajon VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketDao (joins cajas on id_caja for cajas.id_almacen)
CREATE TABLE IF NOT EXISTS tickets (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_cliente INT NULL,
  id_caja INT NULL,
  id_usuario INT NULL,
  id_documento INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketDao: the client's document base fields its first version lacks (IdEstado, Observaciones),
-- added to databases made before them
ALTER TABLE tickets ADD COLUMN IF NOT EXISTS id_estado INT NULL, ADD COLUMN IF NOT EXISTS observaciones TEXT NULL;

-- ticketLineaDao (joins impuestos on id_impuesto; id_impuesto is mapped DECIMAL)
CREATE TABLE IF NOT EXISTS tickets_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_ticket INT NULL,
  id_articulo_det INT NULL,
  cantidad DECIMAL(15,4) NULL,
  precio_venta DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto DECIMAL(15,4) NULL,
  id_linea_devolucion INT NULL,
  id_motivo_devolucion INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketPagoDao
CREATE TABLE IF NOT EXISTS tickets_pagos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_ticket INT NULL,
  id_forma_pago INT NULL,
  importe DECIMAL(15,4) NULL,
  fecha DATE NULL DEFAULT (CURDATE()),
  hora DATETIME(6) NULL DEFAULT CURRENT_TIMESTAMP(6)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- traspasoDao
CREATE TABLE IF NOT EXISTS traspasos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_almacen INT NULL,
  id_almacen_destino INT NULL,
  fecha DATE NULL,
  id_documento INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- traspasoDao: the client's document base fields its first version lacks (IdEstado, Observaciones),
-- added to databases made before them
ALTER TABLE traspasos ADD COLUMN IF NOT EXISTS id_estado INT NULL, ADD COLUMN IF NOT EXISTS observaciones TEXT NULL;

-- traspasoLineaDao
CREATE TABLE IF NOT EXISTS traspasos_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_traspaso INT NULL,
  id_articulo_det INT NULL,
  cantidad DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- usuarioDao
CREATE TABLE IF NOT EXISTS usuarios (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  usuario VARCHAR(255) NULL,
  clave VARCHAR(255) NULL,
  es_admin TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- valeDao
CREATE TABLE IF NOT EXISTS vales (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_vale_tipo INT NULL,
  id_cliente INT NULL,
  importe DECIMAL(15,4) NULL,
  fecha DATE NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- valeTipoDao
CREATE TABLE IF NOT EXISTS vales_tipos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- WarehouseProductLocationDao. The map's key is id_warehouse_product_location; `id` mirrors it
-- (virtual column) because BDMysql.nuevo reads the new row back with "where id=<insert id>".
CREATE TABLE IF NOT EXISTS warehouse_product_location (
  id_warehouse_product_location INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id INT AS (id_warehouse_product_location) VIRTUAL,
  id_product INT NULL,
  id_product_attribute INT NULL,
  id_warehouse INT NULL,
  location VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- WarehouseProductLocationDao.buscar (almArtDto): per warehouse, each article detail's stock as
-- stock_listado gives it, with the warehouse's name and the detail's location there; a location
-- with no stock row comes with no stock. The columns keep warehouse_product_location's names (the
-- id is the location's, NULL where there is none), so that the DAO's map reads them.
CREATE OR REPLACE VIEW almacenes_articulos AS
SELECT w.id_warehouse_product_location,
  l.id_articulo AS id_product,
  l.id_articulo_det AS id_product_attribute,
  l.id_almacen AS id_warehouse,
  w.location,
  almacenes.nombre AS almacen,
  l.stock
FROM stock_listado l
LEFT JOIN almacenes ON almacenes.id = l.id_almacen
LEFT JOIN warehouse_product_location w ON w.id_warehouse = l.id_almacen AND w.id_product = l.id_articulo
  AND w.id_product_attribute = l.id_articulo_det
UNION ALL
SELECT w.id_warehouse_product_location, w.id_product, w.id_product_attribute, w.id_warehouse, w.location,
  almacenes.nombre, NULL
FROM warehouse_product_location w
LEFT JOIN almacenes ON almacenes.id = w.id_warehouse
WHERE NOT EXISTS (SELECT 1 FROM stock_listado l WHERE l.id_almacen = w.id_warehouse AND l.id_articulo = w.id_product
  AND l.id_articulo_det = w.id_product_attribute);
