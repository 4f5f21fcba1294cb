-- ICAnexo5: reconciliation of each remuneration of annex 1 with the accounts (per RFC, year and concept).
DROP PROCEDURE IF EXISTS ICAnexo5InsertOrUpdate;
DROP PROCEDURE IF EXISTS ICAnexo5Select;
DROP PROCEDURE IF EXISTS ICAnexo5SelectByDRFC;
DROP PROCEDURE IF EXISTS ICAnexo5GetInfo;
DROP PROCEDURE IF EXISTS ICAnexo5GetInfoByDRFCIca1ConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo5ValidaPorRemuneraciones;
DROP PROCEDURE IF EXISTS ICAnexo5ValidaCuentaPorRemuneracion;
DELIMITER //
CREATE PROCEDURE ICAnexo5InsertOrUpdate(IN dRFC VARCHAR(20), IN ica1ConceptoCve VARCHAR(50), IN dEjercicioFiscal INT,
  IN ica1ConceptoDescripcion VARCHAR(300), IN ica5CifrasDictaminadas VARCHAR(50), IN ica5SaldoFinal VARCHAR(50),
  IN ica5DiferenciasDeterminadas VARCHAR(50), IN ica5AclaracionesPertinentes VARCHAR(2000))
BEGIN
  INSERT INTO ICAnexo5 (dRFC, ica1ConceptoCve, dEjercicioFiscal, ica1ConceptoDescripcion, ica5CifrasDictaminadas, ica5SaldoFinal,
    ica5DiferenciasDeterminadas, ica5AclaracionesPertinentes)
  VALUES (dRFC, ica1ConceptoCve, dEjercicioFiscal, IFNULL(ica1ConceptoDescripcion, ''), IFNULL(ica5CifrasDictaminadas, ''),
    IFNULL(ica5SaldoFinal, ''), IFNULL(ica5DiferenciasDeterminadas, ''), IFNULL(ica5AclaracionesPertinentes, ''))
  ON DUPLICATE KEY UPDATE ica1ConceptoDescripcion = VALUES(ica1ConceptoDescripcion), ica5CifrasDictaminadas = VALUES(ica5CifrasDictaminadas),
    ica5SaldoFinal = VALUES(ica5SaldoFinal), ica5DiferenciasDeterminadas = VALUES(ica5DiferenciasDeterminadas),
    ica5AclaracionesPertinentes = VALUES(ica5AclaracionesPertinentes);
END //
CREATE PROCEDURE ICAnexo5Select(IN dRFC VARCHAR(20), IN dEjercicioFiscal SMALLINT, IN ica1ConceptoCve VARCHAR(50))
BEGIN
  SELECT t.* FROM ICAnexo5 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica1ConceptoCve = ica1ConceptoCve;
END //
CREATE PROCEDURE ICAnexo5SelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal SMALLINT)
BEGIN
  SELECT t.* FROM ICAnexo5 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.ica1ConceptoDescripcion;
END //
-- The remunerations of annex 1 (catalog and user-added, both grids) with their yearly amount summed
-- over the establishments (CifraDictaminada, a decimal).
CREATE PROCEDURE ICAnexo5GetInfo(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.ica1ConceptoCve, MAX(a.ica1ConceptoDescripcion) AS ica1ConceptoDescripcion,
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica1GridValor, '') AS DECIMAL(18,2))), 0) AS DECIMAL(18,2)) AS CifraDictaminada
  FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica1GridCve = 'A'
    AND a.ica1ConceptoCve NOT IN ('G1_BI', 'G2_RNI', 'G2_TR', 'G1_TRABAJADORES', 'G1_TITULO', 'G2_TITULO', '')
  GROUP BY a.ica1ConceptoCve
  ORDER BY LEFT(a.ica1ConceptoCve, 2), a.ica1ConceptoCve LIKE 'G_\_OTRO\_%', MIN(a.ica1Orden), ica1ConceptoDescripcion;
END //
CREATE PROCEDURE ICAnexo5GetInfoByDRFCIca1ConceptoCve(IN dRFC VARCHAR(20), IN ica1ConceptoCve VARCHAR(50), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.ica1ConceptoCve, MAX(a.ica1ConceptoDescripcion) AS ica1ConceptoDescripcion,
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica1GridValor, '') AS DECIMAL(18,2))), 0) AS DECIMAL(18,2)) AS CifraDictaminada
  FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica1GridCve = 'A' AND a.ica1ConceptoCve = ica1ConceptoCve
  GROUP BY a.ica1ConceptoCve;
END //
-- True when no remuneration of the taxpayer keeps a difference without clarifications.
CREATE PROCEDURE ICAnexo5ValidaPorRemuneraciones(IN dRFC VARCHAR(20), OUT Resultado BOOLEAN)
BEGIN
  SELECT COUNT(*) = 0 INTO Resultado FROM ICAnexo5 t
  WHERE t.dRFC = dRFC AND t.ica5DiferenciasDeterminadas NOT IN ('', '0') AND t.ica5AclaracionesPertinentes = '';
END //
-- The remunerations with a difference, with their clarifications (empty = still missing).
CREATE PROCEDURE ICAnexo5ValidaCuentaPorRemuneracion(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.ica1ConceptoCve, t.ica1ConceptoDescripcion, t.ica5AclaracionesPertinentes FROM ICAnexo5 t
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica5DiferenciasDeterminadas NOT IN ('', '0');
END //
DELIMITER ;
