-- SQLite schema of the tables the program reads and writes.
CREATE TABLE Empresa (
  EmpresaId INTEGER NOT NULL PRIMARY KEY,
  EmpresaRUC INTEGER NOT NULL,
  EmpresaRazonSocial TEXT NOT NULL,
  EmpresaNomComercial TEXT NOT NULL,
  EmpresaGiro TEXT NOT NULL,
  EmpresaCorreo TEXT NOT NULL
);

CREATE TABLE Sucursal (
  EmpresaId INTEGER NOT NULL REFERENCES Empresa,
  SucursalId INTEGER NOT NULL,
  SucursalCodDgiSuc INTEGER NOT NULL,
  SucursalDireccion TEXT NOT NULL,
  SucursalCiudad TEXT NOT NULL,
  SucursalDepartamento TEXT NOT NULL,
  SucursalTelefono TEXT NOT NULL,
  PRIMARY KEY (EmpresaId, SucursalId)
);

-- The company's certificates; the .pfx itself is in the user's personal certificate store.
CREATE TABLE EmpresaCertificado (
  EmpresaId INTEGER NOT NULL REFERENCES Empresa,
  CertificadoThumbPrint TEXT NOT NULL,
  CertificadoVigenciaDesde TEXT NOT NULL,
  CertificadoVigenciaHasta TEXT NOT NULL,
  PRIMARY KEY (EmpresaId, CertificadoThumbPrint)
);
