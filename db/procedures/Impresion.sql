-- *Impresion: the rows of a printed annex that SQL Server gave with FOR XML AUTO, returned as XML
-- text, one element per row with the columns as attributes (PrintingUtils puts them under
-- ElementosAnexo). Called as "Execute <procedure> <arguments>" in the order the C# writes them.
-- Annex 1 and 6 concepts of grid 1 (G1_…) are the taxed payments (Gravados), those of grid 2
-- (G2_…) the untaxed ones. The withholder's annexes 3 and 4 print with the stylesheet of the
-- direct subject's, so they name their columns as those do. Annex 3 prints its months M1…M12 in
-- calendar order, then the other-period rows (O…) as the screen's grid orders them, then the total (MT).
DROP PROCEDURE IF EXISTS ICAnexo1GravadosImpresion;
DROP PROCEDURE IF EXISTS ICAnexo1NoGravadosImpresion;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorGravadosImpresion;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorNoGravadosImpresion;
DROP PROCEDURE IF EXISTS ICAnexo2DirectosImpresion;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorImpresion;
DROP PROCEDURE IF EXISTS ICAnexo2GetAnualDataImpresion;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorGetAnualDataImpresion;
DROP PROCEDURE IF EXISTS ICAnexo3PrintPagosIndebidosEjercicioActual;
DROP PROCEDURE IF EXISTS ICAnexo3RetPrintPagosIndebidosEjercicioActual;
DROP PROCEDURE IF EXISTS ICAnexo4DirectoImpresion;
DROP PROCEDURE IF EXISTS ICAnexo4RetendorImpresion;
DROP PROCEDURE IF EXISTS ICAnexo6GravadosImpresion;
DROP PROCEDURE IF EXISTS ICAnexo6NoGravadosImpresion;
DELIMITER //
CREATE PROCEDURE ICAnexo1GravadosImpresion(IN cieID INT)
BEGIN
  SELECT CONCAT('<ICAnexo1 ica1ConceptoDescripcion="', XmlAttr(a.ica1ConceptoDescripcion), '" ica1GridCve="', XmlAttr(a.ica1GridCve),
    '" ica1GridValor="', XmlAttr(a.ica1GridValor), '"/>')
  FROM ICAnexo1 a WHERE a.cieID = cieID AND a.ica1ConceptoCve LIKE 'G1%'
  ORDER BY a.ica1Orden, a.ica1ConceptoCve, a.ica1GridCve = 'A', CAST(SUBSTRING(a.ica1GridCve, 2) AS UNSIGNED);
END //
CREATE PROCEDURE ICAnexo1NoGravadosImpresion(IN cieID INT)
BEGIN
  SELECT CONCAT('<ICAnexo1 ica1ConceptoDescripcion="', XmlAttr(a.ica1ConceptoDescripcion), '" ica1GridCve="', XmlAttr(a.ica1GridCve),
    '" ica1GridValor="', XmlAttr(a.ica1GridValor), '"/>')
  FROM ICAnexo1 a WHERE a.cieID = cieID AND a.ica1ConceptoCve LIKE 'G2%'
  ORDER BY a.ica1Orden, a.ica1ConceptoCve, a.ica1GridCve = 'A', CAST(SUBSTRING(a.ica1GridCve, 2) AS UNSIGNED);
END //
CREATE PROCEDURE ICAnexo1RetenedorGravadosImpresion(IN cipID INT)
BEGIN
  SELECT CONCAT('<ICAnexo1Retenedor ica1rConceptoDescripcion="', XmlAttr(a.ica1rConceptoDescripcion), '" ica1rGridCve="', XmlAttr(a.ica1rGridCve),
    '" ica1rGridValor="', XmlAttr(a.ica1rGridValor), '"/>')
  FROM ICAnexo1Retenedor a WHERE a.cipID = cipID AND a.ica1rConceptoCve LIKE 'G1%'
  ORDER BY a.ica1rOrden, a.ica1rConceptoCve, a.ica1rGridCve = 'A', CAST(SUBSTRING(a.ica1rGridCve, 2) AS UNSIGNED);
