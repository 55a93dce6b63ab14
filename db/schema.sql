-- =====================================================================================================
-- Base de datos del Sistema de Ventas (T-SQL, SQL Server). Archivo en UTF-8; un lote por GO.
-- Se ejecuta dentro de la base de datos ya creada. En un SQL Server real: base con collation
-- Modern_Spanish_CI_AS, autenticación mixta, instancia SQLEXPRESS y logins con idioma Español (dmy).
--
-- Usuarios (login SQL / contraseña / rol en la tabla usuario):
--   administrador / Sistema.2024     administrador (todos los menús)
--   jefe          / Gerencia.2024    jefe (registro de actividades, configuración)
--   vendedor      / Ventas.2024      usuario con ventas=1 (búsquedas y ventas)
--   facturador    / Documentos.2024  usuario con facturas=1 (búsquedas y documentos)
--   nuevo         / Cambiar.2024     usuario (búsquedas); MUST_CHANGE: al conectar pide una contraseña nueva
-- Contraseñas: 8 caracteres o más, mayúscula, minúscula, número y un punto; sin el nombre del login.
--
-- Contextos (@contexto, sin distinguir mayúsculas): 'Insertar' (también 'Agregar' y 'guardar') inserta y
-- devuelve el código nuevo en una fila; 'Imprimir', 'Anular', 'Admin' y 'Precio' según el procedimiento;
-- cualquier otro (p. ej. 'Actualizar') actualiza. Todo procedimiento set* escribe en registro.
-- Rut en las vistas: número y dígito verificador sin puntos, p. ej. 76123456-0.
-- =====================================================================================================

-- ----------------------------------------------------------------------------------------- Tablas
CREATE TABLE usuario (
    nombre_usuario varchar(30) NOT NULL PRIMARY KEY,
    nombre_completo varchar(60) NULL,
    administrador bit NOT NULL DEFAULT 0,
    jefe bit NOT NULL DEFAULT 0,
    ventas bit NOT NULL DEFAULT 0,
    facturas bit NOT NULL DEFAULT 0,
    version varchar(30) NULL
)

CREATE TABLE region (
    cod_region varchar(2) NOT NULL PRIMARY KEY,
    region varchar(60) NOT NULL
)

CREATE TABLE comuna (
    cod_comuna int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    comuna varchar(60) NOT NULL,
    cod_region varchar(2) NOT NULL
)

