-- Procedures of the table family CPPersonas (002 CPPersonas.cs): the service providers of the Carta.
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS CPPersonasInsert;
DROP PROCEDURE IF EXISTS CPPersonasUpdate;
DROP PROCEDURE IF EXISTS CPPersonasSelect;
DROP PROCEDURE IF EXISTS CPPersonasSelectByDRFC;
DROP PROCEDURE IF EXISTS CPPersonasSelectByDRFCAndCppRFC;
DROP PROCEDURE IF EXISTS CPPersonasDelete;
DROP PROCEDURE IF EXISTS CPPersonasDeleteAll;

DELIMITER //
CREATE PROCEDURE CPPersonasInsert(OUT cppID INT, IN dRFC VARCHAR(20), IN cppRFC VARCHAR(20),
    IN cppServiciosProporcionados VARCHAR(300), IN cppFechaInicial DATETIME, IN cppFechaFinal DATETIME, IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO CPPersonas (dRFC, dEjercicioFiscal, cppRFC, cppServiciosProporcionados, cppFechaInicial, cppFechaFinal)
    VALUES (dRFC, dEjercicioFiscal, cppRFC, cppServiciosProporcionados, cppFechaInicial, cppFechaFinal);
    SET cppID = LAST_INSERT_ID();
END //

-- cppID arrives as text (DbType.String in the caller).
CREATE PROCEDURE CPPersonasUpdate(IN dRFC VARCHAR(20), IN cppID INT, IN cppRFC VARCHAR(20),
    IN cppServiciosProporcionados VARCHAR(300), IN cppFechaInicial DATETIME, IN cppFechaFinal DATETIME, IN dEjercicioFiscal INT)
BEGIN
    UPDATE CPPersonas t
    SET t.cppRFC = cppRFC, t.cppServiciosProporcionados = cppServiciosProporcionados,
        t.cppFechaInicial = cppFechaInicial, t.cppFechaFinal = cppFechaFinal
    WHERE t.cppID = cppID AND t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPPersonasSelect(IN cppID INT)
BEGIN
    SELECT t.cppID, t.dRFC, t.dEjercicioFiscal, t.cppRFC, t.cppServiciosProporcionados, t.cppFechaInicial, t.cppFechaFinal
    FROM CPPersonas t
    WHERE t.cppID = cppID;
END //

-- The grid reads the columns by position: cppID (hidden), RFC, services, start, end.
CREATE PROCEDURE CPPersonasSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.cppID, t.cppRFC, t.cppServiciosProporcionados, t.cppFechaInicial, t.cppFechaFinal
    FROM CPPersonas t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal
    ORDER BY t.cppID;
END //

CREATE PROCEDURE CPPersonasSelectByDRFCAndCppRFC(IN dRFC VARCHAR(20), IN cppRFC VARCHAR(20))
BEGIN
    SELECT t.cppID, t.dRFC, t.dEjercicioFiscal, t.cppRFC, t.cppServiciosProporcionados, t.cppFechaInicial, t.cppFechaFinal
    FROM CPPersonas t
    WHERE t.dRFC = dRFC AND t.cppRFC = cppRFC;
END //

CREATE PROCEDURE CPPersonasDelete(IN dRFC VARCHAR(20), IN cppID INT, IN dEjercicioFiscal INT)
BEGIN
    DELETE t FROM CPPersonas t
    WHERE t.dRFC = dRFC AND t.cppID = cppID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPPersonasDeleteAll(IN dRFC VARCHAR(20))
BEGIN
    DELETE t FROM CPPersonas t WHERE t.dRFC = dRFC;
END //
DELIMITER ;
