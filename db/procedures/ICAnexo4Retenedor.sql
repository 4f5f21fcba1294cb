-- Annex 4 of the withholding agent (SR): the tax to pay per month of the taxpayer and year.
DROP PROCEDURE IF EXISTS ICAnexo4RetenedorGetInfo;
DROP PROCEDURE IF EXISTS ICAnexo4RetenedorSelectByDRFCAndMes;
DROP PROCEDURE IF EXISTS ICAnexo4RetCompletaDatos;

DELIMITER //

CREATE PROCEDURE ICAnexo4RetenedorGetInfo(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.ica4rMesNumero, t.ica4rTotal
    FROM ICAnexo4Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal
    ORDER BY t.ica4rMesNumero;
END //

CREATE PROCEDURE ICAnexo4RetenedorSelectByDRFCAndMes(IN dRFC VARCHAR(20), IN ica4rMesNumero INT, IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.ica4rMesNumero, t.ica4rTotal
    FROM ICAnexo4Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica4rMesNumero = ica4rMesNumero;
END //

-- Completes the 12 months from annex 2 (ICAnexo2RetenedorInsertOrUpdate keeps the saved months
-- up to date): the differences determined (tax that had to be paid less tax paid) of all the
-- persons of the month; negative when more was paid.
CREATE PROCEDURE ICAnexo4RetCompletaDatos(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
    DECLARE vMes INT DEFAULT 1;
    DECLARE vTotal BIGINT;
    WHILE vMes <= 12 DO
        SELECT CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rDiferenciasDeterminadas), '') AS DECIMAL(20,2))), 0) AS SIGNED) INTO vTotal
        FROM ICAnexo2Retenedor a JOIN CIPersona p ON p.cipID = a.cipID
        WHERE p.dRFC = RFC AND p.dEjercicioFiscal = EjercicioFiscal AND a.ica2rMesNumero = vMes;
        INSERT INTO ICAnexo4Retenedor (dRFC, dEjercicioFiscal, ica4rMesNumero, ica4rTotal)
        VALUES (RFC, EjercicioFiscal, vMes, CAST(vTotal AS CHAR))
        ON DUPLICATE KEY UPDATE ica4rTotal = CAST(vTotal AS CHAR);
        SET vMes = vMes + 1;
    END WHILE;
END //

DELIMITER ;