CREATE TABLE cliente (
    cod_cliente int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    razon_social varchar(100) NOT NULL,
    giro varchar(100) NULL,
    nombre_fantasia varchar(100) NULL,
    rut int NOT NULL UNIQUE,
    dv varchar(1) NOT NULL,
    direccion_facturacion varchar(150) NULL,
    comuna_facturacion varchar(60) NULL,
    ciudad_facturacion varchar(60) NULL,
    telefono varchar(30) NULL,
    email varchar(100) NULL,
    factor_precio float NOT NULL DEFAULT 1,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE contacto (
    cod_contacto int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_cliente int NOT NULL,
    nombre varchar(100) NOT NULL,
    telefono1 varchar(30) NULL,
    telefono2 varchar(30) NULL,
    fax varchar(30) NULL,
    email varchar(100) NULL,
    direccion_despacho varchar(150) NULL,
    comuna_despacho varchar(60) NULL,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE producto (
    cod_producto int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    descripcion varchar(200) NOT NULL,
    precio_lista decimal(18,2) NOT NULL DEFAULT 0,
    impuesto float NOT NULL DEFAULT 0,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE formato (
    cod_formato int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_producto int NOT NULL,
    formato varchar(100) NOT NULL,
    tamano float NULL,
    unidad_medida varchar(5) NULL,
    peso_volumetrico float NULL,
    peso_bruto float NULL,
    precio_lista decimal(18,2) NOT NULL DEFAULT 0,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE cotizacion (
    cod_cotizacion int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cliente varchar(100) NULL,
    giro varchar(100) NULL,
    rut int NULL,
    dv varchar(1) NULL,
    fecha datetime NOT NULL,
    direccion varchar(150) NULL,
    comuna varchar(60) NULL,
    ciudad varchar(60) NULL,
    telefono1 varchar(30) NULL,
    telefono2 varchar(30) NULL,
    email varchar(100) NULL,
    neto decimal(18,0) NOT NULL DEFAULT 0,
    iva decimal(18,0) NOT NULL DEFAULT 0,
    otros_impuestos decimal(18,0) NOT NULL DEFAULT 0,
    total decimal(18,0) NOT NULL DEFAULT 0,
    observacion varchar(300) NULL,
    fecha_impresion datetime NULL,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE detalle_cotizacion (
    cod_detalle int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_cotizacion int NOT NULL,
    cod_producto int NOT NULL,
    cantidad float NOT NULL,
    descripcion varchar(200) NULL,
    precio_unitario decimal(18,2) NOT NULL
)

CREATE TABLE guia_despacho (
    cod_guia int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_cliente int NOT NULL,
    cod_contacto int NULL,
    cod_factura int NULL,
    numero_guia int NULL,
    electronica bit NOT NULL DEFAULT 0,
    fecha datetime NOT NULL,
    direccion_despacho varchar(150) NULL,
    comuna_despacho varchar(60) NULL,
    neto decimal(18,0) NOT NULL DEFAULT 0,
    iva decimal(18,0) NOT NULL DEFAULT 0,
    impuesto decimal(18,0) NOT NULL DEFAULT 0,
    total decimal(18,0) NOT NULL DEFAULT 0,
    tipo_guia varchar(20) NOT NULL,
    fecha_impresion datetime NULL,
    observacion varchar(150) NULL,
    chofer varchar(60) NULL,
    rut_chofer varchar(15) NULL,
    patente varchar(10) NULL,
    patente_acoplado varchar(10) NULL,
    traspaso bit NOT NULL DEFAULT 0,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE detalle_guia (
    cod_detalle int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_guia int NOT NULL,
    cod_formato int NOT NULL,
    cantidad float NOT NULL,
    descripcion varchar(200) NULL,
    precio_unitario decimal(18,2) NOT NULL,
    precio_lista decimal(18,2) NULL
)

CREATE TABLE devolucion (
    cod_devolucion int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_guia int NOT NULL,
    cod_guia_devuelta int NOT NULL,
    numero_guia_devuelta int NULL,
    fecha datetime NULL,
    motivo varchar(150) NULL
)

CREATE TABLE factura (
    cod_factura int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_cliente int NOT NULL,
    numero_factura int NULL,
    electronica bit NOT NULL DEFAULT 0,
    fecha datetime NOT NULL,
    neto decimal(18,0) NOT NULL DEFAULT 0,
    iva decimal(18,0) NOT NULL DEFAULT 0,
    otros_impuestos decimal(18,0) NOT NULL DEFAULT 0,
    otros_impuestos_recuperables decimal(18,0) NOT NULL DEFAULT 0,
    total decimal(18,0) NOT NULL DEFAULT 0,
    exenta bit NOT NULL DEFAULT 0,
    fecha_impresion datetime NULL,
    observacion varchar(300) NULL,
    condiciones_venta varchar(100) NULL,
    orden_compra varchar(50) NULL,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE detalle_factura (
    cod_detalle int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_factura int NOT NULL,
    cod_guia int NULL,
    descripcion varchar(200) NULL,
    cantidad float NOT NULL,
    precio_neto decimal(18,2) NOT NULL
)

CREATE TABLE nota (
    cod_nota int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_cliente int NOT NULL,
    numero_nota int NULL,
    electronica bit NOT NULL DEFAULT 0,
    tipo_nota varchar(20) NULL,
    fecha datetime NOT NULL,
    neto decimal(18,0) NOT NULL DEFAULT 0,
    iva decimal(18,0) NOT NULL DEFAULT 0,
    otros_impuestos decimal(18,0) NOT NULL DEFAULT 0,
    otros_impuestos_recuperables decimal(18,0) NOT NULL DEFAULT 0,
    total decimal(18,0) NOT NULL DEFAULT 0,
    exenta bit NOT NULL DEFAULT 0,
    observacion varchar(300) NULL,
    fecha_impresion datetime NULL,
    vigente bit NOT NULL DEFAULT 1
)

CREATE TABLE detalle_nota (
    cod_detalle int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_nota int NOT NULL,
    descripcion varchar(200) NULL,
    cantidad float NOT NULL,
    precio_unitario decimal(18,2) NOT NULL
)

CREATE TABLE nota_factura (
    cod_nota_factura int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cod_nota int NOT NULL,
    cod_factura int NOT NULL
)

-- Registro de actividades: lo escriben los procedimientos (dbo.getRegistro lo muestra).
CREATE TABLE registro (
    cod_registro int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nombre_usuario varchar(128) NOT NULL,
    fecha datetime NOT NULL,
    seccion varchar(50) NOT NULL,
    accion varchar(30) NOT NULL,
    valor_original varchar(500) NULL,
    valor_nuevo varchar(500) NULL
)
GO

-- ------------------------------------------------------------------------------------------ Vistas
CREATE VIEW dbo.getClientes AS
SELECT c.cod_cliente AS [Código Cliente], c.razon_social AS [Razón Social], c.giro AS [Giro],
       c.nombre_fantasia AS [Nombre Fantasía], CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut],
       c.direccion_facturacion AS [Dirección Facturación], c.comuna_facturacion AS [Comuna Facturación],
       c.ciudad_facturacion AS [Ciudad Facturación], c.telefono AS [Teléfono], c.email AS [Email],
       c.factor_precio AS [Factor Precio], c.vigente AS [Vigente]
FROM cliente c
GO

-- Una fila por contacto; un cliente sin contactos aparece una vez con los datos del contacto nulos.
CREATE VIEW dbo.getClienteContacto AS
SELECT c.cod_cliente AS [Código Cliente], c.razon_social AS [Razón Social], c.giro AS [Giro],
       c.nombre_fantasia AS [Nombre Fantasía], CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut],
       c.direccion_facturacion AS [Dirección Facturación], c.comuna_facturacion AS [Comuna Facturación],
       c.ciudad_facturacion AS [Ciudad Facturación], c.telefono AS [Teléfono], c.email AS [Email],
       c.factor_precio AS [Factor Precio], c.vigente AS [Vigente],
       k.cod_contacto AS [Código Contacto], k.nombre AS [Nombre Contacto], k.comuna_despacho AS [Comuna Contacto],
       k.direccion_despacho AS [Dirección Contacto], k.email AS [Email Contacto], k.fax AS [Fax Contacto],
       k.telefono1 AS [Teléfono1 Contacto], k.telefono2 AS [Teléfono2 Contacto], k.vigente AS [Contacto Vigente]
FROM cliente c
LEFT JOIN contacto k ON k.cod_cliente = c.cod_cliente
GO

CREATE VIEW dbo.getCotizacion AS
SELECT q.cod_cotizacion AS [Código Cotización], q.cliente AS [Cliente], q.giro AS [Giro],
       CONVERT(varchar(12), q.rut) + '-' + ISNULL(q.dv, '') AS [Rut], q.fecha AS [Fecha],
       q.direccion AS [Dirección], q.comuna AS [Comuna], q.ciudad AS [Ciudad], q.telefono1 AS [Teléfono1],
       q.telefono2 AS [Teléfono2], q.email AS [Email], q.neto AS [Neto], q.iva AS [Iva],
       q.otros_impuestos AS [Impuesto], q.total AS [Total], q.observacion AS [Observación], q.vigente AS [Vigente],
       q.fecha_impresion AS [Fecha Impresión]
FROM cotizacion q
GO

CREATE VIEW dbo.getDetalleCotizacion AS
SELECT d.cod_cotizacion AS [Código Cotización], d.cod_producto AS [Código Producto], d.cantidad AS [Cantidad],
       d.descripcion AS [Descripción], d.precio_unitario AS [Precio Unitario],
       CONVERT(decimal(18,0), ROUND(d.cantidad * d.precio_unitario, 0)) AS [Precio Total],
       ISNULL(p.impuesto, 0) AS [Impuesto],
       CONVERT(decimal(18,0), ROUND(d.cantidad * d.precio_unitario * ISNULL(p.impuesto, 0) / 100, 0)) AS [Valor Impuesto]
FROM detalle_cotizacion d
LEFT JOIN producto p ON p.cod_producto = d.cod_producto
GO

-- Una fila por línea, con la cabecera repetida.
CREATE VIEW dbo.getCotizacionImprime AS
SELECT q.cod_cotizacion AS [Código Cotización], q.cliente AS [Cliente], q.giro AS [Giro],
       CONVERT(varchar(12), q.rut) + '-' + ISNULL(q.dv, '') AS [Rut], q.fecha AS [Fecha],
       q.direccion AS [Dirección], q.comuna AS [Comuna], q.ciudad AS [Ciudad], q.telefono1 AS [Teléfono1],
       q.telefono2 AS [Teléfono2], q.email AS [Email], q.neto AS [Neto], q.iva AS [Iva],
       q.otros_impuestos AS [Otros Impuestos], q.total AS [Total], q.observacion AS [Observación], q.vigente AS [Vigente],
       d.cod_producto AS [Código Producto], d.cantidad AS [Cantidad], d.descripcion AS [Descripción],
       d.precio_unitario AS [Precio Unitario],
       CONVERT(decimal(18,0), ROUND(d.cantidad * d.precio_unitario, 0)) AS [Total Unitario]
FROM cotizacion q
LEFT JOIN detalle_cotizacion d ON d.cod_cotizacion = q.cod_cotizacion
GO

CREATE VIEW dbo.getFactura AS
SELECT f.cod_factura AS [Código Factura], f.numero_factura AS [Número Factura], f.electronica AS [Electrónica],
       f.fecha AS [Fecha Factura], f.exenta AS [Exenta], f.condiciones_venta AS [Condiciones Venta],
       f.orden_compra AS [Orden Compra], f.cod_cliente AS [Código Cliente], c.razon_social AS [Cliente],
       CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut Cliente], c.giro AS [Giro],
       c.direccion_facturacion AS [Dirección Facturación], c.comuna_facturacion AS [Comuna Facturación],
       c.telefono AS [Teléfono], f.neto AS [Neto], f.iva AS [Iva], f.otros_impuestos AS [Otros Impuestos],
       f.otros_impuestos_recuperables AS [Otros Impuestos Recuperables], f.total AS [Total],
       f.fecha_impresion AS [Fecha Impresión], f.observacion AS [Observación], f.vigente AS [Vigente]
FROM factura f
INNER JOIN cliente c ON c.cod_cliente = f.cod_cliente
GO

-- Las facturas de cada nota (dbo.setNotaFactura).
CREATE VIEW dbo.getFacturaNota AS
SELECT nf.cod_nota AS [Código Nota], f.cod_factura AS [Código Factura], f.numero_factura AS [Número Factura],
       f.electronica AS [Electrónica], f.fecha AS [Fecha Factura], f.neto AS [Neto], f.iva AS [Iva],
       f.otros_impuestos AS [Otros Impuestos], f.otros_impuestos_recuperables AS [Otros Impuestos Recuperables],
       f.total AS [Total], f.exenta AS [Exenta], f.fecha_impresion AS [Fecha Impresión], f.vigente AS [Vigente]
FROM nota_factura nf
INNER JOIN factura f ON f.cod_factura = nf.cod_factura
GO

CREATE VIEW dbo.getDetalleFactura AS
SELECT d.cod_factura AS [Código Factura], d.cod_guia AS [Código Guía], d.descripcion AS [Descripción],
       d.cantidad AS [Cantidad], d.precio_neto AS [Precio Neto]
FROM detalle_factura d
GO

-- Una fila por línea, con la cabecera y el cliente repetidos.
CREATE VIEW dbo.getFacturaImprime AS
SELECT f.cod_factura AS [Código Factura], f.numero_factura AS [Número Factura], f.electronica AS [Electrónica],
       f.fecha AS [Fecha Factura], f.neto AS [Neto], f.iva AS [Iva], f.otros_impuestos AS [Otros Impuestos],
       f.otros_impuestos_recuperables AS [Otros Impuestos Recuperables], f.total AS [Total], f.exenta AS [Exenta],
       f.fecha_impresion AS [Fecha Impresión], f.observacion AS [Observación],
       f.condiciones_venta AS [Condiciones Venta], f.orden_compra AS [Orden Compra], f.vigente AS [Vigente],
       f.cod_cliente AS [Código Cliente], c.razon_social AS [Razón Social], c.giro AS [Giro],
       c.nombre_fantasia AS [Nombre Cliente], CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut],
       c.direccion_facturacion AS [Dirección Facturación], c.comuna_facturacion AS [Comuna Facturación],
       c.telefono AS [Teléfono], c.email AS [Email], d.cod_guia AS [Código Guía], d.cantidad AS [Cantidad],
       d.descripcion AS [Descripción], d.precio_neto AS [Precio Neto],
       CONVERT(decimal(18,0), ROUND(d.cantidad * d.precio_neto, 0)) AS [Total Unitario]
FROM factura f
INNER JOIN cliente c ON c.cod_cliente = f.cod_cliente
LEFT JOIN detalle_factura d ON d.cod_factura = f.cod_factura
GO

CREATE VIEW dbo.getGuiaDespacho AS
SELECT g.cod_guia AS [Código Guía], g.cod_cliente AS [Código Cliente], c.razon_social AS [Razón Social],
       CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut], g.cod_contacto AS [Código Contacto],
       g.cod_factura AS [Código Factura], g.numero_guia AS [Número Guía], g.electronica AS [Eléctronica],
       g.fecha AS [Fecha Guía], g.direccion_despacho AS [Dirección Despacho], g.comuna_despacho AS [Comuna Despacho],
       g.neto AS [Neto], g.iva AS [Iva], g.impuesto AS [Impuesto], g.total AS [Total], g.tipo_guia AS [Tipo Guía],
       g.fecha_impresion AS [Fecha Impresión], g.observacion AS [Observación], g.chofer AS [Chofer],
       g.rut_chofer AS [Rut Chofer], g.patente AS [Patente], g.patente_acoplado AS [Patente Acoplado],
       g.traspaso AS [Traspaso], g.vigente AS [Vigente]
FROM guia_despacho g
INNER JOIN cliente c ON c.cod_cliente = g.cod_cliente
GO

CREATE VIEW dbo.getDetalleGuia AS
SELECT d.cod_guia AS [Código Guía], d.cod_formato AS [Código Formato], d.cantidad AS [Cantidad],
       d.descripcion AS [Descripción], f.tamano AS [Tamaño], f.unidad_medida AS [Unidad Medida],
       d.precio_unitario AS [Precio Unitario],
       CONVERT(decimal(18,0), ROUND(d.cantidad * d.precio_unitario, 0)) AS [Precio Total],
       p.impuesto AS [Impuesto],
       CONVERT(decimal(18,0), ROUND(d.cantidad * d.precio_unitario * p.impuesto / 100, 0)) AS [Valor Impuesto],
       d.precio_lista AS [Precio Lista], ISNULL(f.peso_bruto, 0) AS [Peso Bruto]
FROM detalle_guia d
INNER JOIN formato f ON f.cod_formato = d.cod_formato
INNER JOIN producto p ON p.cod_producto = f.cod_producto
GO

-- Una fila por guía rechazada de una guía de devolución; tipo, cliente y contacto son los de la guía de devolución.
CREATE VIEW dbo.getDevoluciones AS
SELECT d.cod_devolucion AS [Código Devolución], d.cod_guia AS [Código Guía], d.cod_guia_devuelta AS [Código Guía Rechazada],
       d.numero_guia_devuelta AS [Número Guía Rechazada], g.tipo_guia AS [Tipo Guía], d.fecha AS [Fecha],
       d.motivo AS [Motivo], g.cod_cliente AS [Código Cliente], g.cod_contacto AS [Código Contacto]
FROM devolucion d
INNER JOIN guia_despacho g ON g.cod_guia = d.cod_guia
GO

CREATE VIEW dbo.getNota AS
SELECT n.cod_nota AS [Código Nota], n.cod_cliente AS [Código Cliente], c.razon_social AS [Cliente],
       CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut Cliente], n.numero_nota AS [Número Nota],
       n.electronica AS [Electrónica], n.fecha AS [Fecha Nota], n.tipo_nota AS [Tipo Nota], n.neto AS [Neto],
       n.iva AS [Iva], n.otros_impuestos AS [Otros Impuestos], n.otros_impuestos_recuperables AS [Otros Impuestos Recuperables],
       n.total AS [Total], n.exenta AS [Exenta], n.observacion AS [Observación], n.fecha_impresion AS [Fecha Impresión],
       n.vigente AS [Vigente]
FROM nota n
INNER JOIN cliente c ON c.cod_cliente = n.cod_cliente
GO

CREATE VIEW dbo.getDetalleNota AS
SELECT d.cod_nota AS [Código Nota], d.cantidad AS [Cantidad], d.descripcion AS [Descripción],
       d.precio_unitario AS [Precio Unitario]
FROM detalle_nota d
GO

-- Una fila por línea, con la cabecera y el cliente repetidos.
CREATE VIEW dbo.getNotaImprime AS
SELECT n.cod_nota AS [Código Nota], n.cod_cliente AS [Código Cliente], c.razon_social AS [Cliente],
       CONVERT(varchar(12), c.rut) + '-' + c.dv AS [Rut Cliente], c.direccion_facturacion AS [Dirección Cliente],
       c.comuna_facturacion AS [Comuna Cliente], c.telefono AS [Teléfono Cliente], c.giro AS [Giro Cliente],
       n.numero_nota AS [Número Nota], n.electronica AS [Electrónica], n.fecha AS [Fecha Nota], n.tipo_nota AS [Tipo Nota],
       n.neto AS [Neto], n.iva AS [Iva], n.otros_impuestos AS [Otros Impuestos],
       n.otros_impuestos_recuperables AS [Otros Impuestos Recuperables], n.total AS [Total], n.exenta AS [Exenta],
       n.observacion AS [Observación], n.fecha_impresion AS [Fecha Impresión], n.vigente AS [Vigente],
       d.descripcion AS [Descripción], d.cantidad AS [Cantidad], d.precio_unitario AS [Precio Unitario]
FROM nota n
INNER JOIN cliente c ON c.cod_cliente = n.cod_cliente
LEFT JOIN detalle_nota d ON d.cod_nota = n.cod_nota
GO

CREATE VIEW dbo.getProductoTerminado AS
SELECT p.cod_producto AS [Código Producto], p.descripcion AS [Descripción], p.precio_lista AS [Precio Lista],
       p.impuesto AS [Impuesto], p.vigente AS [Vigente]
FROM producto p
GO

CREATE VIEW dbo.getProductoFormato AS
SELECT f.cod_formato AS [Código Formato], f.cod_producto AS [Código Producto], p.descripcion AS [Producto],
       f.formato AS [Formato], f.tamano AS [Tamaño], f.unidad_medida AS [Unidad Medida],
       f.peso_volumetrico AS [Peso Volumétrico], f.peso_bruto AS [Peso Bruto], f.precio_lista AS [Precio Lista],
       p.impuesto AS [Impuesto], f.vigente AS [Vigente]
FROM formato f
INNER JOIN producto p ON p.cod_producto = f.cod_producto
GO

-- Formatos vigentes de productos vigentes.
CREATE VIEW dbo.getListadoPrecios AS
SELECT p.cod_producto AS [Código Producto], f.cod_formato AS [Código Formato], p.descripcion AS [Producto],
       f.formato AS [Formato], f.tamano AS [Tamaño], f.unidad_medida AS [Unidad Medida], f.precio_lista AS [Precio Lista]
FROM formato f
INNER JOIN producto p ON p.cod_producto = f.cod_producto
WHERE f.vigente = 1 AND p.vigente = 1
GO

-- Una fila por línea de las guías de venta vigentes.
CREATE VIEW dbo.getProductosVendidos AS
SELECT p.cod_producto AS [Código Producto], f.cod_formato AS [Código Formato], g.cod_guia AS [Código Guía],
       p.descripcion AS [Producto], f.formato AS [Formato], d.precio_unitario AS [Precio Unitario],
       d.precio_lista AS [Precio Lista], d.cantidad AS [Cantidad Producto], g.fecha AS [Fecha Guía],
       d.descripcion AS [Descripción Guía], f.tamano AS [Tamaño], f.unidad_medida AS [Unidad Medida]
FROM detalle_guia d
INNER JOIN guia_despacho g ON g.cod_guia = d.cod_guia
INNER JOIN formato f ON f.cod_formato = d.cod_formato
INNER JOIN producto p ON p.cod_producto = f.cod_producto
WHERE g.vigente = 1 AND g.tipo_guia = 'Venta'
GO

CREATE VIEW dbo.getRegistro AS
SELECT r.nombre_usuario AS [Nombre Usuario], u.nombre_completo AS [Nombre Completo], r.fecha AS [Fecha Registro],
       r.seccion AS [Sección Afectada], r.accion AS [Acción Realizada], r.valor_original AS [Valor Original],
       r.valor_nuevo AS [Valor Nuevo]
FROM registro r
LEFT JOIN usuario u ON u.nombre_usuario = r.nombre_usuario
GO

-- ---------------------------------------------------------------------------------- Procedimientos
CREATE PROCEDURE dbo.setCliente
    @cod_cliente int, @razon_social varchar(100), @giro varchar(100), @nombre_fantasia varchar(100), @rut int,
    @dv varchar(1), @direccion_facturacion varchar(150), @comuna_facturacion varchar(60), @ciudad_facturacion varchar(60),
    @telefono varchar(30), @email varchar(100), @factor_precio float, @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500)
    SELECT @antes = 'Cliente ' + CONVERT(varchar(12), cod_cliente) + ': ' + razon_social + ', Rut '
        + CONVERT(varchar(12), rut) + '-' + dv + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM cliente WHERE cod_cliente = @cod_cliente

    IF UPPER(@contexto) IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        -- Un Rut repetido falla aquí con el error 2627 (UNIQUE).
        INSERT INTO cliente (razon_social, giro, nombre_fantasia, rut, dv, direccion_facturacion, comuna_facturacion,
                             ciudad_facturacion, telefono, email, factor_precio, vigente)
        VALUES (@razon_social, @giro, @nombre_fantasia, @rut, @dv, @direccion_facturacion, @comuna_facturacion,
                @ciudad_facturacion, @telefono, @email, ISNULL(@factor_precio, 1), ISNULL(@vigente, 1))
        SET @cod_cliente = SCOPE_IDENTITY()
        IF @cod_cliente IS NULL
            RETURN
    END
    ELSE
        UPDATE cliente SET razon_social = @razon_social, giro = @giro, nombre_fantasia = @nombre_fantasia, rut = @rut,
            dv = @dv, direccion_facturacion = @direccion_facturacion, comuna_facturacion = @comuna_facturacion,
            ciudad_facturacion = @ciudad_facturacion, telefono = @telefono, email = @email,
            factor_precio = ISNULL(@factor_precio, factor_precio), vigente = ISNULL(@vigente, vigente)
        WHERE cod_cliente = @cod_cliente

    SELECT @despues = 'Cliente ' + CONVERT(varchar(12), cod_cliente) + ': ' + razon_social + ', Rut '
        + CONVERT(varchar(12), rut) + '-' + dv + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM cliente WHERE cod_cliente = @cod_cliente
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Clientes', @contexto, @antes, @despues)
END
GO

