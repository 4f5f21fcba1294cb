-- ICAnexo1: annex 1 of a direct taxpayer (SD), one row per establishment (cieID), concept and grid cell
-- (ica1GridCve "M1".."M12", "A" = the year). Concept keys: the catalog's, G1_BI, G2_RNI, G2_TR and the
-- user-added G1_OTRO_xxxxx / G2_OTRO_xxxxx. Columns are qualified with the table alias, because the
-- parameters carry the column names.
DROP PROCEDURE IF EXISTS ICAnexo1InsertOrUpdate;
DROP PROCEDURE IF EXISTS ICAnexo1InsertOrUpdateSubjectOthers;
DROP PROCEDURE IF EXISTS ICAnexo1Select;
DROP PROCEDURE IF EXISTS ICAnexo1SelectByCieID;
DROP PROCEDURE IF EXISTS ICAnexo1SelectByCieIDOtros;
DROP PROCEDURE IF EXISTS ICAnexo1DeleteByCieID;
DROP PROCEDURE IF EXISTS ICAnexo1DeleteOtros;
DROP PROCEDURE IF EXISTS ICAnexo1SelectBycieIDAndica1ConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo1SelectByAcumulado;
DROP PROCEDURE IF EXISTS ICAnexo1ValidaRemuneraciones;
DROP PROCEDURE IF EXISTS ICAnexo1ValidaRemuneracionesOtras;
DROP PROCEDURE IF EXISTS ICAnexo1DeleteByIca1ConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo1SelectByConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo1SelectByDescripcion;
DROP PROCEDURE IF EXISTS ICAnexo1InformacionCuantitativa;
DELIMITER //
CREATE PROCEDURE ICAnexo1InsertOrUpdate(IN cieID INT, IN ica1ConceptoCve VARCHAR(50), IN ica1ConceptoDescripcion VARCHAR(300),
  IN ica1GridCve VARCHAR(10), IN ica1GridValor VARCHAR(12), IN ica1Orden INT)
BEGIN
  INSERT INTO ICAnexo1 (cieID, ica1ConceptoCve, ica1ConceptoDescripcion, ica1GridCve, ica1GridValor, ica1Orden)
  VALUES (cieID, ica1ConceptoCve, IFNULL(ica1ConceptoDescripcion, ''), ica1GridCve, IFNULL(ica1GridValor, ''), IFNULL(ica1Orden, 0))
  ON DUPLICATE KEY UPDATE ica1ConceptoDescripcion = VALUES(ica1ConceptoDescripcion), ica1GridValor = VALUES(ica1GridValor),
    ica1Orden = VALUES(ica1Orden);
END //
-- An "Otros" concept is written for every establishment of the taxpayer: the establishment on screen
-- (RealCieID) gets the value; the others get the concept (empty value when new) with its text and order.
CREATE PROCEDURE ICAnexo1InsertOrUpdateSubjectOthers(IN RealCieID INT, IN cieID INT, IN ica1ConceptoCve VARCHAR(50),
  IN ica1ConceptoDescripcion VARCHAR(300), IN ica1GridCve VARCHAR(10), IN ica1GridValor VARCHAR(12), IN ica1Orden INT)
BEGIN
  IF RealCieID = cieID THEN
    CALL ICAnexo1InsertOrUpdate(cieID, ica1ConceptoCve, ica1ConceptoDescripcion, ica1GridCve, ica1GridValor, ica1Orden);
  ELSE
    INSERT INTO ICAnexo1 (cieID, ica1ConceptoCve, ica1ConceptoDescripcion, ica1GridCve, ica1GridValor, ica1Orden)
    VALUES (cieID, ica1ConceptoCve, IFNULL(ica1ConceptoDescripcion, ''), ica1GridCve, '', IFNULL(ica1Orden, 0))
    ON DUPLICATE KEY UPDATE ica1ConceptoDescripcion = VALUES(ica1ConceptoDescripcion), ica1Orden = VALUES(ica1Orden);
  END IF;
END //
CREATE PROCEDURE ICAnexo1Select(IN cieID INT, IN ica1ConceptoCve VARCHAR(50))
BEGIN
  SELECT a.cieID, a.ica1ConceptoCve, a.ica1ConceptoDescripcion, a.ica1GridCve, a.ica1GridValor, a.ica1Orden
  FROM ICAnexo1 a WHERE a.cieID = cieID AND a.ica1ConceptoCve = ica1ConceptoCve;
END //
CREATE PROCEDURE ICAnexo1SelectByCieID(IN cieID BIGINT)
BEGIN
  SELECT a.cieID, a.ica1ConceptoCve, a.ica1ConceptoDescripcion, a.ica1GridCve, a.ica1GridValor, a.ica1Orden
  FROM ICAnexo1 a WHERE a.cieID = cieID ORDER BY a.ica1Orden, a.ica1ConceptoCve, a.ica1GridCve;
