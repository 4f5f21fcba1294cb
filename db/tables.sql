-- Tables of the program, in MariaDB's SQL (in place of the SQL Server database TorrazoDesktop).
-- Columns, keys and identities as the LINQ to SQL mappings of 005_TorrazoLinqDAL name them
-- (VarChar -> VARCHAR, Int -> INT, Bit -> TINYINT(1), SmallDateTime -> DATETIME, Text -> LONGTEXT,
-- IDENTITY -> AUTO_INCREMENT), plus the tables only the procedures' callers imply.
-- Idempotent: db/setup.sh loads it at every start; existing tables and rows are kept.
-- No foreign keys: the delete and import order of the code does not follow them.

CREATE TABLE IF NOT EXISTS CatContratoProporciono (
  ccpCve VARCHAR(10) NOT NULL,
  ccpDescripcion VARCHAR(100) NOT NULL,
  PRIMARY KEY (ccpCve)
);

CREATE TABLE IF NOT EXISTS CatDelegacion (
  cdCve VARCHAR(50) NOT NULL,
  cdDescripcion VARCHAR(100) NOT NULL,
  PRIMARY KEY (cdCve)
);

CREATE TABLE IF NOT EXISTS CatEjercicioFiscal (
  cefAnio INT NOT NULL,
  cefActivo TINYINT(1) NOT NULL,
  PRIMARY KEY (cefAnio)
);

CREATE TABLE IF NOT EXISTS CatSupuestoDictamina (
  csdCve INT NOT NULL AUTO_INCREMENT,
  csdDescripcion VARCHAR(250) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  csdActivo TINYINT(1) NOT NULL,
  PRIMARY KEY (csdCve)
);

CREATE TABLE IF NOT EXISTS CatTipoContribuyente (
  ctcCve VARCHAR(10) NOT NULL,
  ctcDescripcion VARCHAR(100) NOT NULL,
  PRIMARY KEY (ctcCve)
);

CREATE TABLE IF NOT EXISTS CatTipoOpinion (
  ctoCve VARCHAR(10) NOT NULL,
  ctoDescripcion VARCHAR(100) NOT NULL,
  PRIMARY KEY (ctoCve)
);

-- Catalogs not mapped by a LINQ class of 005 (their keys as the referencing columns spell them).
CREATE TABLE IF NOT EXISTS CatCaracterDictamen (
  ccdCve VARCHAR(10) NOT NULL,
  ccdDescripcion VARCHAR(100) NOT NULL,
  PRIMARY KEY (ccdCve)
);

CREATE TABLE IF NOT EXISTS CatEntidadesFederativas (
  cefCve VARCHAR(10) NOT NULL,
  cefDescripcion VARCHAR(250) NOT NULL,
  PRIMARY KEY (cefCve)
);

CREATE TABLE IF NOT EXISTS CatInstitucionSegSocial (
  cissCve VARCHAR(10) NOT NULL,
  cissDescripcion VARCHAR(250) NOT NULL,
  PRIMARY KEY (cissCve)
);

CREATE TABLE IF NOT EXISTS CatMunicipio (
  cmCve VARCHAR(10) NOT NULL,
  cmDescripcion VARCHAR(250) NOT NULL,
  PRIMARY KEY (cmCve)
);

CREATE TABLE IF NOT EXISTS CatPaisExtranjero (
  cpCve VARCHAR(10) NOT NULL,
  cpDescripcion VARCHAR(250) NOT NULL,
  PRIMARY KEY (cpCve)
);

-- Remuneration concepts of the annex-1 grids: per fiscal year, grid (G1/G2) and subject type (SD/SR);
-- crClave is what the grids store as ica1ConceptoCve / ica1rConceptoCve.
CREATE TABLE IF NOT EXISTS CatRemuneraciones (
  crEjercicioFiscal INT NOT NULL,
  crTipoSujeto VARCHAR(3) NOT NULL,
  crClave VARCHAR(50) NOT NULL,
  crGrid VARCHAR(10) NOT NULL,
  crDescripcion VARCHAR(300) NOT NULL,
  crOrden INT NOT NULL,
  PRIMARY KEY (crEjercicioFiscal, crTipoSujeto, crClave)
);

CREATE TABLE IF NOT EXISTS ConfiguracionSistema (
  csVariable VARCHAR(10) NOT NULL,
  csValor VARCHAR(1000) NOT NULL,
  PRIMARY KEY (csVariable)
);

