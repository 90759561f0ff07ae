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

-- proveedores
INSERT IGNORE INTO proveedores (id, nombre, activo) VALUES
  (1, 'Proveedor generico', 1);

-- terminales (terminal name 'localhost' for now)
INSERT IGNORE INTO terminales (id, terminal, id_caja, id_almacen) VALUES
  (1, 'localhost', 1, 1);

-- usuarios: clave is the client's Encriptacion.md5encrypt("admin"), kept exactly as it produces it
INSERT IGNORE INTO usuarios (id, usuario, clave) VALUES
  (1, 'admin', '21232F297A57A5A743894A0E4A801F');
