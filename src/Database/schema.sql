CREATE TABLE Usuarios (
    CodUsuario VARCHAR(20) NOT NULL PRIMARY KEY,
    NombreUsuario VARCHAR(100) NOT NULL,
    Pasword VARCHAR(100) NOT NULL
);

CREATE TABLE Sucursales (
    Codigo VARCHAR(10) NOT NULL PRIMARY KEY,
    Nombre VARCHAR(100) NOT NULL
);

CREATE TABLE Transferencias (
    Numero INT NOT NULL PRIMARY KEY,
    CodigoRecibe VARCHAR(10) NOT NULL,
    CodigoEnvia VARCHAR(10) NOT NULL,
    Fecha DATETIME NOT NULL,
    FechaEmision DATETIME NOT NULL,
    TotalValor REAL NOT NULL,
    Observacion VARCHAR(250),
    Status INT NOT NULL,
    InterContable INT NOT NULL,
    Usuario VARCHAR(20) NOT NULL,
    IDLote INT NOT NULL,
    IDDespacho INT NOT NULL,
    FechaCierre DATETIME
);

CREATE TABLE Movimientos (
    Numero INT NOT NULL,
    CodigoProducto VARCHAR(20) NOT NULL,
    Descripcion VARCHAR(200) NOT NULL,
    Cantidad REAL NOT NULL,
    PRIMARY KEY (Numero, CodigoProducto)
);
