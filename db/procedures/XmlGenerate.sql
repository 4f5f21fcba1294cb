-- XmlGenerate*: the report sections that SQL Server built with FOR XML, returned as XML text in
-- rows of one column (the SQL Server stand-in joins the rows into ExecuteXmlReader's stream):
-- one root element around one element per row, the columns as attributes (FOR XML AUTO, ROOT).
-- The sections that the DAL reads as a DataSet's first cell return their row elements in one
-- row, without a root (FOR XML AUTO). Every section has the rows of the RFC (the DAL passes no
-- fiscal year); annexes kept by establishment or person, those of the RFC's ones.
DROP FUNCTION IF EXISTS XmlAttr;
DROP FUNCTION IF EXISTS XmlDate;
DROP PROCEDURE IF EXISTS XmlGenerateNotaAclaratoria;
DROP PROCEDURE IF EXISTS XmlGenerateCpIdentificacionContribuyente;
DROP PROCEDURE IF EXISTS XmlGenerateCPRepresentanteLegal;
DROP PROCEDURE IF EXISTS XmlGenerateCPContadorAutorizado;
DROP PROCEDURE IF EXISTS XmlGenerateCPPersonas;
DROP PROCEDURE IF EXISTS XmlGenerateCPDocumentos;
DROP PROCEDURE IF EXISTS XmlGenerateCPDocumentosEntrega;
DROP PROCEDURE IF EXISTS XmlGenerateCIAutoevaluacion;
DROP PROCEDURE IF EXISTS XmlGenerateCIAutoevaluacionContinuacion;
DROP PROCEDURE IF EXISTS XmlGenerateCIPersona;
DROP PROCEDURE IF EXISTS XmlGenerateCIEstablecimiento;
DROP PROCEDURE IF EXISTS XmlGenerateCIDatosPendientes;
DROP PROCEDURE IF EXISTS XmlGenerateCIPersonasPorEstablecimientos;
DROP PROCEDURE IF EXISTS XmlGenerateCIControlada;
DROP PROCEDURE IF EXISTS XmlGenerateCIPersonaEscindida;
DROP PROCEDURE IF EXISTS XmlGenerateCIPersonaFusionada;
DROP PROCEDURE IF EXISTS XmlGenerateCIPersonaFusionadas;
DROP PROCEDURE IF EXISTS XmlGenerateCIPersonalEscindente;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo1;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo2;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo3;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo4;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo5;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo5Detalle;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo6;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo1Retenedor;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo2Retenedor;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo3Retenedor;
DROP PROCEDURE IF EXISTS XmlGenerateICAnexo4Retenedor;
DROP PROCEDURE IF EXISTS XmlGenerateInformeFiscal;
DROP PROCEDURE IF EXISTS XmlGenerateOpinionProfesional;
DELIMITER //
-- A value escaped for an XML attribute.
CREATE FUNCTION XmlAttr(v LONGTEXT) RETURNS LONGTEXT DETERMINISTIC
  RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v, '&', '&amp;'), '<', '&lt;'), '>', '&gt;'),
    '"', '&quot;'), CHAR(13), '&#xD;'), CHAR(10), '&#xA;');
//
-- A date as FOR XML writes it.
CREATE FUNCTION XmlDate(v DATETIME) RETURNS VARCHAR(19) DETERMINISTIC
  RETURN DATE_FORMAT(v, '%Y-%m-%dT%H:%i:%s');
//
CREATE PROCEDURE XmlGenerateNotaAclaratoria(IN dRFC VARCHAR(20))
BEGIN
  SELECT x FROM (
    SELECT 0 k, 0 y, '<NotaAclaratoria>' x
    UNION ALL
    SELECT 1, n.dEjercicioFiscal, CONCAT('<NotaAclaratoria dRFC="', XmlAttr(n.dRFC),
      '" dEjercicioFiscal="', n.dEjercicioFiscal, '" naContribuyente="', XmlAttr(n.naContribuyente),
      '" naCPAutorizado="', XmlAttr(n.naCPAutorizado), '" naNotaAclaratoria="', XmlAttr(n.naNotaAclaratoria), '"/>')
    FROM NotaAclaratoria n WHERE n.dRFC = dRFC
    UNION ALL
    SELECT 2, 0, '</NotaAclaratoria>') t
  ORDER BY k, y;
