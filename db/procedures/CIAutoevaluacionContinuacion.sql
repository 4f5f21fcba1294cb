-- CIAutoevaluacionContinuacion: the questionnaire's continuation tab, one row per dictamen.
DROP PROCEDURE IF EXISTS CIAutoevaluacionContinuacionInsert;
DROP PROCEDURE IF EXISTS CIAutoevaluacionContinuacionUpdate;
DROP PROCEDURE IF EXISTS CIAutoevaluacionContinuacionSelect;
DELIMITER //
CREATE PROCEDURE CIAutoevaluacionContinuacionInsert(IN dRFC VARCHAR(20), IN ciacFechaRegistro VARCHAR(20), IN cissCve VARCHAR(10),
  IN ciacFechaAlta VARCHAR(20), IN ciacOtraInstitucion VARCHAR(100), IN ciacRegistro VARCHAR(100),
  IN ciacNumeroTrabajadoresEstado VARCHAR(100), IN ciacTrabajadoresNumero VARCHAR(100), IN ciacTrabajadoresIngresos VARCHAR(100),
  IN ciacAsimiladosNumero VARCHAR(100), IN ciacAsimiladosIngresos VARCHAR(100), IN ciacSaldosFinales VARCHAR(100),
  IN ciacEstaObligado VARCHAR(100), IN ctoCve VARCHAR(10), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIAutoevaluacionContinuacion (dRFC, dEjercicioFiscal, ciacFechaRegistro, cissCve, ciacFechaAlta, ciacOtraInstitucion,
    ciacRegistro, ciacNumeroTrabajadoresEstado, ciacTrabajadoresNumero, ciacTrabajadoresIngresos, ciacAsimiladosNumero,
    ciacAsimiladosIngresos, ciacSaldosFinales, ciacEstaObligado, ctoCve)
  VALUES (dRFC, dEjercicioFiscal, IF(ciacFechaRegistro = '', '1900-01-01', ciacFechaRegistro), cissCve,
    IF(ciacFechaAlta = '', '1900-01-01', ciacFechaAlta), ciacOtraInstitucion, ciacRegistro, ciacNumeroTrabajadoresEstado,
    ciacTrabajadoresNumero, ciacTrabajadoresIngresos, ciacAsimiladosNumero, ciacAsimiladosIngresos, ciacSaldosFinales,
    ciacEstaObligado, ctoCve);
END //
CREATE PROCEDURE CIAutoevaluacionContinuacionUpdate(IN dRFC VARCHAR(20), IN ciacFechaRegistro VARCHAR(20), IN cissCve VARCHAR(10),
  IN ciacFechaAlta VARCHAR(20), IN ciacOtraInstitucion VARCHAR(100), IN ciacRegistro VARCHAR(100),
  IN ciacNumeroTrabajadoresEstado VARCHAR(100), IN ciacTrabajadoresNumero VARCHAR(100), IN ciacTrabajadoresIngresos VARCHAR(100),
  IN ciacAsimiladosNumero VARCHAR(100), IN ciacAsimiladosIngresos VARCHAR(100), IN ciacSaldosFinales VARCHAR(100),
  IN ciacEstaObligado VARCHAR(100), IN ctoCve VARCHAR(10), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIAutoevaluacionContinuacion t SET t.ciacFechaRegistro = IF(ciacFechaRegistro = '', '1900-01-01', ciacFechaRegistro),
    t.cissCve = cissCve, t.ciacFechaAlta = IF(ciacFechaAlta = '', '1900-01-01', ciacFechaAlta),
    t.ciacOtraInstitucion = ciacOtraInstitucion, t.ciacRegistro = ciacRegistro,
    t.ciacNumeroTrabajadoresEstado = ciacNumeroTrabajadoresEstado, t.ciacTrabajadoresNumero = ciacTrabajadoresNumero,
    t.ciacTrabajadoresIngresos = ciacTrabajadoresIngresos, t.ciacAsimiladosNumero = ciacAsimiladosNumero,
    t.ciacAsimiladosIngresos = ciacAsimiladosIngresos, t.ciacSaldosFinales = ciacSaldosFinales,
    t.ciacEstaObligado = ciacEstaObligado, t.ctoCve = ctoCve
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIAutoevaluacionContinuacionSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.dRFC, t.dEjercicioFiscal, t.ciacFechaRegistro, t.cissCve, t.ciacFechaAlta, t.ciacOtraInstitucion, t.ciacRegistro,
    t.ciacNumeroTrabajadoresEstado, t.ciacTrabajadoresNumero, t.ciacTrabajadoresIngresos, t.ciacAsimiladosNumero,
    t.ciacAsimiladosIngresos, t.ciacSaldosFinales, t.ciacEstaObligado, t.ctoCve
  FROM CIAutoevaluacionContinuacion t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