-- Contactos de un cliente (G_Cliente). Insertar devuelve el código nuevo.
CREATE PROCEDURE dbo.setContacto
    @codContacto int = NULL, @codCliente int, @nombre varchar(100), @telefono varchar(30), @email varchar(100),
    @direccionDespacho varchar(150), @comunaDespacho varchar(60), @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500), @nuevo bit
    SET @nuevo = 0
    SELECT @antes = 'Contacto ' + CONVERT(varchar(12), cod_contacto) + ' del cliente ' + CONVERT(varchar(12), cod_cliente)
        + ': ' + nombre + ', ' + ISNULL(direccion_despacho, '') + ', ' + ISNULL(comuna_despacho, '')
        + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM contacto WHERE cod_contacto = @codContacto

    IF UPPER(@contexto) IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO contacto (cod_cliente, nombre, telefono1, email, direccion_despacho, comuna_despacho, vigente)
        VALUES (@codCliente, @nombre, @telefono, @email, @direccionDespacho, @comunaDespacho, ISNULL(@vigente, 1))
        SET @codContacto = SCOPE_IDENTITY()
        SET @nuevo = 1
    END
    ELSE
        UPDATE contacto SET cod_cliente = ISNULL(@codCliente, cod_cliente), nombre = @nombre, telefono1 = @telefono,
            email = @email, direccion_despacho = @direccionDespacho, comuna_despacho = @comunaDespacho,
            vigente = ISNULL(@vigente, vigente)
        WHERE cod_contacto = @codContacto

    SELECT @despues = 'Contacto ' + CONVERT(varchar(12), cod_contacto) + ' del cliente ' + CONVERT(varchar(12), cod_cliente)
        + ': ' + nombre + ', ' + ISNULL(direccion_despacho, '') + ', ' + ISNULL(comuna_despacho, '')
        + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM contacto WHERE cod_contacto = @codContacto
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Contactos', @contexto, @antes, @despues)
    IF @nuevo = 1
        SELECT @codContacto AS [Código Contacto]
