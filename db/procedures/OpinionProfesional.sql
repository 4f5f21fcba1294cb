-- Procedures of the table family OpinionProfesional (002 OpinionProfesional.cs): one row per dRFC + dEjercicioFiscal.
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS OpinionProfesionalInsert;
DROP PROCEDURE IF EXISTS OpinionProfesionalUpdate;
DROP PROCEDURE IF EXISTS OpinionProfesionalSelect;

DELIMITER //
CREATE PROCEDURE OpinionProfesionalInsert(IN dRFC VARCHAR(20), IN opContribuyente VARCHAR(100), IN opCPAutorizado VARCHAR(100), IN opOpinionProfesional LONGTEXT,
    IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO OpinionProfesional (dRFC, dEjercicioFiscal, opContribuyente, opCPAutorizado, opOpinionProfesional)
    VALUES (dRFC, dEjercicioFiscal, opContribuyente, opCPAutorizado, opOpinionProfesional);
END //

CREATE PROCEDURE OpinionProfesionalUpdate(IN dRFC VARCHAR(20), IN opContribuyente VARCHAR(100), IN opCPAutorizado VARCHAR(100), IN opOpinionProfesional LONGTEXT,
    IN dEjercicioFiscal INT)
BEGIN
    UPDATE OpinionProfesional t
    SET t.opContribuyente = opContribuyente, t.opCPAutorizado = opCPAutorizado, t.opOpinionProfesional = opOpinionProfesional
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE OpinionProfesionalSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.opContribuyente, t.opCPAutorizado, t.opOpinionProfesional
    FROM OpinionProfesional t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
