-- Annex 3 of the withholding agent (SR): undue payments of the taxpayer and year. Keys "M1".."M12"
-- and "MT" (total) for the months of the year, "O" + 5 characters for rows of other periods.
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorInsert;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorUpdate;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorDelete;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorDeleteByDRFCExeptoOtros;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorDeleteByDRFCIca3Cve;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorSelectByDRFC;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorSelectByDRFCOrderByMes;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorSelectByDRFCIca3Cve;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorSelectByDRFCOtros;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorGetMontosHistoricos;
DROP PROCEDURE IF EXISTS ICAnexo3RetenedorValidaMontoHistorico;

DELIMITER //

CREATE PROCEDURE ICAnexo3RetenedorInsert(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica3rCve VARCHAR(20),
    IN ica3rPeriodoOrigina VARCHAR(50), IN ica3rMontoHistorico VARCHAR(50), IN ica3rMontoCompensado VARCHAR(50),
    IN ica3rSaldoPorAplicar VARCHAR(50), IN ica3rAplicacionEfectuada VARCHAR(50), IN ica3rPeriodo VARCHAR(50))
BEGIN
    INSERT INTO ICAnexo3Retenedor (dRFC, dEjercicioFiscal, ica3rCve, ica3rPeriodoOrigina, ica3rMontoHistorico,
        ica3rMontoCompensado, ica3rSaldoPorAplicar, ica3rAplicacionEfectuada, ica3rPeriodo)
    VALUES (dRFC, dEjercicioFiscal, ica3rCve, IFNULL(ica3rPeriodoOrigina, ''), IFNULL(ica3rMontoHistorico, ''),
        IFNULL(ica3rMontoCompensado, ''), IFNULL(ica3rSaldoPorAplicar, ''), IFNULL(ica3rAplicacionEfectuada, ''),
        IFNULL(ica3rPeriodo, ''));
END //

CREATE PROCEDURE ICAnexo3RetenedorUpdate(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica3rCve VARCHAR(20),
    IN ica3rPeriodoOrigina VARCHAR(50), IN ica3rMontoHistorico VARCHAR(50), IN ica3rMontoCompensado VARCHAR(50),
    IN ica3rSaldoPorAplicar VARCHAR(50), IN ica3rAplicacionEfectuada VARCHAR(50), IN ica3rPeriodo VARCHAR(50))
BEGIN
    UPDATE ICAnexo3Retenedor t
    SET t.ica3rPeriodoOrigina = IFNULL(ica3rPeriodoOrigina, ''), t.ica3rMontoHistorico = IFNULL(ica3rMontoHistorico, ''),
        t.ica3rMontoCompensado = IFNULL(ica3rMontoCompensado, ''), t.ica3rSaldoPorAplicar = IFNULL(ica3rSaldoPorAplicar, ''),
        t.ica3rAplicacionEfectuada = IFNULL(ica3rAplicacionEfectuada, ''), t.ica3rPeriodo = IFNULL(ica3rPeriodo, '')
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3rCve = ica3rCve;
END //