END
GO

CREATE PROCEDURE dbo.setCotizacion
    @cod_cotizacion int, @cliente varchar(100), @giro varchar(100), @rut int, @dv varchar(1), @fecha datetime,
    @direccion varchar(150), @comuna varchar(60), @ciudad varchar(60), @telefono1 varchar(30), @telefono2 varchar(30),
    @email varchar(100), @neto decimal(18,2), @iva decimal(18,2), @otros_impuestos decimal(18,2), @total decimal(18,2),
    @observacion varchar(300), @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500), @nuevo bit
    SET @nuevo = 0
    SELECT @antes = 'Cotización ' + CONVERT(varchar(12), cod_cotizacion) + ': ' + ISNULL(cliente, '') + ', fecha '
        + CONVERT(varchar(10), fecha, 105) + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM cotizacion WHERE cod_cotizacion = @cod_cotizacion

    IF UPPER(@contexto) IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO cotizacion (cliente, giro, rut, dv, fecha, direccion, comuna, ciudad, telefono1, telefono2, email,
                                neto, iva, otros_impuestos, total, observacion, vigente)
        VALUES (@cliente, @giro, @rut, @dv, ISNULL(@fecha, GETDATE()), @direccion, @comuna, @ciudad, @telefono1, @telefono2,
                @email, ISNULL(ROUND(@neto, 0), 0), ISNULL(ROUND(@iva, 0), 0), ISNULL(ROUND(@otros_impuestos, 0), 0),
                ISNULL(ROUND(@total, 0), 0), @observacion, ISNULL(@vigente, 1))
        SET @cod_cotizacion = SCOPE_IDENTITY()
        SET @nuevo = 1
    END
    ELSE IF UPPER(@contexto) = 'ANULAR'
        UPDATE cotizacion SET vigente = 0 WHERE cod_cotizacion = @cod_cotizacion
    ELSE
    BEGIN
        -- Las líneas se vuelven a enviar después de la cabecera.
        UPDATE cotizacion SET cliente = @cliente, giro = @giro, rut = @rut, dv = @dv, fecha = ISNULL(@fecha, fecha),
            direccion = @direccion, comuna = @comuna, ciudad = @ciudad, telefono1 = @telefono1, telefono2 = @telefono2,
            email = @email, neto = ISNULL(ROUND(@neto, 0), 0), iva = ISNULL(ROUND(@iva, 0), 0),
            otros_impuestos = ISNULL(ROUND(@otros_impuestos, 0), 0), total = ISNULL(ROUND(@total, 0), 0),
            observacion = @observacion, vigente = ISNULL(@vigente, vigente)
        WHERE cod_cotizacion = @cod_cotizacion
        DELETE FROM detalle_cotizacion WHERE cod_cotizacion = @cod_cotizacion
    END

    SELECT @despues = 'Cotización ' + CONVERT(varchar(12), cod_cotizacion) + ': ' + ISNULL(cliente, '') + ', fecha '
        + CONVERT(varchar(10), fecha, 105) + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM cotizacion WHERE cod_cotizacion = @cod_cotizacion
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Cotizaciones', @contexto, @antes, @despues)
    IF @nuevo = 1
        SELECT @cod_cotizacion AS [Código Cotización]
END
GO

CREATE PROCEDURE dbo.setDetalleCotizacion
    @cod_cotizacion int, @cod_producto int, @cantidad float, @descripcion varchar(200), @precio_unitario decimal(18,2)
AS
BEGIN
    INSERT INTO detalle_cotizacion (cod_cotizacion, cod_producto, cantidad, descripcion, precio_unitario)
    VALUES (@cod_cotizacion, @cod_producto, @cantidad, @descripcion, @precio_unitario)
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Detalle Cotización', 'Insertar', NULL,
            'Cotización ' + CONVERT(varchar(12), @cod_cotizacion) + ': producto ' + CONVERT(varchar(12), @cod_producto)
            + ', cantidad ' + CONVERT(varchar(20), @cantidad) + ', precio ' + CONVERT(varchar(20), @precio_unitario))
END
GO