END //
CREATE PROCEDURE ICAnexo1RetenedorNoGravadosImpresion(IN cipID INT)
BEGIN
  SELECT CONCAT('<ICAnexo1Retenedor ica1rConceptoDescripcion="', XmlAttr(a.ica1rConceptoDescripcion), '" ica1rGridCve="', XmlAttr(a.ica1rGridCve),
    '" ica1rGridValor="', XmlAttr(a.ica1rGridValor), '"/>')
  FROM ICAnexo1Retenedor a WHERE a.cipID = cipID AND a.ica1rConceptoCve LIKE 'G2%'
  ORDER BY a.ica1rOrden, a.ica1rConceptoCve, a.ica1rGridCve = 'A', CAST(SUBSTRING(a.ica1rGridCve, 2) AS UNSIGNED);
END //
CREATE PROCEDURE ICAnexo2DirectosImpresion(IN mes INT, IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo2 cieRegistroEstatal="', XmlAttr(e.cieRegistroEstatal), '" Establecimiento="',
    XmlAttr(CONCAT(CONCAT_WS(' ', e.cieCalle, e.cieNumeroExt, NULLIF(e.cieNumeroInt, '')), ', ', e.cieColonia)), '" ica2MesNumero="', a.ica2MesNumero,
    '" ica2TasaImpuesto="', XmlAttr(a.ica2TasaImpuesto), '" ica2Impuesto="', XmlAttr(a.ica2Impuesto),
    '" ica2Compensacion="', XmlAttr(a.ica2Compensacion), '" ica2EstimulosFiscales="', XmlAttr(a.ica2EstimulosFiscales),
    '" ica2ImpuestoDeterminado="', XmlAttr(a.ica2ImpuestoDeterminado), '" ica2ImpuestoPagado="', XmlAttr(a.ica2ImpuestoPagado),
    '" ica2DiferenciasDeterminadas="', XmlAttr(a.ica2DiferenciasDeterminadas), '" ica2FolioOperacionPago="', XmlAttr(a.ica2FolioOperacionPago), '"/>')
  FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = RFC AND e.dEjercicioFiscal = EjercicioFiscal AND a.ica2MesNumero = mes
  ORDER BY e.cieID;
END //
CREATE PROCEDURE ICAnexo2RetenedorImpresion(IN mes INT, IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo2Retenedor cipRFC="', XmlAttr(p.cipRFC), '" cipNombreRazonSocial="', XmlAttr(p.cipNombreRazonSocial),
    '" ica2rMesNumero="', a.ica2rMesNumero, '" ica2rTasaImpuesto="', XmlAttr(a.ica2rTasaImpuesto), '" ica2rImpuesto="', XmlAttr(a.ica2rImpuesto),
    '" ica2rCompensacion="', XmlAttr(a.ica2rCompensacion), '" ica2rEstimulosFiscales="', XmlAttr(a.ica2rEstimulosFiscales),
    '" ica2rImpuestoDeterminado="', XmlAttr(a.ica2rImpuestoDeterminado), '" ica2rImpuestoPagado="', XmlAttr(a.ica2rImpuestoPagado),
    '" ica2rDiferenciasDeterminadas="', XmlAttr(a.ica2rDiferenciasDeterminadas), '" ica2rFolioOperacionPago="', XmlAttr(a.ica2rFolioOperacionPago), '"/>')
  FROM ICAnexo2Retenedor a JOIN CIPersona p ON p.cipID = a.cipID
  WHERE p.dRFC = RFC AND p.dEjercicioFiscal = EjercicioFiscal AND a.ica2rMesNumero = mes
  ORDER BY p.cipID;
