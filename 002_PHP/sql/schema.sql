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
  id_direccion INT NULL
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
  activo TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- articuloDetDao (nuevo deletes "unico = 1 AND id_articulo = X" first)
CREATE TABLE IF NOT EXISTS articulos_det (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  precio_venta DECIMAL(15,4) NULL,
  precio_compra DECIMAL(15,4) NULL,
  codebar VARCHAR(255) NULL,
  referencia_prov VARCHAR(255) NULL,
  referencia VARCHAR(255) NULL,
  id_articulo INT NULL,
  unico TINYINT(1) NOT NULL DEFAULT 0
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

-- cajaDao; also joined by ticketDao (cajas.id, cajas.id_almacen)
CREATE TABLE IF NOT EXISTS cajas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  caja VARCHAR(255) NULL,
  id_almacen INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- carroDao.nuevo, one row per cart item (the code writes no cart id into it)
CREATE TABLE IF NOT EXISTS cart_row (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_product INT NULL,
  id_product_attribute INT NULL,
  quantity INT NULL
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
  id_proveedor INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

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

-- fabricanteDao
CREATE TABLE IF NOT EXISTS fabricantes (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- formaPagoDao
CREATE TABLE IF NOT EXISTS formas_pago (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  forma_pago VARCHAR(255) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- impuestoDao; also joined by ticketLineaDao and entradaLineaDao (impuestos.id, impuestos.por_imp)
CREATE TABLE IF NOT EXISTS impuestos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  descripcion VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0,
  por_imp DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketEstadoDao
CREATE TABLE IF NOT EXISTS order_histories (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_order_state INT NULL,
  id_order INT NULL,
  id_employee INT NULL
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

-- proveedorDao
CREATE TABLE IF NOT EXISTS proveedores (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  nombre VARCHAR(255) NULL,
  activo TINYINT(1) NOT NULL DEFAULT 0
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

-- terminalDao
CREATE TABLE IF NOT EXISTS terminales (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  terminal VARCHAR(255) NULL,
  id_caja INT NULL,
  id_almacen INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketDao (joins cajas on id_caja for cajas.id_almacen)
CREATE TABLE IF NOT EXISTS tickets (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  fecha DATE NULL,
  id_cliente INT NULL,
  id_caja INT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketLineaDao (joins impuestos on id_impuesto; id_impuesto is mapped DECIMAL)
CREATE TABLE IF NOT EXISTS tickets_lineas (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_ticket INT NULL,
  id_articulo_det INT NULL,
  cantidad DECIMAL(15,4) NULL,
  precio_venta DECIMAL(15,4) NULL,
  por_des DECIMAL(15,4) NULL,
  id_impuesto DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- ticketPagoDao
CREATE TABLE IF NOT EXISTS tickets_pagos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_ticket INT NULL,
  id_forma_pago INT NULL,
  importe DECIMAL(15,4) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

-- traspasoDao
CREATE TABLE IF NOT EXISTS traspasos (
  id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  id_almacen INT NULL,
  id_almacen_destino INT NULL,
  fecha DATE NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4;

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
  clave VARCHAR(255) NULL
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