END //
CREATE PROCEDURE XmlGenerateCpIdentificacionContribuyente(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CPIdentificacionContribuyente dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cpicNombreRazonSocial="', XmlAttr(t.cpicNombreRazonSocial), '" cpicCURP="', XmlAttr(t.cpicCURP),
      '" cpicTelefono="', XmlAttr(t.cpicTelefono),
      '" cpicCorreoElectronico="', XmlAttr(t.cpicCorreoElectronico), '" cpicCalle="', XmlAttr(t.cpicCalle),
      '" cpicNoExt="', XmlAttr(t.cpicNoExt), '" cpicNoInt="', XmlAttr(t.cpicNoInt),
      '" cmCve="', XmlAttr(t.cmCve), '" cpicColonia="', XmlAttr(t.cpicColonia),
      '" cpicCP="', XmlAttr(t.cpicCP), '" cpicRefEntreCalle1="', XmlAttr(t.cpicRefEntreCalle1),
      '" cpicRefEntreCalle2="', XmlAttr(t.cpicRefEntreCalle2), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CPIdentificacionContribuyente t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCPRepresentanteLegal(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CPRepresentanteLegal dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cprlNombre="', XmlAttr(t.cprlNombre), '" cprlRFC="', XmlAttr(t.cprlRFC),
      '" cprlCURP="', XmlAttr(t.cprlCURP), '" cprlTelefono="', XmlAttr(t.cprlTelefono),
      '" cprlCorreoElectronico="', XmlAttr(t.cprlCorreoElectronico), '" cprlCalle="', XmlAttr(t.cprlCalle),
      '" cprlNoExt="', XmlAttr(t.cprlNoExt), '" cprlNoInt="', XmlAttr(t.cprlNoInt),
      '" cmCve="', XmlAttr(t.cmCve), '" cprlColonia="', XmlAttr(t.cprlColonia),
      '" cprlCP="', XmlAttr(t.cprlCP), '" cprlRefEntreCalle1="', XmlAttr(t.cprlRefEntreCalle1),
      '" cprlRefEntreCalle2="', XmlAttr(t.cprlRefEntreCalle2),
      '" cprlNumeroInstrumentoNotarial="', XmlAttr(t.cprlNumeroInstrumentoNotarial),
      '" cprlNumeroNotaria="', XmlAttr(t.cprlNumeroNotaria),
      '" cprlFechaDesignacionPoder="', XmlDate(t.cprlFechaDesignacionPoder), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CPRepresentanteLegal t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCPContadorAutorizado(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CPContadorAutorizado dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cpcaNombre="', XmlAttr(t.cpcaNombre), '" cpcaRFC="', XmlAttr(t.cpcaRFC),
      '" cpcaCURP="', XmlAttr(t.cpcaCURP), '" cpcaNoRegAut="', XmlAttr(t.cpcaNoRegAut),
      '" cpcaManifiestoVerdad="', t.cpcaManifiestoVerdad, '" cpcaPrestoServicios="', t.cpcaPrestoServicios,
      '" cpcaTieneDocComprobatoria="', t.cpcaTieneDocComprobatoria, '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CPContadorAutorizado t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCPPersonas(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<CPPersonas>', IFNULL(GROUP_CONCAT(CONCAT(
    '<CPPersonas cppID="', t.cppID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" cppRFC="', XmlAttr(t.cppRFC),
      '" cppServiciosProporcionados="', XmlAttr(t.cppServiciosProporcionados),
      '" cppFechaInicial="', XmlDate(t.cppFechaInicial), '" cppFechaFinal="', XmlDate(t.cppFechaFinal),
      '"/>')
    ORDER BY t.dEjercicioFiscal, t.cppID SEPARATOR ''), ''), '</CPPersonas>') x
  FROM CPPersonas t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCPDocumentos(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<CPPrueba>', IFNULL(GROUP_CONCAT(CONCAT(
    '<CPPrueba cppID="', t.cppID, '" dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cppDescripcion="', XmlAttr(t.cppDescripcion), '" cppObservacion="', XmlAttr(t.cppObservacion),
      '"/>')
    ORDER BY t.dEjercicioFiscal, t.cppID SEPARATOR ''), ''), '</CPPrueba>') x
  FROM CPPrueba t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCPDocumentosEntrega(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CPPruebaEntrega dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cdCve="', XmlAttr(t.cdCve), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CPPruebaEntrega t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIAutoevaluacion(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIAutoevaluacion dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ciaDescripcionServicios="', XmlAttr(t.ciaDescripcionServicios), '" ctcCve="', XmlAttr(t.ctcCve),
      '" ciaEjercicioFiscal="', t.ciaEjercicioFiscal,
      '" ciaFIEjercicioDictamina="', XmlDate(t.ciaFIEjercicioDictamina),
      '" ciaFFEjercicioDictamina="', XmlDate(t.ciaFFEjercicioDictamina),
      '" ciaFIEjercicioAnterior="', XmlDate(t.ciaFIEjercicioAnterior),
      '" ciaFFEjercicioAnterior="', XmlDate(t.ciaFFEjercicioAnterior),
      '" ciaFolioPresentacion="', XmlAttr(t.ciaFolioPresentacion),
      '" ciaPromedioTrabajadores="', XmlAttr(t.ciaPromedioTrabajadores),
      '" ciaPromedioRemuneraciones="', XmlAttr(t.ciaPromedioRemuneraciones),
      '" ccpCve="', XmlAttr(t.ccpCve), '" ciaFolioArt58="', XmlAttr(t.ciaFolioArt58),
      '" ciaTipoPresentacion="', XmlAttr(t.ciaTipoPresentacion), '" csdCve="', t.csdCve, '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CIAutoevaluacion t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIAutoevaluacionContinuacion(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIAutoevaluacionContinuacion dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ciacFechaRegistro="', XmlDate(t.ciacFechaRegistro), '" cissCve="', XmlAttr(t.cissCve),
      '" ciacFechaAlta="', XmlDate(t.ciacFechaAlta),
      '" ciacOtraInstitucion="', XmlAttr(t.ciacOtraInstitucion),
      '" ciacRegistro="', XmlAttr(t.ciacRegistro),
      '" ciacNumeroTrabajadoresEstado="', XmlAttr(t.ciacNumeroTrabajadoresEstado),
      '" ciacTrabajadoresNumero="', XmlAttr(t.ciacTrabajadoresNumero),
      '" ciacTrabajadoresIngresos="', XmlAttr(t.ciacTrabajadoresIngresos),
      '" ciacAsimiladosNumero="', XmlAttr(t.ciacAsimiladosNumero),
      '" ciacAsimiladosIngresos="', XmlAttr(t.ciacAsimiladosIngresos),
      '" ciacSaldosFinales="', XmlAttr(t.ciacSaldosFinales),
      '" ciacEstaObligado="', XmlAttr(t.ciacEstaObligado), '" ctoCve="', XmlAttr(t.ctoCve), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CIAutoevaluacionContinuacion t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIPersona(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<CIPersona>', IFNULL(GROUP_CONCAT(CONCAT(
    '<CIPersona cipID="', t.cipID, '" dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cipNombreRazonSocial="', XmlAttr(t.cipNombreRazonSocial), '" cipRFC="', XmlAttr(t.cipRFC),
      '" cipCalle="', XmlAttr(t.cipCalle), '" cipNumeroExt="', XmlAttr(t.cipNumeroExt),
      '" cipNumeroInt="', XmlAttr(t.cipNumeroInt), '" cipMunicipio="', XmlAttr(t.cipMunicipio),
      '" cipColonia="', XmlAttr(t.cipColonia), '" cipCP="', XmlAttr(t.cipCP),
      '" cipEntreCalle1="', XmlAttr(t.cipEntreCalle1), '" cipEntreCalle2="', XmlAttr(t.cipEntreCalle2),
      '" cefCve="', XmlAttr(t.cefCve), '" cpCve="', XmlAttr(t.cpCve),
      '" cipOtroPais="', XmlAttr(t.cipOtroPais), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cipID SEPARATOR ''), ''), '</CIPersona>') x
  FROM CIPersona t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIEstablecimiento(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<CIEstablecimientos>', IFNULL(GROUP_CONCAT(CONCAT(
    '<CIEstablecimientos cieID="', t.cieID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" cieCalle="', XmlAttr(t.cieCalle),
      '" cieNumeroExt="', XmlAttr(t.cieNumeroExt), '" cieNumeroInt="', XmlAttr(t.cieNumeroInt),
      '" cmCve="', XmlAttr(t.cmCve), '" cieColonia="', XmlAttr(t.cieColonia),
      '" cieCP="', XmlAttr(t.cieCP), '" cieEntreCalle1="', XmlAttr(t.cieEntreCalle1),
      '" cieEntreCalle2="', XmlAttr(t.cieEntreCalle2),
      '" cieRegistroEstatal="', XmlAttr(t.cieRegistroEstatal), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cieID SEPARATOR ''), ''), '</CIEstablecimientos>') x
  FROM CIEstablecimientos t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIDatosPendientes(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIDatosPendientes dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" cidpSup3="', XmlAttr(t.cidpSup3), '" cidpSup3Erogaciones="', XmlAttr(t.cidpSup3Erogaciones),
      '" cidpSup4="', XmlAttr(t.cidpSup4), '" cidpSup8FechaFusion="', XmlDate(t.cidpSup8FechaFusion),
      '" cidpSup8SurgioOtraPersona="', t.cidpSup8SurgioOtraPersona,
      '" cidpSup8Caracter="', XmlAttr(t.cidpSup8Caracter),
      '" cidpfDenominacionRazonSocial="', XmlAttr(t.cidpfDenominacionRazonSocial),
      '" cidpfRFC="', XmlAttr(t.cidpfRFC), '" cidpSup9FechaEscision="', XmlDate(t.cidpSup9FechaEscision),
      '" cidpSup9Desaparecion="', t.cidpSup9Desaparecion,
      '" cidpSup9Caracter="', XmlAttr(t.cidpSup9Caracter),
      '" cidpeeDenominacionRazonSocial="', XmlAttr(t.cidpeeDenominacionRazonSocial),
      '" cidpeeRFC="', XmlAttr(t.cidpeeRFC),
      '" cidpSup10FechaLiquidacion="', XmlDate(t.cidpSup10FechaLiquidacion),
      '" cidpSup11DenominacionRazonSocial="', XmlAttr(t.cidpSup11DenominacionRazonSocial),
      '" cidpSup11RFCControladora="', XmlAttr(t.cidpSup11RFCControladora), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR '') x
  FROM CIDatosPendientes t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIPersonasPorEstablecimientos(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIPersonasPorEstablecimientos cieID="', t.cieID, '" cipID="', t.cipID, '"/>')
    ORDER BY t.cieID, t.cipID SEPARATOR '') x
  FROM CIPersonasPorEstablecimientos t JOIN CIEstablecimientos e ON e.cieID = t.cieID WHERE e.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIControlada(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIControlada cicID="', t.cicID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" cicRFC="', XmlAttr(t.cicRFC),
      '" cicDenominacionRazonSocial="', XmlAttr(t.cicDenominacionRazonSocial), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cicID SEPARATOR '') x
  FROM CIControlada t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIPersonaEscindida(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIPersonaEscindida cipeaID="', t.cipeaID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" cipeaRFC="', XmlAttr(t.cipeaRFC),
      '" cipeaDenominacionRazonSocial="', XmlAttr(t.cipeaDenominacionRazonSocial), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cipeaID SEPARATOR '') x
  FROM CIPersonaEscindida t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIPersonaFusionada(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIPersonaFusionada cipfID="', t.cipfID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" cipfRFC="', XmlAttr(t.cipfRFC),
      '" cipfDenominacionRazonSocial="', XmlAttr(t.cipfDenominacionRazonSocial), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cipfID SEPARATOR '') x
  FROM CIPersonaFusionada t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIPersonaFusionadas(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIPersonaFusionadas cipfID="', t.cipfID, '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" dRFC="', XmlAttr(t.dRFC), '" cipfRFC="', XmlAttr(t.cipfRFC),
      '" cipfDenominacionRazonSocial="', XmlAttr(t.cipfDenominacionRazonSocial), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cipfID SEPARATOR '') x
  FROM CIPersonaFusionadas t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateCIPersonalEscindente(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT GROUP_CONCAT(CONCAT(
    '<CIPersonalEscindente cipeeID="', t.cipeeID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" cipeeRFC="', XmlAttr(t.cipeeRFC),
      '" cipeeDenominacionRazonSocial="', XmlAttr(t.cipeeDenominacionRazonSocial), '"/>')
    ORDER BY t.dEjercicioFiscal, t.cipeeID SEPARATOR '') x
  FROM CIPersonalEscindente t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo1(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo1>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo1 cieID="', t.cieID, '" ica1ConceptoCve="', XmlAttr(t.ica1ConceptoCve),
      '" ica1ConceptoDescripcion="', XmlAttr(t.ica1ConceptoDescripcion),
      '" ica1GridCve="', XmlAttr(t.ica1GridCve), '" ica1GridValor="', XmlAttr(t.ica1GridValor),
      '" ica1Orden="', t.ica1Orden, '"/>')
    ORDER BY t.cieID, t.ica1Orden, t.ica1ConceptoCve, t.ica1GridCve SEPARATOR ''), ''), '</ICAnexo1>') x
  FROM ICAnexo1 t JOIN CIEstablecimientos e ON e.cieID = t.cieID WHERE e.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo2(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo2>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo2 cieID="', t.cieID, '" ica2MesNumero="', t.ica2MesNumero,
      '" ica2TasaImpuesto="', XmlAttr(t.ica2TasaImpuesto), '" ica2Impuesto="', XmlAttr(t.ica2Impuesto),
      '" ica2Compensacion="', XmlAttr(t.ica2Compensacion),
      '" ica2EstimulosFiscales="', XmlAttr(t.ica2EstimulosFiscales),
      '" ica2ImpuestoDeterminado="', XmlAttr(t.ica2ImpuestoDeterminado),
      '" ica2ImpuestoPagado="', XmlAttr(t.ica2ImpuestoPagado),
      '" ica2DiferenciasDeterminadas="', XmlAttr(t.ica2DiferenciasDeterminadas),
      '" ica2FolioOperacionPago="', XmlAttr(t.ica2FolioOperacionPago), '"/>')
    ORDER BY t.cieID, t.ica2MesNumero SEPARATOR ''), ''), '</ICAnexo2>') x
  FROM ICAnexo2 t JOIN CIEstablecimientos e ON e.cieID = t.cieID WHERE e.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo3(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo3>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo3 dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ica3Cve="', XmlAttr(t.ica3Cve), '" ica3PeriodoOrigina="', XmlAttr(t.ica3PeriodoOrigina),
      '" ica3MontoHistorico="', XmlAttr(t.ica3MontoHistorico),
      '" ica3MontoCompensado="', XmlAttr(t.ica3MontoCompensado),
      '" ica3SaldoPorAplicar="', XmlAttr(t.ica3SaldoPorAplicar),
      '" ica3AplicacionEfectuada="', XmlAttr(t.ica3AplicacionEfectuada),
      '" ica3Periodo="', XmlAttr(t.ica3Periodo), '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica3Cve SEPARATOR ''), ''), '</ICAnexo3>') x
  FROM ICAnexo3 t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo4(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo4>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo4 dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ica4MesNumero="', t.ica4MesNumero, '" ica4Total="', XmlAttr(t.ica4Total), '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica4MesNumero SEPARATOR ''), ''), '</ICAnexo4>') x
  FROM ICAnexo4 t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo5(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo5>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo5 dRFC="', XmlAttr(t.dRFC), '" ica1ConceptoCve="', XmlAttr(t.ica1ConceptoCve),
      '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ica1ConceptoDescripcion="', XmlAttr(t.ica1ConceptoDescripcion),
      '" ica5CifrasDictaminadas="', XmlAttr(t.ica5CifrasDictaminadas),
      '" ica5SaldoFinal="', XmlAttr(t.ica5SaldoFinal),
      '" ica5DiferenciasDeterminadas="', XmlAttr(t.ica5DiferenciasDeterminadas),
      '" ica5AclaracionesPertinentes="', XmlAttr(t.ica5AclaracionesPertinentes), '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica1ConceptoCve SEPARATOR ''), ''), '</ICAnexo5>') x
  FROM ICAnexo5 t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo5Detalle(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo5Detalle>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo5Detalle ica5dID="', t.ica5dID, '" dRFC="', XmlAttr(t.dRFC),
      '" dEjercicioFiscal="', t.dEjercicioFiscal, '" ica1ConceptoCve="', XmlAttr(t.ica1ConceptoCve),
      '" ica5dCuenta="', XmlAttr(t.ica5dCuenta), '" ica5dReferencia="', XmlAttr(t.ica5dReferencia),
      '" ica5dTipoCuenta="', XmlAttr(t.ica5dTipoCuenta),
      '" ica5dSaldoAjustado="', XmlAttr(t.ica5dSaldoAjustado), '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica5dID SEPARATOR ''), ''), '</ICAnexo5Detalle>') x
  FROM ICAnexo5Detalle t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo6(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo6>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo6 dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ica6ConceptoCve="', XmlAttr(t.ica6ConceptoCve),
      '" ica6ConceptoDescripcion="', XmlAttr(t.ica6ConceptoDescripcion),
      '" ica6Fiscal2007="', XmlAttr(t.ica6Fiscal2007), '" ica6Fiscal2006="', XmlAttr(t.ica6Fiscal2006),
      '" ica6VariacionPesos="', XmlAttr(t.ica6VariacionPesos),
      '" ica6VariacionPorcentaje="', XmlAttr(t.ica6VariacionPorcentaje), '" ica6Orden="', t.ica6Orden,
      '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica6Orden, t.ica6ConceptoCve SEPARATOR ''), ''), '</ICAnexo6>') x
  FROM ICAnexo6 t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo1Retenedor(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo1Retenedor>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo1Retenedor cipID="', t.cipID, '" ica1rConceptoCve="', XmlAttr(t.ica1rConceptoCve),
      '" ica1rConceptoDescripcion="', XmlAttr(t.ica1rConceptoDescripcion),
      '" ica1rGridCve="', XmlAttr(t.ica1rGridCve), '" ica1rGridValor="', XmlAttr(t.ica1rGridValor),
      '" ica1rOrden="', t.ica1rOrden, '"/>')
    ORDER BY t.cipID, t.ica1rOrden, t.ica1rConceptoCve, t.ica1rGridCve SEPARATOR ''), ''), '</ICAnexo1Retenedor>') x
  FROM ICAnexo1Retenedor t JOIN CIPersona p ON p.cipID = t.cipID WHERE p.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo2Retenedor(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo2Retenedor>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo2Retenedor cipID="', t.cipID, '" ica2rMesNumero="', t.ica2rMesNumero,
      '" ica2rTasaImpuesto="', XmlAttr(t.ica2rTasaImpuesto), '" ica2rImpuesto="', XmlAttr(t.ica2rImpuesto),
      '" ica2rCompensacion="', XmlAttr(t.ica2rCompensacion),
      '" ica2rEstimulosFiscales="', XmlAttr(t.ica2rEstimulosFiscales),
      '" ica2rImpuestoDeterminado="', XmlAttr(t.ica2rImpuestoDeterminado),
      '" ica2rImpuestoPagado="', XmlAttr(t.ica2rImpuestoPagado),
      '" ica2rDiferenciasDeterminadas="', XmlAttr(t.ica2rDiferenciasDeterminadas),
      '" ica2rFolioOperacionPago="', XmlAttr(t.ica2rFolioOperacionPago), '"/>')
    ORDER BY t.cipID, t.ica2rMesNumero SEPARATOR ''), ''), '</ICAnexo2Retenedor>') x
  FROM ICAnexo2Retenedor t JOIN CIPersona p ON p.cipID = t.cipID WHERE p.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo3Retenedor(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo3Retenedor>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo3Retenedor dRFC="', XmlAttr(t.dRFC), '" ica3rCve="', XmlAttr(t.ica3rCve),
      '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ica3rPeriodoOrigina="', XmlAttr(t.ica3rPeriodoOrigina),
      '" ica3rMontoHistorico="', XmlAttr(t.ica3rMontoHistorico),
      '" ica3rMontoCompensado="', XmlAttr(t.ica3rMontoCompensado),
      '" ica3rSaldoPorAplicar="', XmlAttr(t.ica3rSaldoPorAplicar),
      '" ica3rAplicacionEfectuada="', XmlAttr(t.ica3rAplicacionEfectuada),
      '" ica3rPeriodo="', XmlAttr(t.ica3rPeriodo), '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica3rCve SEPARATOR ''), ''), '</ICAnexo3Retenedor>') x
  FROM ICAnexo3Retenedor t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateICAnexo4Retenedor(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<ICAnexo4Retenedor>', IFNULL(GROUP_CONCAT(CONCAT(
    '<ICAnexo4Retenedor dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ica4rMesNumero="', t.ica4rMesNumero, '" ica4rTotal="', XmlAttr(t.ica4rTotal), '"/>')
    ORDER BY t.dEjercicioFiscal, t.ica4rMesNumero SEPARATOR ''), ''), '</ICAnexo4Retenedor>') x
  FROM ICAnexo4Retenedor t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateInformeFiscal(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<InformeFiscal>', IFNULL(GROUP_CONCAT(CONCAT(
    '<InformeFiscal dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" ifContribuyente="', XmlAttr(t.ifContribuyente), '" ifCPAutorizado="', XmlAttr(t.ifCPAutorizado),
      '" ifInforme="', XmlAttr(t.ifInforme), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR ''), ''), '</InformeFiscal>') x
  FROM InformeFiscal t WHERE t.dRFC = dRFC;
END //

CREATE PROCEDURE XmlGenerateOpinionProfesional(IN dRFC VARCHAR(20))
BEGIN
  SET SESSION group_concat_max_len = 4294967295;
  SELECT CONCAT('<OpinionProfesional>', IFNULL(GROUP_CONCAT(CONCAT(
    '<OpinionProfesional dRFC="', XmlAttr(t.dRFC), '" dEjercicioFiscal="', t.dEjercicioFiscal,
      '" opContribuyente="', XmlAttr(t.opContribuyente), '" opCPAutorizado="', XmlAttr(t.opCPAutorizado),
      '" opOpinionProfesional="', XmlAttr(t.opOpinionProfesional), '"/>')
    ORDER BY t.dEjercicioFiscal SEPARATOR ''), ''), '</OpinionProfesional>') x
  FROM OpinionProfesional t WHERE t.dRFC = dRFC;
END //
DELIMITER ;
