-- ICAnexo6: comparison of the remunerations of the fiscal year (ica6Fiscal2007) with the year before
-- (ica6Fiscal2006), per RFC, year and concept. Concept keys: annex 1's, the totals G1_BI / G2_RNI / G2_TR
-- and the concepts added in this annex (G1_O_xxxxx / G2_O_xxxxx).
DROP PROCEDURE IF EXISTS ICAnexo6Insert;
DROP PROCEDURE IF EXISTS ICAnexo6SelectByDRFC;
DROP PROCEDURE IF EXISTS ICAnexo6SelectByDRFCOrderByCve;
DROP PROCEDURE IF EXISTS ICAnexo6SelectByDRFCOrderByCveOtros;
DROP PROCEDURE IF EXISTS ICAnexo6DeleteByDRFC;
DROP PROCEDURE IF EXISTS ICAnexo6GetInfo;
DROP PROCEDURE IF EXISTS ICAnexo6ValidarCantidad;
DROP PROCEDURE IF EXISTS ICAnexo6ValidarRemOtrasCantidad;
DROP PROCEDURE IF EXISTS ICAnexo6ValidarRemOtrasCantidadG2;
DELIMITER //
CREATE PROCEDURE ICAnexo6Insert(IN dRFC VARCHAR(20), IN ica6ConceptoCve VARCHAR(50), IN dEjercicioFiscal INT,
  IN ica6ConceptoDescripcion VARCHAR(300), IN ica6Fiscal2007 VARCHAR(20), IN ica6Fiscal2006 VARCHAR(20),
  IN ica6VariacionPesos VARCHAR(20), IN ica6VariacionPorcentaje VARCHAR(20), IN ica6Orden VARCHAR(10))
BEGIN
  INSERT INTO ICAnexo6 (dRFC, dEjercicioFiscal, ica6ConceptoCve, ica6ConceptoDescripcion, ica6Fiscal2007, ica6Fiscal2006,
    ica6VariacionPesos, ica6VariacionPorcentaje, ica6Orden)
  VALUES (dRFC, dEjercicioFiscal, IFNULL(ica6ConceptoCve, ''), IFNULL(ica6ConceptoDescripcion, ''), IFNULL(ica6Fiscal2007, ''),
    IFNULL(ica6Fiscal2006, ''), IFNULL(ica6VariacionPesos, ''), IFNULL(ica6VariacionPorcentaje, ''), IFNULL(CAST(NULLIF(ica6Orden, '') AS SIGNED), 0))
  ON DUPLICATE KEY UPDATE ica6ConceptoDescripcion = VALUES(ica6ConceptoDescripcion), ica6Fiscal2007 = VALUES(ica6Fiscal2007),
    ica6Fiscal2006 = VALUES(ica6Fiscal2006), ica6VariacionPesos = VALUES(ica6VariacionPesos),
    ica6VariacionPorcentaje = VALUES(ica6VariacionPorcentaje), ica6Orden = VALUES(ica6Orden);
END //
CREATE PROCEDURE ICAnexo6SelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.* FROM ICAnexo6 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.ica6Orden, t.ica6ConceptoCve;
END //
CREATE PROCEDURE ICAnexo6SelectByDRFCOrderByCve(IN dRFC VARCHAR(20), IN dEjercicioFiscal SMALLINT)
BEGIN
  SELECT t.* FROM ICAnexo6 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.ica6ConceptoCve;
END //
CREATE PROCEDURE ICAnexo6SelectByDRFCOrderByCveOtros(IN dRFC VARCHAR(20), IN dEjercicioFiscal SMALLINT)
BEGIN
  SELECT t.* FROM ICAnexo6 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal
    AND (t.ica6ConceptoCve LIKE 'G_\_OTRO\_%' OR t.ica6ConceptoCve LIKE 'G_\_O\_%')
  ORDER BY t.ica6ConceptoCve;
END //
CREATE PROCEDURE ICAnexo6DeleteByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM ICAnexo6 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
-- Two result sets, the concepts of the taxed grid (G1) and of the untaxed grid (G2): the catalog's,
-- those added in annex 1 and those added in this annex, with this year's amount (annex 1's yearly
-- values summed over the establishments; for concepts added here, the amount saved in this annex).
CREATE PROCEDURE ICAnexo6GetInfo(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DECLARE g INT DEFAULT 1;
  WHILE g <= 2 DO
    SELECT c.ica1ConceptoCve, c.ica1ConceptoDescripcion, c.ica1Orden, c.ica1GridValor FROM (
      SELECT 0 AS Grupo, r.crClave AS ica1ConceptoCve, r.crDescripcion AS ica1ConceptoDescripcion, r.crOrden AS ica1Orden,
        CAST(IFNULL((SELECT SUM(CAST(NULLIF(a.ica1GridValor, '') AS DECIMAL(18,2))) FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
          WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica1ConceptoCve = r.crClave AND a.ica1GridCve = 'A'), 0) AS SIGNED) AS ica1GridValor
      FROM CatRemuneraciones r
      WHERE r.crEjercicioFiscal = dEjercicioFiscal AND r.crTipoSujeto = 'SD' AND r.crGrid = CONCAT('G', g)
      UNION ALL
      SELECT 1, a.ica1ConceptoCve, MAX(a.ica1ConceptoDescripcion), MAX(a.ica1Orden),
        CAST(IFNULL(SUM(CAST(NULLIF(a.ica1GridValor, '') AS DECIMAL(18,2))), 0) AS SIGNED)
      FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
      WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal AND a.ica1GridCve = 'A' AND a.ica1ConceptoCve LIKE CONCAT('G', g, '\_OTRO\_%')
      GROUP BY a.ica1ConceptoCve
      UNION ALL
      SELECT 2, t.ica6ConceptoCve, t.ica6ConceptoDescripcion, t.ica6Orden, t.ica6Fiscal2007
      FROM ICAnexo6 t
      WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica6ConceptoCve LIKE CONCAT('G', g, '\_O\_%')
    ) c ORDER BY c.Grupo, c.ica1Orden, c.ica1ConceptoDescripcion;
    SET g = g + 1;
  END WHILE;
END //
-- The previous year's amount of every concept row (not the totals).
CREATE PROCEDURE ICAnexo6ValidarCantidad(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.ica6ConceptoCve, t.ica6ConceptoDescripcion, t.ica6Fiscal2006 FROM ICAnexo6 t
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica6ConceptoCve NOT IN ('G1_BI', 'G2_RNI', 'G2_TR');
END //
CREATE PROCEDURE ICAnexo6ValidarRemOtrasCantidad(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.ica6ConceptoCve, t.ica6ConceptoDescripcion, t.ica6Fiscal2006 FROM ICAnexo6 t
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND (t.ica6ConceptoCve LIKE 'G1\_OTRO\_%' OR t.ica6ConceptoCve LIKE 'G1\_O\_%');
END //
CREATE PROCEDURE ICAnexo6ValidarRemOtrasCantidadG2(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.ica6ConceptoCve, t.ica6ConceptoDescripcion, t.ica6Fiscal2006 FROM ICAnexo6 t
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND (t.ica6ConceptoCve LIKE 'G2\_OTRO\_%' OR t.ica6ConceptoCve LIKE 'G2\_O\_%');
END //
DELIMITER ;