END //
-- The year's totals, one row per establishment (per person for the withholder).
CREATE PROCEDURE ICAnexo2GetAnualDataImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo2 cieRegistroEstatal="', XmlAttr(e.cieRegistroEstatal), '" Establecimiento="',
    XmlAttr(CONCAT(CONCAT_WS(' ', e.cieCalle, e.cieNumeroExt, NULLIF(e.cieNumeroInt, '')), ', ', e.cieColonia)),
    '" ica2Impuesto="', IFNULL(SUM(CAST(NULLIF(a.ica2Impuesto, '') AS DECIMAL(18,2))), 0),
    '" ica2Compensacion="', IFNULL(SUM(CAST(NULLIF(a.ica2Compensacion, '') AS DECIMAL(18,2))), 0),
    '" ica2EstimulosFiscales="', IFNULL(SUM(CAST(NULLIF(a.ica2EstimulosFiscales, '') AS DECIMAL(18,2))), 0),
    '" ica2ImpuestoDeterminado="', IFNULL(SUM(CAST(NULLIF(a.ica2ImpuestoDeterminado, '') AS DECIMAL(18,2))), 0),
    '" ica2ImpuestoPagado="', IFNULL(SUM(CAST(NULLIF(a.ica2ImpuestoPagado, '') AS DECIMAL(18,2))), 0),
    '" ica2DiferenciasDeterminadas="', IFNULL(SUM(CAST(NULLIF(a.ica2DiferenciasDeterminadas, '') AS DECIMAL(18,2))), 0), '"/>')
  FROM CIEstablecimientos e LEFT JOIN ICAnexo2 a ON a.cieID = e.cieID
  WHERE e.dRFC = RFC AND e.dEjercicioFiscal = EjercicioFiscal
  GROUP BY e.cieID, e.cieRegistroEstatal, e.cieCalle, e.cieNumeroExt, e.cieNumeroInt, e.cieColonia
  ORDER BY e.cieID;
END //
CREATE PROCEDURE ICAnexo2RetenedorGetAnualDataImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo2Retenedor cipRFC="', XmlAttr(p.cipRFC), '" cipNombreRazonSocial="', XmlAttr(p.cipNombreRazonSocial),
    '" ica2rImpuesto="', IFNULL(SUM(CAST(NULLIF(a.ica2rImpuesto, '') AS DECIMAL(18,2))), 0),
    '" ica2rCompensacion="', IFNULL(SUM(CAST(NULLIF(a.ica2rCompensacion, '') AS DECIMAL(18,2))), 0),
    '" ica2rEstimulosFiscales="', IFNULL(SUM(CAST(NULLIF(a.ica2rEstimulosFiscales, '') AS DECIMAL(18,2))), 0),
    '" ica2rImpuestoDeterminado="', IFNULL(SUM(CAST(NULLIF(a.ica2rImpuestoDeterminado, '') AS DECIMAL(18,2))), 0),
    '" ica2rImpuestoPagado="', IFNULL(SUM(CAST(NULLIF(a.ica2rImpuestoPagado, '') AS DECIMAL(18,2))), 0),
    '" ica2rDiferenciasDeterminadas="', IFNULL(SUM(CAST(NULLIF(a.ica2rDiferenciasDeterminadas, '') AS DECIMAL(18,2))), 0), '"/>')
  FROM CIPersona p LEFT JOIN ICAnexo2Retenedor a ON a.cipID = p.cipID
  WHERE p.dRFC = RFC AND p.dEjercicioFiscal = EjercicioFiscal
  GROUP BY p.cipID, p.cipRFC, p.cipNombreRazonSocial
  ORDER BY p.cipID;