CREATE TABLE IF NOT EXISTS Usuario (
  usrUserName VARCHAR(50) NOT NULL,
  usrPassword VARCHAR(100) NOT NULL,
  usrComentario VARCHAR(100) NOT NULL,
  PRIMARY KEY (usrUserName)
);

CREATE TABLE IF NOT EXISTS Dictamen (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  dFechaCreacion DATETIME NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CPIdentificacionContribuyente (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cpicNombreRazonSocial VARCHAR(200) NOT NULL,
  cpicCURP VARCHAR(20) NOT NULL,
  cpicTelefono VARCHAR(100) NOT NULL,
  cpicCorreoElectronico VARCHAR(100) NOT NULL,
  cpicCalle VARCHAR(100) NOT NULL,
  cpicNoExt VARCHAR(100) NOT NULL,
  cpicNoInt VARCHAR(100) NOT NULL,
  cmCve VARCHAR(10) NOT NULL,
  cpicColonia VARCHAR(100) NOT NULL,
  cpicCP VARCHAR(5) NOT NULL,
  cpicRefEntreCalle1 VARCHAR(100) NOT NULL,
  cpicRefEntreCalle2 VARCHAR(100) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CPRepresentanteLegal (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cprlNombre VARCHAR(200) NOT NULL,
  cprlRFC VARCHAR(20) NOT NULL,
  cprlCURP VARCHAR(20) NOT NULL,
  cprlTelefono VARCHAR(100) NOT NULL,
  cprlCorreoElectronico VARCHAR(100) NOT NULL,
  cprlCalle VARCHAR(100) NOT NULL,
  cprlNoExt VARCHAR(100) NOT NULL,
  cprlNoInt VARCHAR(100) NOT NULL,
  cmCve VARCHAR(10) NOT NULL,
  cprlColonia VARCHAR(100) NOT NULL,
  cprlCP VARCHAR(5) NOT NULL,
  cprlRefEntreCalle1 VARCHAR(100) NOT NULL,
  cprlRefEntreCalle2 VARCHAR(100) NOT NULL,
  cprlNumeroInstrumentoNotarial VARCHAR(100) NOT NULL,
  cprlNumeroNotaria VARCHAR(100) NOT NULL,
  cprlFechaDesignacionPoder DATETIME NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CPContadorAutorizado (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cpcaNombre VARCHAR(150) NOT NULL,
  cpcaRFC VARCHAR(20) NOT NULL,
  cpcaCURP VARCHAR(100) NOT NULL,
  cpcaNoRegAut VARCHAR(100) NOT NULL,
  cpcaManifiestoVerdad TINYINT(1) NOT NULL,
  cpcaPrestoServicios TINYINT(1) NOT NULL,
  cpcaTieneDocComprobatoria TINYINT(1) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CPPersonas (
  cppID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cppRFC VARCHAR(20) NOT NULL,
  cppServiciosProporcionados VARCHAR(300) NOT NULL,
  cppFechaInicial DATETIME NOT NULL,
  cppFechaFinal DATETIME NOT NULL,
  PRIMARY KEY (cppID)
);

CREATE TABLE IF NOT EXISTS CPPrueba (
  cppID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cppDescripcion VARCHAR(300) NOT NULL,
  cppObservacion VARCHAR(500) NOT NULL,
  PRIMARY KEY (cppID)
);

CREATE TABLE IF NOT EXISTS CPPruebaEntrega (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cdCve VARCHAR(50) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CIAutoevaluacion (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ciaDescripcionServicios VARCHAR(500) NOT NULL,
  ctcCve VARCHAR(10) NOT NULL,
  ciaEjercicioFiscal INT NOT NULL,
  ciaFIEjercicioDictamina DATETIME NOT NULL,
  ciaFFEjercicioDictamina DATETIME NOT NULL,
  ciaFIEjercicioAnterior DATETIME NOT NULL,
  ciaFFEjercicioAnterior DATETIME NOT NULL,
  ciaFolioPresentacion VARCHAR(100) NOT NULL,
  ciaPromedioTrabajadores VARCHAR(100) NOT NULL,
  ciaPromedioRemuneraciones VARCHAR(100) NOT NULL,
  ccpCve VARCHAR(10) NOT NULL,
  ciaFolioArt58 VARCHAR(100) NOT NULL,
  ciaTipoPresentacion VARCHAR(10) NOT NULL,
  csdCve INT NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CIAutoevaluacionContinuacion (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ciacFechaRegistro DATETIME NOT NULL,
  cissCve VARCHAR(10) NOT NULL,
  ciacFechaAlta DATETIME NOT NULL,
  ciacOtraInstitucion VARCHAR(100) NOT NULL,
  ciacRegistro VARCHAR(100) NOT NULL,
  ciacNumeroTrabajadoresEstado VARCHAR(100) NOT NULL,
  ciacTrabajadoresNumero VARCHAR(100) NOT NULL,
  ciacTrabajadoresIngresos VARCHAR(100) NOT NULL,
  ciacAsimiladosNumero VARCHAR(100) NOT NULL,
  ciacAsimiladosIngresos VARCHAR(100) NOT NULL,
  ciacSaldosFinales VARCHAR(100) NOT NULL,
  ciacEstaObligado VARCHAR(100) NOT NULL,
  ctoCve VARCHAR(10) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CIDatosPendientes (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cidpSup3 VARCHAR(50) NOT NULL,
  cidpSup3Erogaciones VARCHAR(50) NOT NULL,
  cidpSup4 VARCHAR(50) NOT NULL,
  cidpSup8FechaFusion DATETIME NOT NULL,
  cidpSup8SurgioOtraPersona TINYINT(1) NOT NULL,
  cidpSup8Caracter VARCHAR(50) NOT NULL,
  cidpfDenominacionRazonSocial VARCHAR(200) NOT NULL,
  cidpfRFC VARCHAR(20) NOT NULL,
  cidpSup9FechaEscision DATETIME NOT NULL,
  cidpSup9Desaparecion TINYINT(1) NOT NULL,
  cidpSup9Caracter VARCHAR(50) NOT NULL,
  cidpeeDenominacionRazonSocial VARCHAR(200) NOT NULL,
  cidpeeRFC VARCHAR(20) NOT NULL,
  cidpSup10FechaLiquidacion DATETIME NOT NULL,
  cidpSup11DenominacionRazonSocial VARCHAR(200) NOT NULL,
  cidpSup11RFCControladora VARCHAR(20) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS CIControlada (
  cicID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cicRFC VARCHAR(20) NOT NULL,
  cicDenominacionRazonSocial VARCHAR(200) NOT NULL,
  PRIMARY KEY (cicID)
);

CREATE TABLE IF NOT EXISTS CIPersonaEscindida (
  cipeaID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cipeaRFC VARCHAR(20) NOT NULL,
  cipeaDenominacionRazonSocial VARCHAR(200) NOT NULL,
  PRIMARY KEY (cipeaID)
);

CREATE TABLE IF NOT EXISTS CIPersonaFusionada (
  cipfID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cipfRFC VARCHAR(20) NOT NULL,
  cipfDenominacionRazonSocial VARCHAR(200) NOT NULL,
  PRIMARY KEY (cipfID)
);

CREATE TABLE IF NOT EXISTS CIPersonaFusionadas (
  cipfID INT NOT NULL AUTO_INCREMENT,
  dEjercicioFiscal INT NOT NULL,
  dRFC VARCHAR(20) NOT NULL,
  cipfRFC VARCHAR(20) NOT NULL,
  cipfDenominacionRazonSocial VARCHAR(200) NOT NULL,
  PRIMARY KEY (cipfID)
);

CREATE TABLE IF NOT EXISTS CIPersonalEscindente (
  cipeeID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cipeeRFC VARCHAR(20) NOT NULL,
  cipeeDenominacionRazonSocial VARCHAR(200) NOT NULL,
  PRIMARY KEY (cipeeID)
);

CREATE TABLE IF NOT EXISTS CIEstablecimientos (
  cieID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cieCalle VARCHAR(100) NOT NULL,
  cieNumeroExt VARCHAR(100) NOT NULL,
  cieNumeroInt VARCHAR(100) NOT NULL,
  cmCve VARCHAR(10) NOT NULL,
  cieColonia VARCHAR(100) NOT NULL,
  cieCP VARCHAR(5) NOT NULL,
  cieEntreCalle1 VARCHAR(100) NOT NULL,
  cieEntreCalle2 VARCHAR(100) NOT NULL,
  cieRegistroEstatal VARCHAR(100) NOT NULL,
  PRIMARY KEY (cieID)
);

CREATE TABLE IF NOT EXISTS CIPersona (
  cipID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  cipNombreRazonSocial VARCHAR(100) NOT NULL,
  cipRFC VARCHAR(20) NOT NULL,
  cipCalle VARCHAR(100) NOT NULL,
  cipNumeroExt VARCHAR(100) NOT NULL,
  cipNumeroInt VARCHAR(100) NOT NULL,
  cipMunicipio VARCHAR(100) NOT NULL,
  cipColonia VARCHAR(100) NOT NULL,
  cipCP VARCHAR(5) NOT NULL,
  cipEntreCalle1 VARCHAR(100) NOT NULL,
  cipEntreCalle2 VARCHAR(100) NOT NULL,
  cefCve VARCHAR(10) NOT NULL,
  cpCve VARCHAR(10) NOT NULL,
  cipOtroPais VARCHAR(200) NOT NULL,
  PRIMARY KEY (cipID)
);

CREATE TABLE IF NOT EXISTS CIPersonasPorEstablecimientos (
  cieID INT NOT NULL,
  cipID INT NOT NULL,
  PRIMARY KEY (cieID, cipID)
);

CREATE TABLE IF NOT EXISTS ICAnexo1 (
  cieID INT NOT NULL,
  ica1ConceptoCve VARCHAR(50) NOT NULL,
  ica1ConceptoDescripcion VARCHAR(300) NOT NULL,
  ica1GridCve VARCHAR(10) NOT NULL,
  ica1GridValor VARCHAR(12) NOT NULL,
  ica1Orden INT NOT NULL,
  PRIMARY KEY (cieID, ica1ConceptoCve, ica1GridCve)
);

CREATE TABLE IF NOT EXISTS ICAnexo1Retenedor (
  cipID INT NOT NULL,
  ica1rConceptoCve VARCHAR(50) NOT NULL,
  ica1rConceptoDescripcion VARCHAR(300) NOT NULL,
  ica1rGridCve VARCHAR(10) NOT NULL,
  ica1rGridValor VARCHAR(12) NOT NULL,
  ica1rOrden INT NOT NULL,
  PRIMARY KEY (cipID, ica1rConceptoCve, ica1rGridCve)
);

CREATE TABLE IF NOT EXISTS ICAnexo2 (
  cieID INT NOT NULL,
  ica2MesNumero INT NOT NULL,
  ica2TasaImpuesto VARCHAR(50) NOT NULL,
  ica2Impuesto VARCHAR(50) NOT NULL,
  ica2Compensacion VARCHAR(50) NOT NULL,
  ica2EstimulosFiscales VARCHAR(50) NOT NULL,
  ica2ImpuestoDeterminado VARCHAR(50) NOT NULL,
  ica2ImpuestoPagado VARCHAR(50) NOT NULL,
  ica2DiferenciasDeterminadas VARCHAR(50) NOT NULL,
  ica2FolioOperacionPago VARCHAR(50) NOT NULL,
  PRIMARY KEY (cieID, ica2MesNumero)
);

CREATE TABLE IF NOT EXISTS ICAnexo2Retenedor (
  cipID INT NOT NULL,
  ica2rMesNumero INT NOT NULL,
  ica2rTasaImpuesto VARCHAR(50) NOT NULL,
  ica2rImpuesto VARCHAR(50) NOT NULL,
  ica2rCompensacion VARCHAR(50) NOT NULL,
  ica2rEstimulosFiscales VARCHAR(50) NOT NULL,
  ica2rImpuestoDeterminado VARCHAR(50) NOT NULL,
  ica2rImpuestoPagado VARCHAR(50) NOT NULL,
  ica2rDiferenciasDeterminadas VARCHAR(50) NOT NULL,
  ica2rFolioOperacionPago VARCHAR(50) NOT NULL,
  PRIMARY KEY (cipID, ica2rMesNumero)
);

CREATE TABLE IF NOT EXISTS ICAnexo3 (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica3Cve VARCHAR(20) NOT NULL,
  ica3PeriodoOrigina VARCHAR(50) NOT NULL,
  ica3MontoHistorico VARCHAR(50) NOT NULL,
  ica3MontoCompensado VARCHAR(50) NOT NULL,
  ica3SaldoPorAplicar VARCHAR(50) NOT NULL,
  ica3AplicacionEfectuada VARCHAR(50) NOT NULL,
  ica3Periodo VARCHAR(50) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal, ica3Cve)
);

CREATE TABLE IF NOT EXISTS ICAnexo3Retenedor (
  dRFC VARCHAR(20) NOT NULL,
  ica3rCve VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica3rPeriodoOrigina VARCHAR(50) NOT NULL,
  ica3rMontoHistorico VARCHAR(50) NOT NULL,
  ica3rMontoCompensado VARCHAR(50) NOT NULL,
  ica3rSaldoPorAplicar VARCHAR(50) NOT NULL,
  ica3rAplicacionEfectuada VARCHAR(50) NOT NULL,
  ica3rPeriodo VARCHAR(50) NOT NULL,
  PRIMARY KEY (dRFC, ica3rCve, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS ICAnexo4 (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica4MesNumero INT NOT NULL,
  ica4Total VARCHAR(20) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal, ica4MesNumero)
);

CREATE TABLE IF NOT EXISTS ICAnexo4Retenedor (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica4rMesNumero INT NOT NULL,
  ica4rTotal VARCHAR(20) NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal, ica4rMesNumero)
);

CREATE TABLE IF NOT EXISTS ICAnexo5 (
  dRFC VARCHAR(20) NOT NULL,
  ica1ConceptoCve VARCHAR(50) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica1ConceptoDescripcion VARCHAR(300) NOT NULL,
  ica5CifrasDictaminadas VARCHAR(50) NOT NULL,
  ica5SaldoFinal VARCHAR(50) NOT NULL,
  ica5DiferenciasDeterminadas VARCHAR(50) NOT NULL,
  ica5AclaracionesPertinentes VARCHAR(2000) NOT NULL,
  PRIMARY KEY (dRFC, ica1ConceptoCve, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS ICAnexo5Detalle (
  ica5dID INT NOT NULL AUTO_INCREMENT,
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica1ConceptoCve VARCHAR(50) NOT NULL,
  ica5dCuenta VARCHAR(150) NOT NULL,
  ica5dReferencia VARCHAR(100) NOT NULL,
  ica5dTipoCuenta VARCHAR(100) NOT NULL,
  ica5dSaldoAjustado VARCHAR(100) NOT NULL,
  PRIMARY KEY (ica5dID)
);

CREATE TABLE IF NOT EXISTS ICAnexo6 (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ica6ConceptoCve VARCHAR(50) NOT NULL,
  ica6ConceptoDescripcion VARCHAR(300) NOT NULL,
  ica6Fiscal2007 VARCHAR(20) NOT NULL,
  ica6Fiscal2006 VARCHAR(20) NOT NULL,
  ica6VariacionPesos VARCHAR(20) NOT NULL,
  ica6VariacionPorcentaje VARCHAR(20) NOT NULL,
  ica6Orden INT NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal, ica6ConceptoCve)
);

CREATE TABLE IF NOT EXISTS InformeFiscal (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  ifContribuyente VARCHAR(100) NOT NULL,
  ifCPAutorizado VARCHAR(100) NOT NULL,
  ifInforme LONGTEXT NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS NotaAclaratoria (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  naContribuyente VARCHAR(100) NOT NULL,
  naCPAutorizado VARCHAR(100) NOT NULL,
  naNotaAclaratoria LONGTEXT NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

CREATE TABLE IF NOT EXISTS OpinionProfesional (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  opContribuyente VARCHAR(100) NOT NULL,
  opCPAutorizado VARCHAR(100) NOT NULL,
  opOpinionProfesional LONGTEXT NOT NULL,
  PRIMARY KEY (dRFC, dEjercicioFiscal)
);

-- State of each annex section (the Int* procedures of 002 Integridad.cs): Estado 0 = still to be
-- validated and saved. dTipoSujeto is CHAR(3): the code writes "SD" and "SD " and reads "SD " back.
-- No key: the callers check IntExisteRegistro before inserting.
CREATE TABLE IF NOT EXISTS Integridad (
  dRFC VARCHAR(20) NOT NULL,
  dEjercicioFiscal INT NOT NULL,
  dTipoSujeto CHAR(3) NOT NULL,
  idAnexo VARCHAR(20) NOT NULL,
  idRemuneracion VARCHAR(50) NOT NULL,
  Estado TINYINT(1) NOT NULL,
  KEY (dRFC, dEjercicioFiscal)
);
