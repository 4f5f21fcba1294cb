-- CIAutoevaluacion: the initial questionnaire, one row per dictamen (dRFC + dEjercicioFiscal).
-- Dates arrive as text ("yyyy-MM-dd" or "yyyy/MM/dd"); an empty text means "no date" (1900-01-01).
DROP PROCEDURE IF EXISTS CIAutoevaluacionInsert;
DROP PROCEDURE IF EXISTS CIAutoevaluacionUpdate;
DROP PROCEDURE IF EXISTS CIAutoevaluacionSelect;
DROP PROCEDURE IF EXISTS CIAutoevaluacionUpdateSupuesto;
DELIMITER //
CREATE PROCEDURE CIAutoevaluacionInsert(IN dRFC VARCHAR(20), IN ciaDescripcionServicios VARCHAR(500), IN ctcCve VARCHAR(10),
  IN ciaEjercicioFiscal INT, IN ciaFIEjercicioDictamina VARCHAR(20), IN ciaFFEjercicioDictamina VARCHAR(20),
  IN ciaFIEjercicioAnterior VARCHAR(20), IN ciaFFEjercicioAnterior VARCHAR(20), IN ciaFolioPresentacion VARCHAR(100),
  IN ciaPromedioTrabajadores VARCHAR(100), IN ciaPromedioRemuneraciones VARCHAR(100), IN ccpCve VARCHAR(10),
  IN ciaFolioArt58 VARCHAR(100), IN ciaTipoPresentacion VARCHAR(10), IN csdCve VARCHAR(10), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIAutoevaluacion (dRFC, dEjercicioFiscal, ciaDescripcionServicios, ctcCve, ciaEjercicioFiscal,
    ciaFIEjercicioDictamina, ciaFFEjercicioDictamina, ciaFIEjercicioAnterior, ciaFFEjercicioAnterior, ciaFolioPresentacion,
    ciaPromedioTrabajadores, ciaPromedioRemuneraciones, ccpCve, ciaFolioArt58, ciaTipoPresentacion, csdCve)
  VALUES (dRFC, dEjercicioFiscal, ciaDescripcionServicios, ctcCve, ciaEjercicioFiscal,
    IF(ciaFIEjercicioDictamina = '', '1900-01-01', ciaFIEjercicioDictamina), IF(ciaFFEjercicioDictamina = '', '1900-01-01', ciaFFEjercicioDictamina),
    IF(ciaFIEjercicioAnterior = '', '1900-01-01', ciaFIEjercicioAnterior), IF(ciaFFEjercicioAnterior = '', '1900-01-01', ciaFFEjercicioAnterior),
    ciaFolioPresentacion, ciaPromedioTrabajadores, ciaPromedioRemuneraciones, ccpCve, ciaFolioArt58, ciaTipoPresentacion, CAST(csdCve AS INT));
END //
CREATE PROCEDURE CIAutoevaluacionUpdate(IN dRFC VARCHAR(20), IN ciaDescripcionServicios VARCHAR(500), IN ctcCve VARCHAR(10),
  IN ciaEjercicioFiscal INT, IN ciaFIEjercicioDictamina VARCHAR(20), IN ciaFFEjercicioDictamina VARCHAR(20),
  IN ciaFIEjercicioAnterior VARCHAR(20), IN ciaFFEjercicioAnterior VARCHAR(20), IN ciaFolioPresentacion VARCHAR(100),
  IN ciaPromedioTrabajadores VARCHAR(100), IN ciaPromedioRemuneraciones VARCHAR(100), IN ccpCve VARCHAR(10),
  IN ciaFolioArt58 VARCHAR(100), IN ciaTipoPresentacion VARCHAR(10), IN csdCve VARCHAR(10), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIAutoevaluacion t SET t.ciaDescripcionServicios = ciaDescripcionServicios, t.ctcCve = ctcCve,
    t.ciaEjercicioFiscal = ciaEjercicioFiscal,
    t.ciaFIEjercicioDictamina = IF(ciaFIEjercicioDictamina = '', '1900-01-01', ciaFIEjercicioDictamina),
    t.ciaFFEjercicioDictamina = IF(ciaFFEjercicioDictamina = '', '1900-01-01', ciaFFEjercicioDictamina),
    t.ciaFIEjercicioAnterior = IF(ciaFIEjercicioAnterior = '', '1900-01-01', ciaFIEjercicioAnterior),
    t.ciaFFEjercicioAnterior = IF(ciaFFEjercicioAnterior = '', '1900-01-01', ciaFFEjercicioAnterior),
    t.ciaFolioPresentacion = ciaFolioPresentacion, t.ciaPromedioTrabajadores = ciaPromedioTrabajadores,
    t.ciaPromedioRemuneraciones = ciaPromedioRemuneraciones, t.ccpCve = ccpCve, t.ciaFolioArt58 = ciaFolioArt58,
    t.ciaTipoPresentacion = ciaTipoPresentacion, t.csdCve = CAST(csdCve AS INT)
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIAutoevaluacionSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.dRFC, t.dEjercicioFiscal, t.ciaDescripcionServicios, t.ctcCve, t.ciaEjercicioFiscal, t.ciaFIEjercicioDictamina,
    t.ciaFFEjercicioDictamina, t.ciaFIEjercicioAnterior, t.ciaFFEjercicioAnterior, t.ciaFolioPresentacion,
    t.ciaPromedioTrabajadores, t.ciaPromedioRemuneraciones, t.ccpCve, t.ciaFolioArt58, t.ciaTipoPresentacion, t.csdCve
  FROM CIAutoevaluacion t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
-- An optional filing has no supuesto: csdCve 0.
CREATE PROCEDURE CIAutoevaluacionUpdateSupuesto(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIAutoevaluacion t SET t.csdCve = 0 WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
