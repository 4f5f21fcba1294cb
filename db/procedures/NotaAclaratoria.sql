-- Procedures of the table family NotaAclaratoria (002 Torrazo.DAL.cs, class NotaAclaratoria): one row per dRFC + dEjercicioFiscal.
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS NotaAclaratoriaInsert;
DROP PROCEDURE IF EXISTS NotaAclaratoriaUpdate;
DROP PROCEDURE IF EXISTS NotaAclaratoriaSelect;

DELIMITER //
CREATE PROCEDURE NotaAclaratoriaInsert(IN dRFC VARCHAR(20), IN naContribuyente VARCHAR(100), IN naCPAutorizado VARCHAR(100), IN naNotaAclaratoria LONGTEXT,
    IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO NotaAclaratoria (dRFC, dEjercicioFiscal, naContribuyente, naCPAutorizado, naNotaAclaratoria)
    VALUES (dRFC, dEjercicioFiscal, naContribuyente, naCPAutorizado, naNotaAclaratoria);
END //

CREATE PROCEDURE NotaAclaratoriaUpdate(IN dRFC VARCHAR(20), IN naContribuyente VARCHAR(100), IN naCPAutorizado VARCHAR(100), IN naNotaAclaratoria LONGTEXT,
    IN dEjercicioFiscal INT)
BEGIN
    UPDATE NotaAclaratoria t
    SET t.naContribuyente = naContribuyente, t.naCPAutorizado = naCPAutorizado, t.naNotaAclaratoria = naNotaAclaratoria
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE NotaAclaratoriaSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.naContribuyente, t.naCPAutorizado, t.naNotaAclaratoria
    FROM NotaAclaratoria t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
