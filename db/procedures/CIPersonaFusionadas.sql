-- CIPersonaFusionadas: other absorbing companies of a "Fusionada" (supuesto POR FUSIONARSE). Grids read column 0 as the id, then RFC and name.
DROP PROCEDURE IF EXISTS CIPersonaFusionadasInsert;
DROP PROCEDURE IF EXISTS CIPersonaFusionadasUpdate;
DROP PROCEDURE IF EXISTS CIPersonaFusionadasSelect;
DROP PROCEDURE IF EXISTS CIPersonaFusionadasSelectBydRFC;
DROP PROCEDURE IF EXISTS CIPersonaFusionadasSelectBydRFCAndCipfRFC;
DROP PROCEDURE IF EXISTS CIPersonaFusionadasDelete;
DROP PROCEDURE IF EXISTS CIPersonaFusionadasDeleteAll;
DELIMITER //
CREATE PROCEDURE CIPersonaFusionadasInsert(OUT cipfID INT, IN dRFC VARCHAR(20), IN cipfRFC VARCHAR(20), IN cipfDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIPersonaFusionadas (dRFC, dEjercicioFiscal, cipfRFC, cipfDenominacionRazonSocial) VALUES (dRFC, dEjercicioFiscal, cipfRFC, cipfDenominacionRazonSocial);
  SET cipfID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIPersonaFusionadasUpdate(IN cipfID INT, IN dRFC VARCHAR(20), IN cipfRFC VARCHAR(20), IN cipfDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIPersonaFusionadas t SET t.dRFC = dRFC, t.cipfRFC = cipfRFC, t.cipfDenominacionRazonSocial = cipfDenominacionRazonSocial, t.dEjercicioFiscal = dEjercicioFiscal WHERE t.cipfID = cipfID;
END //
CREATE PROCEDURE CIPersonaFusionadasSelect(IN cipfID INT)
BEGIN
  SELECT t.cipfID, t.cipfRFC, t.cipfDenominacionRazonSocial, t.dRFC, t.dEjercicioFiscal FROM CIPersonaFusionadas t WHERE t.cipfID = cipfID;
END //
CREATE PROCEDURE CIPersonaFusionadasSelectBydRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipfID, t.cipfRFC, t.cipfDenominacionRazonSocial FROM CIPersonaFusionadas t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipfID;
END //
CREATE PROCEDURE CIPersonaFusionadasSelectBydRFCAndCipfRFC(IN dRFC VARCHAR(20), IN cipfRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipfID, t.cipfRFC, t.cipfDenominacionRazonSocial FROM CIPersonaFusionadas t WHERE t.dRFC = dRFC AND t.cipfRFC = cipfRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonaFusionadasDelete(IN dRFC VARCHAR(20), IN cipfID INT, IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonaFusionadas t WHERE t.dRFC = dRFC AND t.cipfID = cipfID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonaFusionadasDeleteAll(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonaFusionadas t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
