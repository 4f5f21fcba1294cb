-- ICAnexo3: undue payments of a direct taxpayer. Keys "M1".."M12" and "MT" (total) are the monthly
-- table of the fiscal year; keys starting with "O" are the rows of other periods. Amounts are text.
DROP PROCEDURE IF EXISTS ICAnexo3Insert;
DROP PROCEDURE IF EXISTS ICAnexo3Update;
DROP PROCEDURE IF EXISTS ICAnexo3Delete;
DROP PROCEDURE IF EXISTS ICAnexo3DeleteByDRFC;
DROP PROCEDURE IF EXISTS ICAnexo3DeleteByDRFCExeptoOtros;
DROP PROCEDURE IF EXISTS ICAnexo3DeleteByDRFCIca3Cve;
DROP PROCEDURE IF EXISTS ICAnexo3SelectByDRFC;
DROP PROCEDURE IF EXISTS ICAnexo3SelectByDRFCOrderByMes;
DROP PROCEDURE IF EXISTS ICAnexo3SelectByDRFCOtros;
DROP PROCEDURE IF EXISTS ICAnexo3SelectByDRFCIca3Cve;
DROP PROCEDURE IF EXISTS ICAnexo3GetMontosHistoricos;
DROP PROCEDURE IF EXISTS ICAnexo3ValidaMontoHistorico;
DELIMITER //
CREATE PROCEDURE ICAnexo3Insert(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica3Cve VARCHAR(20), IN ica3PeriodoOrigina VARCHAR(50),
  IN ica3MontoHistorico VARCHAR(50), IN ica3MontoCompensado VARCHAR(50), IN ica3SaldoPorAplicar VARCHAR(50),
  IN ica3AplicacionEfectuada VARCHAR(50), IN ica3Periodo VARCHAR(50))
BEGIN
  INSERT INTO ICAnexo3 (dRFC, dEjercicioFiscal, ica3Cve, ica3PeriodoOrigina, ica3MontoHistorico, ica3MontoCompensado,
    ica3SaldoPorAplicar, ica3AplicacionEfectuada, ica3Periodo)
  VALUES (dRFC, dEjercicioFiscal, ica3Cve, IFNULL(ica3PeriodoOrigina, ''), IFNULL(ica3MontoHistorico, ''), IFNULL(ica3MontoCompensado, ''),
    IFNULL(ica3SaldoPorAplicar, ''), IFNULL(ica3AplicacionEfectuada, ''), IFNULL(ica3Periodo, ''));
END //
CREATE PROCEDURE ICAnexo3Update(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica3Cve VARCHAR(20), IN ica3PeriodoOrigina VARCHAR(50),
  IN ica3MontoHistorico VARCHAR(50), IN ica3MontoCompensado VARCHAR(50), IN ica3SaldoPorAplicar VARCHAR(50),
  IN ica3AplicacionEfectuada VARCHAR(50), IN ica3Periodo VARCHAR(50))
BEGIN
  UPDATE ICAnexo3 t SET t.ica3PeriodoOrigina = IFNULL(ica3PeriodoOrigina, ''), t.ica3MontoHistorico = IFNULL(ica3MontoHistorico, ''),
    t.ica3MontoCompensado = IFNULL(ica3MontoCompensado, ''), t.ica3SaldoPorAplicar = IFNULL(ica3SaldoPorAplicar, ''),
    t.ica3AplicacionEfectuada = IFNULL(ica3AplicacionEfectuada, ''), t.ica3Periodo = IFNULL(ica3Periodo, '')
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3Cve = ica3Cve;
END //
CREATE PROCEDURE ICAnexo3Delete(IN dRFC VARCHAR(20), IN ica3Cve INT, IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.ica3Cve = CAST(ica3Cve AS CHAR) AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE ICAnexo3DeleteByDRFC(IN dRFC VARCHAR(20))
BEGIN
  DELETE t FROM ICAnexo3 t WHERE t.dRFC = dRFC;
END //
CREATE PROCEDURE ICAnexo3DeleteByDRFCExeptoOtros(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3Cve LIKE 'M%';
END //
CREATE PROCEDURE ICAnexo3DeleteByDRFCIca3Cve(IN dRFC VARCHAR(20), IN ica3Cve VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.ica3Cve = ica3Cve AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE ICAnexo3SelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal VARCHAR(10))
BEGIN
  SELECT t.* FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE ICAnexo3SelectByDRFCOrderByMes(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.* FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3Cve LIKE 'M%'
  ORDER BY t.ica3Cve = 'MT', CAST(SUBSTRING(t.ica3Cve, 2) AS UNSIGNED);
END //
-- The other-period rows, in the column order of the annex 3 grid.
CREATE PROCEDURE ICAnexo3SelectByDRFCOtros(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.ica3Cve, t.ica3PeriodoOrigina, t.ica3MontoHistorico, t.ica3MontoCompensado, t.ica3SaldoPorAplicar,
    t.ica3AplicacionEfectuada, t.ica3Periodo
  FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3Cve LIKE 'O%'
  ORDER BY t.ica3PeriodoOrigina, t.ica3Cve;
END //
CREATE PROCEDURE ICAnexo3SelectByDRFCIca3Cve(IN dRFC VARCHAR(20), IN ica3Cve VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.* FROM ICAnexo3 t WHERE t.dRFC = dRFC AND t.ica3Cve = ica3Cve AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
-- Historic amount of each month: what the establishments paid over the tax that was due (the negative
-- differences of annex 2), as a whole number.
CREATE PROCEDURE ICAnexo3GetMontosHistoricos(IN dRFC VARCHAR(20), IN dEjercicioFiscal SMALLINT)
BEGIN
  SELECT a.ica2MesNumero AS Mes,
    CAST(SUM(GREATEST(0, -IFNULL(CAST(NULLIF(a.ica2DiferenciasDeterminadas, '') AS DECIMAL(18,2)), 0))) AS SIGNED) AS Monto
  FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal
  GROUP BY a.ica2MesNumero ORDER BY a.ica2MesNumero;
END //
-- True when every month with a historic amount was saved with compensated + balance reaching it.
CREATE PROCEDURE ICAnexo3ValidaMontoHistorico(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, OUT Resultado BOOLEAN)
BEGIN
  SELECT COUNT(*) = 0 INTO Resultado
  FROM (SELECT a.ica2MesNumero AS Mes,
          SUM(GREATEST(0, -IFNULL(CAST(NULLIF(a.ica2DiferenciasDeterminadas, '') AS DECIMAL(18,2)), 0))) AS Monto
        FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
        WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal GROUP BY a.ica2MesNumero) h
  LEFT JOIN ICAnexo3 t ON t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3Cve = CONCAT('M', h.Mes)
  WHERE h.Monto > 0 AND (t.ica3Cve IS NULL OR IFNULL(CAST(NULLIF(t.ica3MontoCompensado, '') AS DECIMAL(18,2)), 0)
    + IFNULL(CAST(NULLIF(t.ica3SaldoPorAplicar, '') AS DECIMAL(18,2)), 0) < h.Monto);
END //
DELIMITER ;
