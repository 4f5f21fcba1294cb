-- Procedures of the table family CPPruebaEntrega (002 CPPruebaEntrega.cs): the office that receives the documents.
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS CPPruebaEntregaInsert;
DROP PROCEDURE IF EXISTS CPPruebaEntregaUpdate;
DROP PROCEDURE IF EXISTS CPPruebaEntregaSelect;

DELIMITER //
CREATE PROCEDURE CPPruebaEntregaInsert(IN dRFC VARCHAR(20), IN cdCve VARCHAR(50), IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO CPPruebaEntrega (dRFC, dEjercicioFiscal, cdCve) VALUES (dRFC, dEjercicioFiscal, cdCve);
END //

-- dEjercicioFiscal arrives as text (DbType.String in the caller).
CREATE PROCEDURE CPPruebaEntregaUpdate(IN dRFC VARCHAR(20), IN cdCve VARCHAR(50), IN dEjercicioFiscal INT)
BEGIN
    UPDATE CPPruebaEntrega t SET t.cdCve = cdCve
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPPruebaEntregaSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.cdCve
    FROM CPPruebaEntrega t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
