-- CIDatosPendientes: the data of the last tab (one row per dictamen); every supuesto save writes all columns.
DROP PROCEDURE IF EXISTS CIDatosPendientesInsert;
DROP PROCEDURE IF EXISTS CIDatosPendientesUpdate;
DROP PROCEDURE IF EXISTS CIDatosPendientesSelect;
DELIMITER //
CREATE PROCEDURE CIDatosPendientesInsert(IN dRFC VARCHAR(20), IN cidpSup3 VARCHAR(50), IN cidpSup3Erogaciones VARCHAR(50),
  IN cidpSup4 VARCHAR(50), IN cidpSup8FechaFusion VARCHAR(20), IN cidpSup8SurgioOtraPersona TINYINT(1), IN cidpSup8Caracter VARCHAR(50),
  IN cidpfDenominacionRazonSocial VARCHAR(200), IN cidpfRFC VARCHAR(20), IN cidpSup9FechaEscision VARCHAR(20),
  IN cidpSup9Desaparecion TINYINT(1), IN cidpSup9Caracter VARCHAR(50), IN cidpeeDenominacionRazonSocial VARCHAR(200),
  IN cidpeeRFC VARCHAR(20), IN cidpSup10FechaLiquidacion VARCHAR(20), IN cidpSup11DenominacionRazonSocial VARCHAR(200),
  IN cidpSup11RFCControladora VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIDatosPendientes (dRFC, dEjercicioFiscal, cidpSup3, cidpSup3Erogaciones, cidpSup4, cidpSup8FechaFusion,
    cidpSup8SurgioOtraPersona, cidpSup8Caracter, cidpfDenominacionRazonSocial, cidpfRFC, cidpSup9FechaEscision,
    cidpSup9Desaparecion, cidpSup9Caracter, cidpeeDenominacionRazonSocial, cidpeeRFC, cidpSup10FechaLiquidacion,
    cidpSup11DenominacionRazonSocial, cidpSup11RFCControladora)
  VALUES (dRFC, dEjercicioFiscal, cidpSup3, cidpSup3Erogaciones, cidpSup4, IF(cidpSup8FechaFusion = '', '1900-01-01', cidpSup8FechaFusion),
    cidpSup8SurgioOtraPersona, cidpSup8Caracter, cidpfDenominacionRazonSocial, cidpfRFC,
    IF(cidpSup9FechaEscision = '', '1900-01-01', cidpSup9FechaEscision), cidpSup9Desaparecion, cidpSup9Caracter,
    cidpeeDenominacionRazonSocial, cidpeeRFC, IF(cidpSup10FechaLiquidacion = '', '1900-01-01', cidpSup10FechaLiquidacion),
    cidpSup11DenominacionRazonSocial, cidpSup11RFCControladora);
END //
CREATE PROCEDURE CIDatosPendientesUpdate(IN dRFC VARCHAR(20), IN cidpSup3 VARCHAR(50), IN cidpSup3Erogaciones VARCHAR(50),
  IN cidpSup4 VARCHAR(50), IN cidpSup8FechaFusion VARCHAR(20), IN cidpSup8SurgioOtraPersona TINYINT(1), IN cidpSup8Caracter VARCHAR(50),
  IN cidpfDenominacionRazonSocial VARCHAR(200), IN cidpfRFC VARCHAR(20), IN cidpSup9FechaEscision VARCHAR(20),
  IN cidpSup9Desaparecion TINYINT(1), IN cidpSup9Caracter VARCHAR(50), IN cidpeeDenominacionRazonSocial VARCHAR(200),
  IN cidpeeRFC VARCHAR(20), IN cidpSup10FechaLiquidacion VARCHAR(20), IN cidpSup11DenominacionRazonSocial VARCHAR(200),
  IN cidpSup11RFCControladora VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIDatosPendientes t SET t.cidpSup3 = cidpSup3, t.cidpSup3Erogaciones = cidpSup3Erogaciones, t.cidpSup4 = cidpSup4,
    t.cidpSup8FechaFusion = IF(cidpSup8FechaFusion = '', '1900-01-01', cidpSup8FechaFusion),
    t.cidpSup8SurgioOtraPersona = cidpSup8SurgioOtraPersona, t.cidpSup8Caracter = cidpSup8Caracter,
    t.cidpfDenominacionRazonSocial = cidpfDenominacionRazonSocial, t.cidpfRFC = cidpfRFC,
    t.cidpSup9FechaEscision = IF(cidpSup9FechaEscision = '', '1900-01-01', cidpSup9FechaEscision),
    t.cidpSup9Desaparecion = cidpSup9Desaparecion, t.cidpSup9Caracter = cidpSup9Caracter,
    t.cidpeeDenominacionRazonSocial = cidpeeDenominacionRazonSocial, t.cidpeeRFC = cidpeeRFC,
    t.cidpSup10FechaLiquidacion = IF(cidpSup10FechaLiquidacion = '', '1900-01-01', cidpSup10FechaLiquidacion),
    t.cidpSup11DenominacionRazonSocial = cidpSup11DenominacionRazonSocial, t.cidpSup11RFCControladora = cidpSup11RFCControladora
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIDatosPendientesSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.dRFC, t.dEjercicioFiscal, t.cidpSup3, t.cidpSup3Erogaciones, t.cidpSup4, t.cidpSup8FechaFusion,
    t.cidpSup8SurgioOtraPersona, t.cidpSup8Caracter, t.cidpfDenominacionRazonSocial, t.cidpfRFC, t.cidpSup9FechaEscision,
    t.cidpSup9Desaparecion, t.cidpSup9Caracter, t.cidpeeDenominacionRazonSocial, t.cidpeeRFC, t.cidpSup10FechaLiquidacion,
    t.cidpSup11DenominacionRazonSocial, t.cidpSup11RFCControladora
  FROM CIDatosPendientes t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