CREATE PROCEDURE dbo.setGuiaDespacho
    @cod_guia int, @cod_contacto int, @cod_cliente int, @cod_factura int, @numero_guia int, @electronica bit,
    @fecha datetime, @direccion_despacho varchar(150), @comuna_despacho varchar(60), @neto decimal(18,2),
    @iva decimal(18,2), @impuesto decimal(18,2), @total decimal(18,2), @tipo_guia varchar(20), @fecha_impresion datetime,
    @observacion varchar(150), @chofer varchar(60), @rut_chofer varchar(15), @patente varchar(10),
    @patente_acoplado varchar(10), @traspaso bit, @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500), @nuevo bit, @ctx varchar(20)
    SET @nuevo = 0
    SET @ctx = UPPER(@contexto)
    IF @ctx NOT IN ('INSERTAR', 'AGREGAR', 'GUARDAR', 'IMPRIMIR')
    BEGIN
        IF EXISTS (SELECT cod_guia FROM guia_despacho WHERE cod_guia = @cod_guia AND cod_factura IS NOT NULL)
        BEGIN
            IF @ctx = 'ANULAR'
                RAISERROR('No se puede anular una guía de despacho asociada a una factura.', 16, 1)
            ELSE
                RAISERROR('No se puede modificar una guía de despacho asociada a una factura.', 16, 1)
            RETURN
        END
    END
    IF @ctx = 'IMPRIMIR' AND EXISTS (SELECT cod_guia FROM guia_despacho WHERE cod_guia = @cod_guia AND vigente = 0)
    BEGIN
        RAISERROR('No se puede imprimir una guía de despacho anulada.', 16, 1)
        RETURN
    END

    SELECT @antes = 'Guía ' + CONVERT(varchar(12), cod_guia) + ' número ' + ISNULL(CONVERT(varchar(12), numero_guia), '-')
        + ' (' + tipo_guia + '), cliente ' + CONVERT(varchar(12), cod_cliente) + ', fecha ' + CONVERT(varchar(10), fecha, 105)
        + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM guia_despacho WHERE cod_guia = @cod_guia

    IF @ctx IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO guia_despacho (cod_cliente, cod_contacto, numero_guia, electronica, fecha, direccion_despacho,
            comuna_despacho, neto, iva, impuesto, total, tipo_guia, fecha_impresion, observacion, chofer, rut_chofer,
            patente, patente_acoplado, traspaso, vigente)
        VALUES (@cod_cliente, @cod_contacto, @numero_guia, ISNULL(@electronica, 0), ISNULL(@fecha, GETDATE()),
            @direccion_despacho, @comuna_despacho, ISNULL(ROUND(@neto, 0), 0), ISNULL(ROUND(@iva, 0), 0),
            ISNULL(ROUND(@impuesto, 0), 0), ISNULL(ROUND(@total, 0), 0), ISNULL(@tipo_guia, ''), @fecha_impresion,
            @observacion, @chofer, @rut_chofer, @patente, @patente_acoplado, ISNULL(@traspaso, 0), ISNULL(@vigente, 1))
        SET @cod_guia = SCOPE_IDENTITY()
        SET @nuevo = 1
    END
    ELSE IF @ctx = 'ANULAR'
        UPDATE guia_despacho SET vigente = 0 WHERE cod_guia = @cod_guia
    ELSE IF @ctx IN ('IMPRIMIR', 'ADMIN')
    BEGIN
        -- Solo los datos de despacho y transporte; Imprimir además registra la fecha de impresión.
        UPDATE guia_despacho SET numero_guia = @numero_guia, electronica = ISNULL(@electronica, electronica),
            fecha = ISNULL(@fecha, fecha), direccion_despacho = @direccion_despacho, comuna_despacho = @comuna_despacho,
            tipo_guia = CASE WHEN ISNULL(@tipo_guia, '') = '' THEN tipo_guia ELSE @tipo_guia END,
            observacion = @observacion, chofer = @chofer, rut_chofer = @rut_chofer, patente = @patente,
            patente_acoplado = @patente_acoplado, traspaso = ISNULL(@traspaso, traspaso)
        WHERE cod_guia = @cod_guia
        IF @ctx = 'IMPRIMIR'
            UPDATE guia_despacho SET fecha_impresion = GETDATE() WHERE cod_guia = @cod_guia
    END
    ELSE
    BEGIN
        -- Las líneas se vuelven a enviar después de la cabecera.
        UPDATE guia_despacho SET cod_cliente = ISNULL(@cod_cliente, cod_cliente), cod_contacto = @cod_contacto,
            numero_guia = @numero_guia, electronica = ISNULL(@electronica, electronica), fecha = ISNULL(@fecha, fecha),
            direccion_despacho = @direccion_despacho, comuna_despacho = @comuna_despacho,
            neto = ISNULL(ROUND(@neto, 0), 0), iva = ISNULL(ROUND(@iva, 0), 0), impuesto = ISNULL(ROUND(@impuesto, 0), 0),
            total = ISNULL(ROUND(@total, 0), 0), tipo_guia = ISNULL(@tipo_guia, tipo_guia), observacion = @observacion,
            chofer = @chofer, rut_chofer = @rut_chofer, patente = @patente, patente_acoplado = @patente_acoplado,
            traspaso = ISNULL(@traspaso, traspaso), vigente = ISNULL(@vigente, vigente)
        WHERE cod_guia = @cod_guia
        DELETE FROM detalle_guia WHERE cod_guia = @cod_guia
    END

    SELECT @despues = 'Guía ' + CONVERT(varchar(12), cod_guia) + ' número ' + ISNULL(CONVERT(varchar(12), numero_guia), '-')
        + ' (' + tipo_guia + '), cliente ' + CONVERT(varchar(12), cod_cliente) + ', fecha ' + CONVERT(varchar(10), fecha, 105)
        + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM guia_despacho WHERE cod_guia = @cod_guia
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Guías de Despacho', @contexto, @antes, @despues)
    IF @nuevo = 1
        SELECT @cod_guia AS [Código Guía]
END
GO

CREATE PROCEDURE dbo.setDetalleGuia
    @cod_guia int, @cod_formato int, @cantidad float, @descripcion varchar(200), @precio_unitario decimal(18,2),
    @precio_lista decimal(18,2)
AS
BEGIN
    INSERT INTO detalle_guia (cod_guia, cod_formato, cantidad, descripcion, precio_unitario, precio_lista)
    VALUES (@cod_guia, @cod_formato, @cantidad, @descripcion, @precio_unitario, @precio_lista)
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Detalle Guía de Despacho', 'Insertar', NULL,
            'Guía ' + CONVERT(varchar(12), @cod_guia) + ': formato ' + CONVERT(varchar(12), @cod_formato)
            + ', cantidad ' + CONVERT(varchar(20), @cantidad) + ', precio ' + CONVERT(varchar(20), @precio_unitario))
END
GO

-- Una guía rechazada de una guía de devolución (el programa borra antes las anteriores).
CREATE PROCEDURE dbo.setDevolucion
    @cod_guia int, @cod_guia_devuelta int, @numero_guia_devuelta int, @fecha datetime, @motivo varchar(150)
AS
BEGIN
    INSERT INTO devolucion (cod_guia, cod_guia_devuelta, numero_guia_devuelta, fecha, motivo)
    VALUES (@cod_guia, @cod_guia_devuelta, @numero_guia_devuelta, @fecha, @motivo)
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Devoluciones', 'Insertar', NULL,
            'Guía de devolución ' + CONVERT(varchar(12), @cod_guia) + ': guía rechazada '
            + CONVERT(varchar(12), @cod_guia_devuelta) + ', motivo ' + ISNULL(@motivo, ''))
END
GO

CREATE PROCEDURE dbo.setFactura
    @cod_factura int, @cod_cliente int, @numero_factura int, @electronica bit, @fecha datetime, @neto decimal(18,2),
    @iva decimal(18,2), @otros_impuestos decimal(18,2), @otros_impuestos_recuperables decimal(18,2), @total decimal(18,2),
    @exenta bit, @fecha_impresion datetime, @observacion varchar(300), @condiciones_venta varchar(100),
    @orden_compra varchar(50), @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500), @nuevo bit, @ctx varchar(20)
    SET @nuevo = 0
    SET @ctx = UPPER(@contexto)
    -- La proforma envía el texto 'null'.
    IF @condiciones_venta = 'null'
        SET @condiciones_venta = NULL
    IF @orden_compra = 'null'
        SET @orden_compra = NULL

    IF @ctx = 'ANULAR' AND EXISTS (SELECT nf.cod_nota FROM nota_factura nf INNER JOIN nota n ON n.cod_nota = nf.cod_nota
                                   WHERE nf.cod_factura = @cod_factura AND n.vigente = 1)
    BEGIN
        RAISERROR('No se puede anular una factura con notas de crédito o débito vigentes.', 16, 1)
        RETURN
    END
    IF @ctx = 'IMPRIMIR' AND EXISTS (SELECT cod_factura FROM factura WHERE cod_factura = @cod_factura AND vigente = 0)
    BEGIN
        RAISERROR('No se puede imprimir una factura anulada.', 16, 1)
        RETURN
    END

    SELECT @antes = 'Factura ' + CONVERT(varchar(12), cod_factura) + ' número ' + ISNULL(CONVERT(varchar(12), numero_factura), '-')
        + ', cliente ' + CONVERT(varchar(12), cod_cliente) + ', fecha ' + CONVERT(varchar(10), fecha, 105)
        + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM factura WHERE cod_factura = @cod_factura

    IF @ctx IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO factura (cod_cliente, numero_factura, electronica, fecha, neto, iva, otros_impuestos,
            otros_impuestos_recuperables, total, exenta, fecha_impresion, observacion, condiciones_venta, orden_compra, vigente)
        VALUES (@cod_cliente, @numero_factura, ISNULL(@electronica, 0), ISNULL(@fecha, GETDATE()), ISNULL(ROUND(@neto, 0), 0),
            ISNULL(ROUND(@iva, 0), 0), ISNULL(ROUND(@otros_impuestos, 0), 0), ISNULL(ROUND(@otros_impuestos_recuperables, 0), 0),
            ISNULL(ROUND(@total, 0), 0), ISNULL(@exenta, 0), @fecha_impresion, @observacion, @condiciones_venta,
            @orden_compra, ISNULL(@vigente, 1))
        SET @cod_factura = SCOPE_IDENTITY()
        SET @nuevo = 1
    END
    ELSE IF @ctx = 'IMPRIMIR'
        UPDATE factura SET numero_factura = @numero_factura, electronica = ISNULL(@electronica, electronica),
            fecha = ISNULL(@fecha, fecha), condiciones_venta = @condiciones_venta, orden_compra = @orden_compra,
            vigente = ISNULL(@vigente, vigente), fecha_impresion = GETDATE()
        WHERE cod_factura = @cod_factura
    ELSE IF @ctx = 'ANULAR'
    BEGIN
        -- Las guías de la factura anulada quedan libres para facturarse otra vez.
        UPDATE factura SET vigente = 0 WHERE cod_factura = @cod_factura
        UPDATE guia_despacho SET cod_factura = NULL WHERE cod_factura = @cod_factura
    END
    ELSE
    BEGIN
        -- Las líneas se vuelven a enviar después de la cabecera y dbo.setDetalleFactura vuelve a asociar las guías.
        UPDATE factura SET cod_cliente = ISNULL(@cod_cliente, cod_cliente), numero_factura = @numero_factura,
            electronica = ISNULL(@electronica, electronica), fecha = ISNULL(@fecha, fecha),
            neto = ISNULL(ROUND(@neto, 0), 0), iva = ISNULL(ROUND(@iva, 0), 0),
            otros_impuestos = ISNULL(ROUND(@otros_impuestos, 0), 0),
            otros_impuestos_recuperables = ISNULL(ROUND(@otros_impuestos_recuperables, 0), 0),
            total = ISNULL(ROUND(@total, 0), 0), exenta = ISNULL(@exenta, exenta), fecha_impresion = @fecha_impresion,
            observacion = @observacion, condiciones_venta = @condiciones_venta, orden_compra = @orden_compra,
            vigente = ISNULL(@vigente, vigente)
        WHERE cod_factura = @cod_factura
        UPDATE guia_despacho SET cod_factura = NULL WHERE cod_factura = @cod_factura
        DELETE FROM detalle_factura WHERE cod_factura = @cod_factura
    END

    SELECT @despues = 'Factura ' + CONVERT(varchar(12), cod_factura) + ' número ' + ISNULL(CONVERT(varchar(12), numero_factura), '-')
        + ', cliente ' + CONVERT(varchar(12), cod_cliente) + ', fecha ' + CONVERT(varchar(10), fecha, 105)
        + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM factura WHERE cod_factura = @cod_factura
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Facturas', @contexto, @antes, @despues)
    IF @nuevo = 1
        SELECT @cod_factura AS [Código Factura]