END //
CREATE PROCEDURE ICAnexo3PrintPagosIndebidosEjercicioActual(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo3 ica3Cve="', XmlAttr(a.ica3Cve), '" ica3PeriodoOrigina="', XmlAttr(a.ica3PeriodoOrigina),
    '" ica3MontoHistorico="', XmlAttr(a.ica3MontoHistorico), '" ica3MontoCompensado="', XmlAttr(a.ica3MontoCompensado),
    '" ica3SaldoPorAplicar="', XmlAttr(a.ica3SaldoPorAplicar), '" ica3AplicacionEfectuada="', XmlAttr(a.ica3AplicacionEfectuada),
    '" ica3Periodo="', XmlAttr(a.ica3Periodo), '"/>')
  FROM ICAnexo3 a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal
  ORDER BY a.ica3Cve = 'MT', a.ica3Cve LIKE 'O%', IF(a.ica3Cve LIKE 'O%', 0, CAST(SUBSTRING(a.ica3Cve, 2) AS UNSIGNED)),
    a.ica3PeriodoOrigina, a.ica3Cve;
END //
CREATE PROCEDURE ICAnexo3RetPrintPagosIndebidosEjercicioActual(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo3 ica3Cve="', XmlAttr(a.ica3rCve), '" ica3PeriodoOrigina="', XmlAttr(a.ica3rPeriodoOrigina),
    '" ica3MontoHistorico="', XmlAttr(a.ica3rMontoHistorico), '" ica3MontoCompensado="', XmlAttr(a.ica3rMontoCompensado),
    '" ica3SaldoPorAplicar="', XmlAttr(a.ica3rSaldoPorAplicar), '" ica3AplicacionEfectuada="', XmlAttr(a.ica3rAplicacionEfectuada),
    '" ica3Periodo="', XmlAttr(a.ica3rPeriodo), '"/>')
  FROM ICAnexo3Retenedor a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal
  ORDER BY a.ica3rCve = 'MT', a.ica3rCve LIKE 'O%', IF(a.ica3rCve LIKE 'O%', 0, CAST(SUBSTRING(a.ica3rCve, 2) AS UNSIGNED)),
    a.ica3rPeriodoOrigina, a.ica3rCve;
END //
CREATE PROCEDURE ICAnexo4DirectoImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo4 ica4MesNumero="', a.ica4MesNumero, '" ica4Total="', XmlAttr(a.ica4Total), '"/>')
  FROM ICAnexo4 a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal
  ORDER BY a.ica4MesNumero;
END //
CREATE PROCEDURE ICAnexo4RetendorImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo4 ica4MesNumero="', a.ica4rMesNumero, '" ica4Total="', XmlAttr(a.ica4rTotal), '"/>')
  FROM ICAnexo4Retenedor a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal
  ORDER BY a.ica4rMesNumero;
END //
CREATE PROCEDURE ICAnexo6GravadosImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo6 ica6ConceptoDescripcion="', XmlAttr(a.ica6ConceptoDescripcion), '" ica6Fiscal2007="', XmlAttr(a.ica6Fiscal2007),
    '" ica6Fiscal2006="', XmlAttr(a.ica6Fiscal2006), '" ica6VariacionPesos="', XmlAttr(a.ica6VariacionPesos),
    '" ica6VariacionPorcentaje="', XmlAttr(a.ica6VariacionPorcentaje), '"/>')
  FROM ICAnexo6 a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal AND a.ica6ConceptoCve LIKE 'G1%'
  ORDER BY a.ica6Orden, a.ica6ConceptoCve;
END //
CREATE PROCEDURE ICAnexo6NoGravadosImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo6 ica6ConceptoDescripcion="', XmlAttr(a.ica6ConceptoDescripcion), '" ica6Fiscal2007="', XmlAttr(a.ica6Fiscal2007),
    '" ica6Fiscal2006="', XmlAttr(a.ica6Fiscal2006), '" ica6VariacionPesos="', XmlAttr(a.ica6VariacionPesos),
    '" ica6VariacionPorcentaje="', XmlAttr(a.ica6VariacionPorcentaje), '"/>')
  FROM ICAnexo6 a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal AND a.ica6ConceptoCve LIKE 'G2%'
  ORDER BY a.ica6Orden, a.ica6ConceptoCve;
END //
DELIMITER ;
