-- ICAnexo2: annex 2 of a direct taxpayer, one row per establishment (cieID) and month. The amounts
-- are whole-number text. Columns are qualified, because the parameters carry the column names.
DROP PROCEDURE IF EXISTS ICAnexo2SelectByCieID;
DROP PROCEDURE IF EXISTS ICAnexo2SelectByCieIDAndIca2MesNumero;
DROP PROCEDURE IF EXISTS ICAnexo2SelectByMesAndDRFC;
DROP PROCEDURE IF EXISTS ICAnexo2SelectByFolio;
DROP PROCEDURE IF EXISTS ICAnexo2ByCieIDList;
DROP PROCEDURE IF EXISTS ICAnexo2InsertOrUpdate;
DROP PROCEDURE IF EXISTS ICAnexo2ValidaMontoCompensacion;
DROP PROCEDURE IF EXISTS ICAnexo2ValidaDatos;
DROP PROCEDURE IF EXISTS ICAnexo2GetAnualData;
DROP PROCEDURE IF EXISTS ICAnexo2ValidaSumaCompensacionesYEstimulos;
DELIMITER //
CREATE PROCEDURE ICAnexo2SelectByCieID(IN cieID INT)
BEGIN
  SELECT a.* FROM ICAnexo2 a WHERE a.cieID = cieID ORDER BY a.ica2MesNumero;
END //
CREATE PROCEDURE ICAnexo2SelectByCieIDAndIca2MesNumero(IN cieID INT, IN ica2MesNumero INT)
BEGIN
  SELECT a.* FROM ICAnexo2 a WHERE a.cieID = cieID AND a.ica2MesNumero = ica2MesNumero;