END
GO

-- @cod_guia llega como texto: el código de la guía, o 'null' en las líneas sin guía.
CREATE PROCEDURE dbo.setDetalleFactura
    @cod_factura int, @cod_guia varchar(20), @descripcion varchar(200), @cantidad float, @precio_neto decimal(18,2)
AS
BEGIN
    IF @cod_guia = 'null' OR @cod_guia = ''
        SET @cod_guia = NULL
    INSERT INTO detalle_factura (cod_factura, cod_guia, descripcion, cantidad, precio_neto)
    VALUES (@cod_factura, CONVERT(int, @cod_guia), @descripcion, @cantidad, @precio_neto)
    IF @cod_guia IS NOT NULL
        UPDATE guia_despacho SET cod_factura = @cod_factura WHERE cod_guia = CONVERT(int, @cod_guia)
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Detalle Factura', 'Insertar', NULL,
            'Factura ' + CONVERT(varchar(12), @cod_factura) + ': guía ' + ISNULL(@cod_guia, '-') + ', '
            + ISNULL(@descripcion, '') + ', cantidad ' + CONVERT(varchar(20), @cantidad)
            + ', precio ' + CONVERT(varchar(20), @precio_neto))
END
GO

-- Cierre de mes: una factura por cliente con sus guías de venta vigentes y sin factura del mes de @periodo
-- (una línea por guía), y asocia las guías. Las facturas quedan pendientes de impresión.
CREATE PROCEDURE dbo.calcula_factura
    @periodo datetime
AS
BEGIN
    DECLARE @desde datetime, @hasta datetime, @cli int, @cod int, @neto decimal(18,0), @iva decimal(18,0), @otros decimal(18,0)
    SET @desde = CONVERT(datetime, '01-' + RIGHT(CONVERT(varchar(10), @periodo, 105), 7), 105)
    SET @hasta = DATEADD(month, 1, @desde)

    SELECT @cli = MIN(cod_cliente) FROM guia_despacho
    WHERE vigente = 1 AND cod_factura IS NULL AND tipo_guia = 'Venta' AND fecha >= @desde AND fecha < @hasta
    WHILE @cli IS NOT NULL
    BEGIN
        SELECT @neto = SUM(neto), @otros = SUM(impuesto) FROM guia_despacho
        WHERE vigente = 1 AND cod_factura IS NULL AND tipo_guia = 'Venta' AND fecha >= @desde AND fecha < @hasta
          AND cod_cliente = @cli
        SET @iva = ROUND(@neto * 0.19, 0)
        INSERT INTO factura (cod_cliente, electronica, fecha, neto, iva, otros_impuestos, otros_impuestos_recuperables,
                             total, exenta, observacion, vigente)
        VALUES (@cli, 0, DATEADD(day, -1, @hasta), @neto, @iva, @otros, 0, @neto + @iva + @otros, 0,
                'Facturación de cierre de mes', 1)
        SET @cod = SCOPE_IDENTITY()

        INSERT INTO detalle_factura (cod_factura, cod_guia, descripcion, cantidad, precio_neto)
        SELECT @cod, cod_guia, 'Venta según guía de despacho número: ' + ISNULL(CONVERT(varchar(12), numero_guia), ''), 1, neto
        FROM guia_despacho
        WHERE vigente = 1 AND cod_factura IS NULL AND tipo_guia = 'Venta' AND fecha >= @desde AND fecha < @hasta
          AND cod_cliente = @cli
        UPDATE guia_despacho SET cod_factura = @cod
        WHERE vigente = 1 AND cod_factura IS NULL AND tipo_guia = 'Venta' AND fecha >= @desde AND fecha < @hasta
          AND cod_cliente = @cli

        INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
        VALUES (SUSER_SNAME(), GETDATE(), 'Facturas', 'Cierre de Mes', NULL,
                'Factura ' + CONVERT(varchar(12), @cod) + ', cliente ' + CONVERT(varchar(12), @cli)
                + ', total ' + CONVERT(varchar(12), @neto + @iva + @otros))

        SELECT @cli = MIN(cod_cliente) FROM guia_despacho
        WHERE vigente = 1 AND cod_factura IS NULL AND tipo_guia = 'Venta' AND fecha >= @desde AND fecha < @hasta
          AND cod_cliente > @cli
    END
END
GO

CREATE PROCEDURE dbo.setNota
    @cod_nota int, @cod_cliente int, @numero_nota int, @electronica bit, @neto decimal(18,2), @iva decimal(18,2),
    @exenta bit, @otros_impuestos decimal(18,2), @otros_impuestos_recuperables decimal(18,2), @total decimal(18,2),
    @fecha datetime, @observacion varchar(300), @debito_credito varchar(20), @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500), @nuevo bit, @ctx varchar(20)
    SET @nuevo = 0
    SET @ctx = UPPER(@contexto)
    IF @ctx = 'IMPRIMIR' AND EXISTS (SELECT cod_nota FROM nota WHERE cod_nota = @cod_nota AND vigente = 0)
    BEGIN
        RAISERROR('No se puede imprimir una nota anulada.', 16, 1)
        RETURN
    END

    SELECT @antes = 'Nota ' + CONVERT(varchar(12), cod_nota) + ' número ' + ISNULL(CONVERT(varchar(12), numero_nota), '-')
        + ' (' + ISNULL(tipo_nota, '') + '), cliente ' + CONVERT(varchar(12), cod_cliente) + ', fecha '
        + CONVERT(varchar(10), fecha, 105) + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM nota WHERE cod_nota = @cod_nota

    IF @ctx IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO nota (cod_cliente, numero_nota, electronica, tipo_nota, fecha, neto, iva, otros_impuestos,
                          otros_impuestos_recuperables, total, exenta, observacion, vigente)
        VALUES (@cod_cliente, @numero_nota, ISNULL(@electronica, 0), @debito_credito, ISNULL(@fecha, GETDATE()),
                ISNULL(ROUND(@neto, 0), 0), ISNULL(ROUND(@iva, 0), 0), ISNULL(ROUND(@otros_impuestos, 0), 0),
                ISNULL(ROUND(@otros_impuestos_recuperables, 0), 0), ISNULL(ROUND(@total, 0), 0), ISNULL(@exenta, 0),
                @observacion, ISNULL(@vigente, 1))
        SET @cod_nota = SCOPE_IDENTITY()
        SET @nuevo = 1
    END
    ELSE IF @ctx = 'IMPRIMIR'
        UPDATE nota SET numero_nota = @numero_nota, electronica = ISNULL(@electronica, electronica),
            fecha = ISNULL(@fecha, fecha), vigente = ISNULL(@vigente, vigente), fecha_impresion = GETDATE()
        WHERE cod_nota = @cod_nota
    ELSE IF @ctx = 'ANULAR'
        UPDATE nota SET vigente = 0 WHERE cod_nota = @cod_nota
    ELSE
    BEGIN
        -- Las líneas y las facturas de la nota se vuelven a enviar después de la cabecera.
        UPDATE nota SET cod_cliente = ISNULL(@cod_cliente, cod_cliente), numero_nota = @numero_nota,
            electronica = ISNULL(@electronica, electronica), tipo_nota = @debito_credito, fecha = ISNULL(@fecha, fecha),
            neto = ISNULL(ROUND(@neto, 0), 0), iva = ISNULL(ROUND(@iva, 0), 0),
            otros_impuestos = ISNULL(ROUND(@otros_impuestos, 0), 0),
            otros_impuestos_recuperables = ISNULL(ROUND(@otros_impuestos_recuperables, 0), 0),
            total = ISNULL(ROUND(@total, 0), 0), exenta = ISNULL(@exenta, exenta), observacion = @observacion,
            vigente = ISNULL(@vigente, vigente)
        WHERE cod_nota = @cod_nota
        DELETE FROM detalle_nota WHERE cod_nota = @cod_nota
        DELETE FROM nota_factura WHERE cod_nota = @cod_nota
    END

    SELECT @despues = 'Nota ' + CONVERT(varchar(12), cod_nota) + ' número ' + ISNULL(CONVERT(varchar(12), numero_nota), '-')
        + ' (' + ISNULL(tipo_nota, '') + '), cliente ' + CONVERT(varchar(12), cod_cliente) + ', fecha '
        + CONVERT(varchar(10), fecha, 105) + ', total ' + CONVERT(varchar(12), total) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM nota WHERE cod_nota = @cod_nota
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Notas', @contexto, @antes, @despues)
    IF @nuevo = 1
        SELECT @cod_nota AS [Código Nota]