CREATE PROCEDURE ICAnexo3RetenedorDelete(IN dRFC VARCHAR(20), IN ica3rCve VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    DELETE FROM ICAnexo3Retenedor
    WHERE ICAnexo3Retenedor.dRFC = dRFC AND ICAnexo3Retenedor.ica3rCve = ica3rCve
      AND ICAnexo3Retenedor.dEjercicioFiscal = dEjercicioFiscal;
END //

-- The rows of the months and their total; the other periods stay.
CREATE PROCEDURE ICAnexo3RetenedorDeleteByDRFCExeptoOtros(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    DELETE FROM ICAnexo3Retenedor
    WHERE ICAnexo3Retenedor.dRFC = dRFC AND ICAnexo3Retenedor.dEjercicioFiscal = dEjercicioFiscal
      AND ICAnexo3Retenedor.ica3rCve LIKE 'M%';
END //

CREATE PROCEDURE ICAnexo3RetenedorDeleteByDRFCIca3Cve(IN dRFC VARCHAR(20), IN ica3rCve VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    CALL ICAnexo3RetenedorDelete(dRFC, ica3rCve, dEjercicioFiscal);
END //

CREATE PROCEDURE ICAnexo3RetenedorSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.ica3rCve, t.ica3rPeriodoOrigina, t.ica3rMontoHistorico, t.ica3rMontoCompensado,
           t.ica3rSaldoPorAplicar, t.ica3rAplicacionEfectuada, t.ica3rPeriodo
    FROM ICAnexo3Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE ICAnexo3RetenedorSelectByDRFCOrderByMes(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.ica3rCve, t.ica3rPeriodoOrigina, t.ica3rMontoHistorico, t.ica3rMontoCompensado,
           t.ica3rSaldoPorAplicar, t.ica3rAplicacionEfectuada, t.ica3rPeriodo
    FROM ICAnexo3Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3rCve REGEXP '^M[0-9]+$'
    ORDER BY CAST(SUBSTRING(t.ica3rCve, 2) AS UNSIGNED);
END //

CREATE PROCEDURE ICAnexo3RetenedorSelectByDRFCIca3Cve(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica3rCve VARCHAR(20))
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.ica3rCve, t.ica3rPeriodoOrigina, t.ica3rMontoHistorico, t.ica3rMontoCompensado,
           t.ica3rSaldoPorAplicar, t.ica3rAplicacionEfectuada, t.ica3rPeriodo
    FROM ICAnexo3Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3rCve = ica3rCve;
END //

-- The grid of other periods reads the columns by position: key, period, the three amounts,
-- application and period of application.
CREATE PROCEDURE ICAnexo3RetenedorSelectByDRFCOtros(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.ica3rCve, t.ica3rPeriodoOrigina, t.ica3rMontoHistorico, t.ica3rMontoCompensado, t.ica3rSaldoPorAplicar,
           t.ica3rAplicacionEfectuada, t.ica3rPeriodo
    FROM ICAnexo3Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3rCve LIKE 'O%'
    ORDER BY t.ica3rPeriodoOrigina, t.ica3rCve;
END //

-- Per month of the year (Mes 1..12): the tax paid over what had to be paid in annex 2, summed
-- over the persons that overpaid (a negative "diferencias determinadas").
CREATE PROCEDURE ICAnexo3RetenedorGetMontosHistoricos(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT m.Mes,
           CAST(IFNULL(SUM(CASE WHEN CAST(NULLIF(TRIM(a.ica2rDiferenciasDeterminadas), '') AS DECIMAL(20,2)) < 0
                                THEN -CAST(NULLIF(TRIM(a.ica2rDiferenciasDeterminadas), '') AS DECIMAL(20,2)) END), 0) AS SIGNED) AS Monto
    FROM (SELECT 1 AS Mes UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6
          UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12) m
    LEFT JOIN (SELECT a.ica2rMesNumero, a.ica2rDiferenciasDeterminadas
               FROM ICAnexo2Retenedor a JOIN CIPersona p ON p.cipID = a.cipID
               WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal) a ON a.ica2rMesNumero = m.Mes
    GROUP BY m.Mes
    ORDER BY m.Mes;
END //

-- Resultado: every month with a historic amount has it covered by the amount compensated plus
-- the balance to apply.
CREATE PROCEDURE ICAnexo3RetenedorValidaMontoHistorico(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, OUT Resultado BOOLEAN)
BEGIN
    SET Resultado = NOT EXISTS (
        SELECT 1 FROM ICAnexo3Retenedor t
        WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3rCve REGEXP '^M[0-9]+$'
          AND IFNULL(CAST(NULLIF(TRIM(t.ica3rMontoHistorico), '') AS DECIMAL(20,2)), 0) > 0
          AND IFNULL(CAST(NULLIF(TRIM(t.ica3rMontoCompensado), '') AS DECIMAL(20,2)), 0)
            + IFNULL(CAST(NULLIF(TRIM(t.ica3rSaldoPorAplicar), '') AS DECIMAL(20,2)), 0)
            < CAST(NULLIF(TRIM(t.ica3rMontoHistorico), '') AS DECIMAL(20,2)));
END //

DELIMITER ;