END //
CREATE PROCEDURE ICAnexo2SelectByMesAndDRFC(IN ica2MesNumero INT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.* FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE a.ica2MesNumero = ica2MesNumero AND e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal ORDER BY a.cieID;
END //
CREATE PROCEDURE ICAnexo2SelectByFolio(IN ica2MesNumero INT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.ica2FolioOperacionPago, CAST(SUM(CAST(NULLIF(a.ica2ImpuestoPagado, '') AS DECIMAL(18,2))) AS SIGNED) AS ica2ImpuestoPagado
  FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE a.ica2MesNumero = ica2MesNumero AND e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica2FolioOperacionPago <> ''
  GROUP BY a.ica2FolioOperacionPago;
END //
-- cieIDList: the establishment ids separated by commas.
CREATE PROCEDURE ICAnexo2ByCieIDList(IN cieIDList VARCHAR(4000))
BEGIN
  SELECT a.* FROM ICAnexo2 a WHERE FIND_IN_SET(a.cieID, REPLACE(cieIDList, ' ', '')) > 0 ORDER BY a.cieID, a.ica2MesNumero;
END //
CREATE PROCEDURE ICAnexo2InsertOrUpdate(IN cieID INT, IN ica2MesNumero INT, IN ica2TasaImpuesto VARCHAR(50), IN ica2Impuesto VARCHAR(50),
  IN ica2Compensacion VARCHAR(50), IN ica2EstimulosFiscales VARCHAR(50), IN ica2ImpuestoDeterminado VARCHAR(50),
  IN ica2ImpuestoPagado VARCHAR(50), IN ica2DiferenciasDeterminadas VARCHAR(50), IN ica2FolioOperacionPago VARCHAR(50))
BEGIN
  INSERT INTO ICAnexo2 (cieID, ica2MesNumero, ica2TasaImpuesto, ica2Impuesto, ica2Compensacion, ica2EstimulosFiscales,
    ica2ImpuestoDeterminado, ica2ImpuestoPagado, ica2DiferenciasDeterminadas, ica2FolioOperacionPago)
  VALUES (cieID, ica2MesNumero, IFNULL(ica2TasaImpuesto, ''), IFNULL(ica2Impuesto, ''), IFNULL(ica2Compensacion, ''),
    IFNULL(ica2EstimulosFiscales, ''), IFNULL(ica2ImpuestoDeterminado, ''), IFNULL(ica2ImpuestoPagado, ''),
    IFNULL(ica2DiferenciasDeterminadas, ''), IFNULL(ica2FolioOperacionPago, ''))
  ON DUPLICATE KEY UPDATE ica2TasaImpuesto = VALUES(ica2TasaImpuesto), ica2Impuesto = VALUES(ica2Impuesto),
    ica2Compensacion = VALUES(ica2Compensacion), ica2EstimulosFiscales = VALUES(ica2EstimulosFiscales),
    ica2ImpuestoDeterminado = VALUES(ica2ImpuestoDeterminado), ica2ImpuestoPagado = VALUES(ica2ImpuestoPagado),
    ica2DiferenciasDeterminadas = VALUES(ica2DiferenciasDeterminadas), ica2FolioOperacionPago = VALUES(ica2FolioOperacionPago);
END //
-- The compensations of annex 2 must add up to the compensated amounts of annex 3.
CREATE PROCEDURE ICAnexo2ValidaMontoCompensacion(IN dRFC VARCHAR(20), IN dEjercicioFiscal VARCHAR(10), OUT Resultado BOOLEAN)
BEGIN
  DECLARE a2 DECIMAL(18,2);
  DECLARE a3 DECIMAL(18,2);
  SELECT IFNULL(SUM(CAST(NULLIF(a.ica2Compensacion, '') AS DECIMAL(18,2))), 0) INTO a2
  FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
  SELECT IFNULL(SUM(CAST(NULLIF(t.ica3MontoCompensado, '') AS DECIMAL(18,2))), 0) INTO a3
  FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3Cve <> 'MT';
  SET Resultado = (a2 = a3);
END //
-- One row per month saved for every establishment of the taxpayer.
CREATE PROCEDURE ICAnexo2ValidaDatos(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.ica2MesNumero FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal
  GROUP BY a.ica2MesNumero
  HAVING COUNT(*) = (SELECT COUNT(*) FROM CIEstablecimientos x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal)
  ORDER BY a.ica2MesNumero;
END //
-- The year per establishment (base from annex 1's G1_BI months, amounts from annex 2), then the totals row.
CREATE PROCEDURE ICAnexo2GetAnualData(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.REC, t.Municipio, t.Establecimiento, CAST(t.BaseImpuesto AS SIGNED) AS BaseImpuesto,
    CAST(t.ica2Impuesto AS SIGNED) AS ica2Impuesto, CAST(t.ica2Compensacion AS SIGNED) AS ica2Compensacion,
    CAST(t.ica2EstimulosFiscales AS SIGNED) AS ica2EstimulosFiscales, CAST(t.ica2ImpuestoDeterminado AS SIGNED) AS ica2ImpuestoDeterminado,
    CAST(t.ica2ImpuestoPagado AS SIGNED) AS ica2ImpuestoPagado, CAST(t.ica2DiferenciasDeterminadas AS SIGNED) AS ica2DiferenciasDeterminadas
  FROM (
    SELECT 0 AS Orden, e.cieID, e.cieRegistroEstatal AS REC, IFNULL(m.cmDescripcion, '') AS Municipio,
      CONCAT(e.cieCalle, ' ', e.cieNumeroExt, IF(e.cieNumeroInt = '', '', CONCAT(' INT. ', e.cieNumeroInt)),
      ', COL. ', e.cieColonia, ', C.P. ', e.cieCP) AS Establecimiento,
      IFNULL((SELECT SUM(CAST(NULLIF(b.ica1GridValor, '') AS DECIMAL(18,2))) FROM ICAnexo1 b
        WHERE b.cieID = e.cieID AND b.ica1ConceptoCve = 'G1_BI' AND b.ica1GridCve <> 'A'), 0) AS BaseImpuesto,
      IFNULL(SUM(CAST(NULLIF(a.ica2Impuesto, '') AS DECIMAL(18,2))), 0) AS ica2Impuesto,
      IFNULL(SUM(CAST(NULLIF(a.ica2Compensacion, '') AS DECIMAL(18,2))), 0) AS ica2Compensacion,
      IFNULL(SUM(CAST(NULLIF(a.ica2EstimulosFiscales, '') AS DECIMAL(18,2))), 0) AS ica2EstimulosFiscales,
      IFNULL(SUM(CAST(NULLIF(a.ica2ImpuestoDeterminado, '') AS DECIMAL(18,2))), 0) AS ica2ImpuestoDeterminado,
      IFNULL(SUM(CAST(NULLIF(a.ica2ImpuestoPagado, '') AS DECIMAL(18,2))), 0) AS ica2ImpuestoPagado,
      IFNULL(SUM(CAST(NULLIF(a.ica2DiferenciasDeterminadas, '') AS DECIMAL(18,2))), 0) AS ica2DiferenciasDeterminadas
    FROM CIEstablecimientos e
    LEFT JOIN CatMunicipio m ON m.cmCve = e.cmCve
    LEFT JOIN ICAnexo2 a ON a.cieID = e.cieID
    WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal
    GROUP BY e.cieID, e.cieRegistroEstatal, m.cmDescripcion, e.cieCalle, e.cieNumeroExt, e.cieNumeroInt, e.cieColonia
  ) t
  UNION ALL
  SELECT '', '', 'TOTAL',
    CAST(IFNULL((SELECT SUM(CAST(NULLIF(b.ica1GridValor, '') AS DECIMAL(18,2))) FROM ICAnexo1 b JOIN CIEstablecimientos x ON x.cieID = b.cieID
      WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal AND b.ica1ConceptoCve = 'G1_BI' AND b.ica1GridCve <> 'A'), 0) AS SIGNED),
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2Impuesto, '') AS DECIMAL(18,2))), 0) AS SIGNED),
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2Compensacion, '') AS DECIMAL(18,2))), 0) AS SIGNED),
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2EstimulosFiscales, '') AS DECIMAL(18,2))), 0) AS SIGNED),
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2ImpuestoDeterminado, '') AS DECIMAL(18,2))), 0) AS SIGNED),
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2ImpuestoPagado, '') AS DECIMAL(18,2))), 0) AS SIGNED),
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2DiferenciasDeterminadas, '') AS DECIMAL(18,2))), 0) AS SIGNED)
  FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE ICAnexo2ValidaSumaCompensacionesYEstimulos(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.ica2MesNumero,
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2Impuesto, '') AS DECIMAL(18,2))), 0) AS SIGNED) AS ica2Impuesto,
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica2Compensacion, '') AS DECIMAL(18,2))), 0)
      + IFNULL(SUM(CAST(NULLIF(a.ica2EstimulosFiscales, '') AS DECIMAL(18,2))), 0) AS SIGNED) AS total
  FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal
  GROUP BY a.ica2MesNumero ORDER BY a.ica2MesNumero;
END //
DELIMITER ;