END
GO

CREATE PROCEDURE dbo.setDetalleNota
    @cod_nota int, @descripcion varchar(200), @cantidad float, @precio_unitario decimal(18,2)
AS
BEGIN
    INSERT INTO detalle_nota (cod_nota, descripcion, cantidad, precio_unitario)
    VALUES (@cod_nota, @descripcion, @cantidad, @precio_unitario)
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Detalle Nota', 'Insertar', NULL,
            'Nota ' + CONVERT(varchar(12), @cod_nota) + ': ' + ISNULL(@descripcion, '') + ', cantidad '
            + CONVERT(varchar(20), @cantidad) + ', precio ' + CONVERT(varchar(20), @precio_unitario))
END
GO

CREATE PROCEDURE dbo.setNotaFactura
    @cod_nota int, @cod_factura int
AS
BEGIN
    INSERT INTO nota_factura (cod_nota, cod_factura) VALUES (@cod_nota, @cod_factura)
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Facturas de Nota', 'Insertar', NULL,
            'Nota ' + CONVERT(varchar(12), @cod_nota) + ': factura ' + CONVERT(varchar(12), @cod_factura))
END
GO

-- Los números llegan como el texto de los cuadros (p. ej. '1500,5'): la coma decimal pasa a punto; un impuesto vacío es 0.
CREATE PROCEDURE dbo.setProductoTerminado
    @cod_producto int, @descripcion varchar(200), @precio_lista varchar(30), @impuesto varchar(30), @vigente bit,
    @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500)
    SET @precio_lista = LTRIM(RTRIM(@precio_lista))
    SET @precio_lista = REPLACE(@precio_lista, ',', '.')
    SET @impuesto = LTRIM(RTRIM(@impuesto))
    IF @impuesto = ''
        SET @impuesto = NULL
    SET @impuesto = REPLACE(@impuesto, ',', '.')

    SELECT @antes = 'Producto ' + CONVERT(varchar(12), cod_producto) + ': ' + descripcion + ', precio '
        + CONVERT(varchar(20), precio_lista) + ', impuesto ' + CONVERT(varchar(20), impuesto) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM producto WHERE cod_producto = @cod_producto

    IF UPPER(@contexto) IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO producto (descripcion, precio_lista, impuesto, vigente)
        VALUES (@descripcion, CONVERT(decimal(18,2), @precio_lista), ISNULL(CONVERT(float, @impuesto), 0), ISNULL(@vigente, 1))
        SET @cod_producto = SCOPE_IDENTITY()
    END
    ELSE
        UPDATE producto SET descripcion = @descripcion, precio_lista = CONVERT(decimal(18,2), @precio_lista),
            impuesto = ISNULL(CONVERT(float, @impuesto), 0), vigente = ISNULL(@vigente, vigente)
        WHERE cod_producto = @cod_producto

    SELECT @despues = 'Producto ' + CONVERT(varchar(12), cod_producto) + ': ' + descripcion + ', precio '
        + CONVERT(varchar(20), precio_lista) + ', impuesto ' + CONVERT(varchar(20), impuesto) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM producto WHERE cod_producto = @cod_producto
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Productos Terminados', @contexto, @antes, @despues)
END
GO

-- 'Precio' cambia solo el precio de lista del formato (los demás argumentos llegan nulos o 'null').
-- Los números llegan como el texto de los cuadros: la coma decimal pasa a punto; tamaño y pesos vacíos quedan nulos.
CREATE PROCEDURE dbo.setProductoFormato
    @cod_formato int, @cod_producto int, @formato varchar(100), @tamano varchar(30), @unidad_medida varchar(5),
    @peso_volumetrico varchar(30), @precio_lista varchar(30), @peso_bruto varchar(30), @vigente bit, @contexto varchar(20)
AS
BEGIN
    DECLARE @antes varchar(500), @despues varchar(500)
    SET @tamano = LTRIM(RTRIM(@tamano))
    IF @tamano = ''
        SET @tamano = NULL
    SET @tamano = REPLACE(@tamano, ',', '.')
    SET @peso_volumetrico = LTRIM(RTRIM(@peso_volumetrico))
    IF @peso_volumetrico = ''
        SET @peso_volumetrico = NULL
    SET @peso_volumetrico = REPLACE(@peso_volumetrico, ',', '.')
    SET @precio_lista = LTRIM(RTRIM(@precio_lista))
    SET @precio_lista = REPLACE(@precio_lista, ',', '.')
    SET @peso_bruto = LTRIM(RTRIM(@peso_bruto))
    IF @peso_bruto = ''
        SET @peso_bruto = NULL
    SET @peso_bruto = REPLACE(@peso_bruto, ',', '.')

    SELECT @antes = 'Formato ' + CONVERT(varchar(12), cod_formato) + ' del producto ' + CONVERT(varchar(12), cod_producto)
        + ': ' + formato + ', precio ' + CONVERT(varchar(20), precio_lista) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM formato WHERE cod_formato = @cod_formato

    IF UPPER(@contexto) IN ('INSERTAR', 'AGREGAR', 'GUARDAR')
    BEGIN
        INSERT INTO formato (cod_producto, formato, tamano, unidad_medida, peso_volumetrico, precio_lista, peso_bruto, vigente)
        VALUES (@cod_producto, @formato, CONVERT(float, @tamano), @unidad_medida, CONVERT(float, @peso_volumetrico),
                CONVERT(decimal(18,2), @precio_lista), CONVERT(float, @peso_bruto), ISNULL(@vigente, 1))
        SET @cod_formato = SCOPE_IDENTITY()
    END
    ELSE IF UPPER(@contexto) = 'PRECIO'
        UPDATE formato SET precio_lista = CONVERT(decimal(18,2), @precio_lista) WHERE cod_formato = @cod_formato
    ELSE
        UPDATE formato SET cod_producto = ISNULL(@cod_producto, cod_producto), formato = @formato,
            tamano = CONVERT(float, @tamano), unidad_medida = @unidad_medida,
            peso_volumetrico = CONVERT(float, @peso_volumetrico), precio_lista = CONVERT(decimal(18,2), @precio_lista),
            peso_bruto = CONVERT(float, @peso_bruto), vigente = ISNULL(@vigente, vigente)
        WHERE cod_formato = @cod_formato

    SELECT @despues = 'Formato ' + CONVERT(varchar(12), cod_formato) + ' del producto ' + CONVERT(varchar(12), cod_producto)
        + ': ' + formato + ', precio ' + CONVERT(varchar(20), precio_lista) + ', vigente ' + CONVERT(varchar(1), vigente)
    FROM formato WHERE cod_formato = @cod_formato
    INSERT INTO registro (nombre_usuario, fecha, seccion, accion, valor_original, valor_nuevo)
    VALUES (SUSER_SNAME(), GETDATE(), 'Productos Formatos', @contexto, @antes, @despues)
END
GO

-- ------------------------------------------------------------------------------- Usuarios y permisos
CREATE LOGIN administrador WITH PASSWORD = 'Sistema.2024', CHECK_POLICY = ON
CREATE LOGIN jefe WITH PASSWORD = 'Gerencia.2024', CHECK_POLICY = ON
CREATE LOGIN vendedor WITH PASSWORD = 'Ventas.2024', CHECK_POLICY = ON
CREATE LOGIN facturador WITH PASSWORD = 'Documentos.2024', CHECK_POLICY = ON
CREATE LOGIN nuevo WITH PASSWORD = 'Cambiar.2024' MUST_CHANGE, CHECK_EXPIRATION = ON, CHECK_POLICY = ON
GO

