-- Procedures of the table family InformeFiscal (002 InformeFiscal.cs): one row per dRFC + dEjercicioFiscal.
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS InformeFiscalInsert;
DROP PROCEDURE IF EXISTS InformeFiscalUpdate;
DROP PROCEDURE IF EXISTS InformeFiscalSelect;

DELIMITER //
CREATE PROCEDURE InformeFiscalInsert(IN dRFC VARCHAR(20), IN ifContribuyente VARCHAR(100), IN ifCPAutorizado VARCHAR(100), IN ifInforme LONGTEXT,
    IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO InformeFiscal (dRFC, dEjercicioFiscal, ifContribuyente, ifCPAutorizado, ifInforme)
    VALUES (dRFC, dEjercicioFiscal, ifContribuyente, ifCPAutorizado, ifInforme);
END //

CREATE PROCEDURE InformeFiscalUpdate(IN dRFC VARCHAR(20), IN ifContribuyente VARCHAR(100), IN ifCPAutorizado VARCHAR(100), IN ifInforme LONGTEXT,
    IN dEjercicioFiscal INT)
BEGIN
    UPDATE InformeFiscal t
    SET t.ifContribuyente = ifContribuyente, t.ifCPAutorizado = ifCPAutorizado, t.ifInforme = ifInforme
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE InformeFiscalSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.ifContribuyente, t.ifCPAutorizado, t.ifInforme
    FROM InformeFiscal t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
