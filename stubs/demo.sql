-- Demo data for stubs/start: one user (admin / admin123), a few branches, closed transfers, an open
-- one (1004) and one whose sending branch (S99) has no branch, each with its movements.
INSERT INTO Usuarios (CodUsuario, NombreUsuario, Pasword) VALUES ('admin', 'Administrador', 'admin123');

INSERT INTO Sucursales (Codigo, Nombre) VALUES ('S01', 'Casa Central');
INSERT INTO Sucursales (Codigo, Nombre) VALUES ('S02', 'Sucursal Norte');
INSERT INTO Sucursales (Codigo, Nombre) VALUES ('S03', 'Sucursal Sur');

INSERT INTO Transferencias (Numero, CodigoRecibe, CodigoEnvia, Fecha, FechaEmision, TotalValor, Observacion, Status, InterContable, Usuario, IDLote, IDDespacho, FechaCierre)
VALUES (1001, 'S02', 'S01', '2026-11-02 09:00:00', '2026-11-02 09:15:00', 1520.5, 'Reposición semanal', 2, 0, 'admin', 1, 1, '2026-11-03 17:30:00');
INSERT INTO Transferencias (Numero, CodigoRecibe, CodigoEnvia, Fecha, FechaEmision, TotalValor, Observacion, Status, InterContable, Usuario, IDLote, IDDespacho, FechaCierre)
VALUES (1002, 'S03', 'S01', '2026-11-10 10:00:00', '2026-11-10 10:05:00', 830, 'Pedido urgente', 2, 0, 'admin', 2, 2, '2026-11-11 12:00:00');
INSERT INTO Transferencias (Numero, CodigoRecibe, CodigoEnvia, Fecha, FechaEmision, TotalValor, Observacion, Status, InterContable, Usuario, IDLote, IDDespacho, FechaCierre)
VALUES (1003, 'S01', 'S99', '2026-11-20 08:30:00', '2026-11-20 08:45:00', 240.75, 'Devolución de sucursal cerrada', 2, 0, 'admin', 3, 3, '2026-11-21 16:10:00');
INSERT INTO Transferencias (Numero, CodigoRecibe, CodigoEnvia, Fecha, FechaEmision, TotalValor, Observacion, Status, InterContable, Usuario, IDLote, IDDespacho, FechaCierre)
VALUES (1004, 'S02', 'S03', '2026-12-01 11:00:00', '2026-12-01 11:20:00', 410, 'En tránsito', 1, 0, 'admin', 4, 4, NULL);

INSERT INTO Movimientos (Numero, CodigoProducto, Descripcion, Cantidad) VALUES (1001, 'P001', 'Arroz 1 kg', 40);
INSERT INTO Movimientos (Numero, CodigoProducto, Descripcion, Cantidad) VALUES (1001, 'P002', 'Aceite 900 ml', 24);
INSERT INTO Movimientos (Numero, CodigoProducto, Descripcion, Cantidad) VALUES (1002, 'P003', 'Azúcar 1 kg', 30);
INSERT INTO Movimientos (Numero, CodigoProducto, Descripcion, Cantidad) VALUES (1003, 'P004', 'Harina 1 kg', 12.5);
INSERT INTO Movimientos (Numero, CodigoProducto, Descripcion, Cantidad) VALUES (1004, 'P001', 'Arroz 1 kg', 10);