CREATE USER administrador FOR LOGIN administrador WITH DEFAULT_SCHEMA = dbo
CREATE USER jefe FOR LOGIN jefe WITH DEFAULT_SCHEMA = dbo
CREATE USER vendedor FOR LOGIN vendedor WITH DEFAULT_SCHEMA = dbo
CREATE USER facturador FOR LOGIN facturador WITH DEFAULT_SCHEMA = dbo
CREATE USER nuevo FOR LOGIN nuevo WITH DEFAULT_SCHEMA = dbo
GO

-- Todos los usuarios tienen los mismos permisos en la base; los roles los aplica el programa.
GRANT SELECT, UPDATE, DELETE, EXECUTE ON SCHEMA::dbo TO administrador
GRANT SELECT, UPDATE, DELETE, EXECUTE ON SCHEMA::dbo TO jefe
GRANT SELECT, UPDATE, DELETE, EXECUTE ON SCHEMA::dbo TO vendedor
GRANT SELECT, UPDATE, DELETE, EXECUTE ON SCHEMA::dbo TO facturador
GRANT SELECT, UPDATE, DELETE, EXECUTE ON SCHEMA::dbo TO nuevo
GO

INSERT INTO usuario (nombre_usuario, nombre_completo, administrador, jefe, ventas, facturas)
VALUES ('administrador', 'Administrador del Sistema', 1, 0, 0, 0)
INSERT INTO usuario (nombre_usuario, nombre_completo, administrador, jefe, ventas, facturas)
VALUES ('jefe', 'Jefe de Ventas', 0, 1, 0, 0)
INSERT INTO usuario (nombre_usuario, nombre_completo, administrador, jefe, ventas, facturas)
VALUES ('vendedor', 'Vendedor', 0, 0, 1, 0)
INSERT INTO usuario (nombre_usuario, nombre_completo, administrador, jefe, ventas, facturas)
VALUES ('facturador', 'Encargado de Facturación', 0, 0, 0, 1)
INSERT INTO usuario (nombre_usuario, nombre_completo, administrador, jefe, ventas, facturas)
VALUES ('nuevo', 'Usuario Nuevo', 0, 0, 0, 0)
GO

-- ----------------------------------------------------------------------------- Regiones y comunas
INSERT INTO region (cod_region, region) VALUES ('01', 'Tarapacá')
INSERT INTO region (cod_region, region) VALUES ('02', 'Antofagasta')
INSERT INTO region (cod_region, region) VALUES ('03', 'Atacama')
INSERT INTO region (cod_region, region) VALUES ('04', 'Coquimbo')
INSERT INTO region (cod_region, region) VALUES ('05', 'Valparaíso')
INSERT INTO region (cod_region, region) VALUES ('06', 'Libertador General Bernardo O''Higgins')
INSERT INTO region (cod_region, region) VALUES ('07', 'Maule')
INSERT INTO region (cod_region, region) VALUES ('08', 'Biobío')
INSERT INTO region (cod_region, region) VALUES ('09', 'La Araucanía')
INSERT INTO region (cod_region, region) VALUES ('10', 'Los Lagos')
INSERT INTO region (cod_region, region) VALUES ('11', 'Aysén del General Carlos Ibáñez del Campo')
INSERT INTO region (cod_region, region) VALUES ('12', 'Magallanes y de la Antártica Chilena')
INSERT INTO region (cod_region, region) VALUES ('13', 'Metropolitana de Santiago')
INSERT INTO region (cod_region, region) VALUES ('14', 'Los Ríos')
INSERT INTO region (cod_region, region) VALUES ('15', 'Arica y Parinacota')
INSERT INTO region (cod_region, region) VALUES ('16', 'Ñuble')

INSERT INTO comuna (comuna, cod_region) VALUES ('Iquique', '01')
INSERT INTO comuna (comuna, cod_region) VALUES ('Alto Hospicio', '01')
INSERT INTO comuna (comuna, cod_region) VALUES ('Pozo Almonte', '01')
INSERT INTO comuna (comuna, cod_region) VALUES ('Antofagasta', '02')
INSERT INTO comuna (comuna, cod_region) VALUES ('Calama', '02')
INSERT INTO comuna (comuna, cod_region) VALUES ('Tocopilla', '02')
INSERT INTO comuna (comuna, cod_region) VALUES ('Copiapó', '03')
INSERT INTO comuna (comuna, cod_region) VALUES ('Caldera', '03')
INSERT INTO comuna (comuna, cod_region) VALUES ('Vallenar', '03')
INSERT INTO comuna (comuna, cod_region) VALUES ('La Serena', '04')
INSERT INTO comuna (comuna, cod_region) VALUES ('Coquimbo', '04')
INSERT INTO comuna (comuna, cod_region) VALUES ('Ovalle', '04')
INSERT INTO comuna (comuna, cod_region) VALUES ('Valparaíso', '05')
INSERT INTO comuna (comuna, cod_region) VALUES ('Viña del Mar', '05')
INSERT INTO comuna (comuna, cod_region) VALUES ('Quilpué', '05')
INSERT INTO comuna (comuna, cod_region) VALUES ('Los Andes', '05')
INSERT INTO comuna (comuna, cod_region) VALUES ('San Antonio', '05')
INSERT INTO comuna (comuna, cod_region) VALUES ('Rancagua', '06')
INSERT INTO comuna (comuna, cod_region) VALUES ('San Fernando', '06')
INSERT INTO comuna (comuna, cod_region) VALUES ('Pichilemu', '06')
INSERT INTO comuna (comuna, cod_region) VALUES ('Talca', '07')
INSERT INTO comuna (comuna, cod_region) VALUES ('Curicó', '07')
INSERT INTO comuna (comuna, cod_region) VALUES ('Linares', '07')
INSERT INTO comuna (comuna, cod_region) VALUES ('Concepción', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Talcahuano', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Coronel', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('San Pedro de la Paz', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Los Angeles', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Cabrero', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Nacimiento', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Mulchén', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Lebu', '08')
INSERT INTO comuna (comuna, cod_region) VALUES ('Temuco', '09')
INSERT INTO comuna (comuna, cod_region) VALUES ('Angol', '09')
INSERT INTO comuna (comuna, cod_region) VALUES ('Villarrica', '09')
INSERT INTO comuna (comuna, cod_region) VALUES ('Puerto Montt', '10')
INSERT INTO comuna (comuna, cod_region) VALUES ('Osorno', '10')
INSERT INTO comuna (comuna, cod_region) VALUES ('Castro', '10')
INSERT INTO comuna (comuna, cod_region) VALUES ('Coyhaique', '11')
INSERT INTO comuna (comuna, cod_region) VALUES ('Aysén', '11')
INSERT INTO comuna (comuna, cod_region) VALUES ('Punta Arenas', '12')
INSERT INTO comuna (comuna, cod_region) VALUES ('Puerto Natales', '12')
INSERT INTO comuna (comuna, cod_region) VALUES ('Santiago', '13')
INSERT INTO comuna (comuna, cod_region) VALUES ('Providencia', '13')
INSERT INTO comuna (comuna, cod_region) VALUES ('Las Condes', '13')
INSERT INTO comuna (comuna, cod_region) VALUES ('Maipú', '13')
INSERT INTO comuna (comuna, cod_region) VALUES ('La Florida', '13')
INSERT INTO comuna (comuna, cod_region) VALUES ('Puente Alto', '13')
INSERT INTO comuna (comuna, cod_region) VALUES ('Valdivia', '14')
INSERT INTO comuna (comuna, cod_region) VALUES ('La Unión', '14')
INSERT INTO comuna (comuna, cod_region) VALUES ('Arica', '15')
INSERT INTO comuna (comuna, cod_region) VALUES ('Putre', '15')
INSERT INTO comuna (comuna, cod_region) VALUES ('Chillán', '16')
INSERT INTO comuna (comuna, cod_region) VALUES ('Chillán Viejo', '16')
INSERT INTO comuna (comuna, cod_region) VALUES ('San Carlos', '16')
GO

-- ------------------------------------------------- Datos mínimos para hacer una guía (un cliente, un producto)
INSERT INTO cliente (razon_social, giro, nombre_fantasia, rut, dv, direccion_facturacion, comuna_facturacion,
                     ciudad_facturacion, telefono, email, factor_precio, vigente)
VALUES ('Comercial Ejemplo Limitada', 'Comercio al por menor', 'Comercial Ejemplo', 76123456, '0', 'Colón 123',
        'Los Angeles', 'Los Angeles', '43 2123456', 'contacto@ejemplo.cl', 1, 1)
INSERT INTO contacto (cod_cliente, nombre, telefono1, email, direccion_despacho, comuna_despacho, vigente)
VALUES (1, 'Juan Pérez', '9 87654321', 'juan.perez@ejemplo.cl', 'Colón 123', 'Los Angeles', 1)
INSERT INTO producto (descripcion, precio_lista, impuesto, vigente) VALUES ('Harina', 1000, 0, 1)
INSERT INTO formato (cod_producto, formato, tamano, unidad_medida, peso_volumetrico, peso_bruto, precio_lista, vigente)
VALUES (1, 'Bolsa 1 Kg', 1, 'Kg', 1, 1, 1000, 1)
GO