END //
CREATE PROCEDURE ICAnexo1SelectByCieIDOtros(IN cieID INT)
BEGIN
  SELECT a.cieID, a.ica1ConceptoCve, a.ica1ConceptoDescripcion, a.ica1GridCve, a.ica1GridValor, a.ica1Orden
  FROM ICAnexo1 a WHERE a.cieID = cieID AND a.ica1ConceptoCve LIKE 'G_\_OTRO\_%' ORDER BY a.ica1ConceptoDescripcion;
END //
CREATE PROCEDURE ICAnexo1DeleteByCieID(IN cieID INT)
BEGIN
  DELETE a FROM ICAnexo1 a WHERE a.cieID = cieID;
END //
CREATE PROCEDURE ICAnexo1DeleteOtros(IN cieID INT)
BEGIN
  DELETE a FROM ICAnexo1 a WHERE a.cieID = cieID AND a.ica1ConceptoCve LIKE 'G_\_OTRO\_%';
END //
CREATE PROCEDURE ICAnexo1SelectBycieIDAndica1ConceptoCve(IN cieID INT, IN ica1ConceptoCve VARCHAR(50))
BEGIN
  CALL ICAnexo1Select(cieID, ica1ConceptoCve);
END //
CREATE PROCEDURE ICAnexo1SelectByAcumulado(IN cieID INT, IN ica1ConceptoCve VARCHAR(50))
BEGIN
  SELECT a.cieID, a.ica1ConceptoCve, a.ica1ConceptoDescripcion, a.ica1GridValor
  FROM ICAnexo1 a WHERE a.cieID = cieID AND a.ica1ConceptoCve = ica1ConceptoCve AND a.ica1GridCve = 'A';
END //
-- Per establishment: its address and the year's total remuneration (G2_TR, "A"); "0" when none.
CREATE PROCEDURE ICAnexo1ValidaRemuneraciones(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT e.cieID,
    CONCAT(e.cieCalle, ' ', e.cieNumeroExt, IF(e.cieNumeroInt = '', '', CONCAT(' INT. ', e.cieNumeroInt)),
      ', COL. ', e.cieColonia, ', C.P. ', e.cieCP) AS cieDescripcion,
    CAST(IFNULL((SELECT SUM(CAST(NULLIF(a.ica1GridValor, '') AS DECIMAL(18,2))) FROM ICAnexo1 a
      WHERE a.cieID = e.cieID AND a.ica1ConceptoCve = 'G2_TR' AND a.ica1GridCve = 'A'), 0) AS SIGNED) AS Remuneraciones
  FROM CIEstablecimientos e WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal ORDER BY e.cieID;
END //
-- User-added concepts of the taxpayer with the sum of their yearly values over all establishments.
CREATE PROCEDURE ICAnexo1ValidaRemuneracionesOtras(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.ica1ConceptoCve, MAX(a.ica1ConceptoDescripcion) AS ica1ConceptoDescripcion,
    CAST(IFNULL(SUM(CAST(NULLIF(a.ica1GridValor, '') AS DECIMAL(18,2))), 0) AS SIGNED) AS sumAcumulados
  FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica1GridCve = 'A' AND a.ica1ConceptoCve LIKE 'G_\_OTRO\_%'
  GROUP BY a.ica1ConceptoCve;
END //
-- The key alone names the concept (user-added keys are random), as the callers pass it.
CREATE PROCEDURE ICAnexo1DeleteByIca1ConceptoCve(IN ica1ConceptoCve VARCHAR(50))
BEGIN
  DELETE a FROM ICAnexo1 a WHERE a.ica1ConceptoCve = ica1ConceptoCve;
END //
CREATE PROCEDURE ICAnexo1SelectByConceptoCve(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica1ConceptoCve VARCHAR(50),
  OUT ica1ConceptoDescripcion VARCHAR(300))
BEGIN
  SELECT IFNULL(MAX(a.ica1ConceptoDescripcion), '') INTO ica1ConceptoDescripcion
  FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica1ConceptoCve = ica1ConceptoCve;
END //
CREATE PROCEDURE ICAnexo1SelectByDescripcion(IN dRFC VARCHAR(20), IN EjercicioFiscal VARCHAR(10), IN ica1ConceptoDescripcion VARCHAR(300))
BEGIN
  SELECT a.cieID, a.ica1ConceptoCve, a.ica1ConceptoDescripcion, a.ica1GridCve, a.ica1GridValor, a.ica1Orden
  FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = EjercicioFiscal AND a.ica1ConceptoDescripcion = ica1ConceptoDescripcion;
END //
CREATE PROCEDURE ICAnexo1InformacionCuantitativa(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT a.cieID, a.ica1ConceptoCve, a.ica1GridCve, a.ica1GridValor
  FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
