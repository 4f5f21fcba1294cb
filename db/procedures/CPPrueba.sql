-- Procedures of the table family CPPrueba (002 CPPrueba.cs): the supporting documents of the Carta.
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS CPPruebaInsert;
DROP PROCEDURE IF EXISTS CPPruebaUpdate;
DROP PROCEDURE IF EXISTS CPPruebaDelete;
DROP PROCEDURE IF EXISTS CPPruebaSelectByDRFC;
DROP PROCEDURE IF EXISTS CPPruebaSelectByDRFCAndCppID;
DROP PROCEDURE IF EXISTS CPPruebaSelect;
DROP PROCEDURE IF EXISTS CPPruebaDeleteAll;

DELIMITER //
CREATE PROCEDURE CPPruebaInsert(OUT cppID INT, IN dRFC VARCHAR(20), IN cppDescripcion VARCHAR(300),
    IN cppObservacion VARCHAR(500), IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO CPPrueba (dRFC, dEjercicioFiscal, cppDescripcion, cppObservacion)
    VALUES (dRFC, dEjercicioFiscal, cppDescripcion, cppObservacion);
    SET cppID = LAST_INSERT_ID();
END //

CREATE PROCEDURE CPPruebaUpdate(IN cppID INT, IN dRFC VARCHAR(20), IN cppDescripcion VARCHAR(300),
    IN cppObservacion VARCHAR(500), IN dEjercicioFiscal INT)
BEGIN
    UPDATE CPPrueba t
    SET t.cppDescripcion = cppDescripcion, t.cppObservacion = cppObservacion
    WHERE t.cppID = cppID AND t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPPruebaDelete(IN dRFC VARCHAR(20), IN cppID INT, IN dEjercicioFiscal INT)
BEGIN
    DELETE t FROM CPPrueba t
    WHERE t.dRFC = dRFC AND t.cppID = cppID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

-- The grid reads the columns by position: cppID (hidden), dRFC (hidden), description, observations.
CREATE PROCEDURE CPPruebaSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.cppID, t.dRFC, t.cppDescripcion, t.cppObservacion
    FROM CPPrueba t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal
    ORDER BY t.cppID;
END //

CREATE PROCEDURE CPPruebaSelectByDRFCAndCppID(IN dRFC VARCHAR(20), IN cppID INT)
BEGIN
    SELECT t.cppID, t.dRFC, t.cppDescripcion, t.cppObservacion, t.dEjercicioFiscal
    FROM CPPrueba t
    WHERE t.dRFC = dRFC AND t.cppID = cppID;
END //

CREATE PROCEDURE CPPruebaSelect(IN cppID INT)
BEGIN
    SELECT t.cppID, t.dRFC, t.cppDescripcion, t.cppObservacion, t.dEjercicioFiscal
    FROM CPPrueba t
    WHERE t.cppID = cppID;
END //

CREATE PROCEDURE CPPruebaDeleteAll(IN dRFC VARCHAR(20))
BEGIN
    DELETE t FROM CPPrueba t WHERE t.dRFC = dRFC;
END //
DELIMITER ;
