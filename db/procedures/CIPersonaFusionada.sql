-- CIPersonaFusionada: companies merged into a "Fusionante" (supuesto POR FUSIONARSE). Grids read column 0 as the id, then RFC and name.
DROP PROCEDURE IF EXISTS CIPersonaFusionadaInsert;
DROP PROCEDURE IF EXISTS CIPersonaFusionadaUpdate;
DROP PROCEDURE IF EXISTS CIPersonaFusionadaSelect;
DROP PROCEDURE IF EXISTS CIPersonaFusionadaSelectByDRFC;
DROP PROCEDURE IF EXISTS CIPersonaFusionadaSelectByDRFCAndCipfRFC;
DROP PROCEDURE IF EXISTS CIPersonaFusionadaDelete;
DROP PROCEDURE IF EXISTS CIPersonaFusionadaDeleteAll;
DELIMITER //
CREATE PROCEDURE CIPersonaFusionadaInsert(OUT cipfID INT, IN dRFC VARCHAR(20), IN cipfRFC VARCHAR(20), IN cipfDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIPersonaFusionada (dRFC, dEjercicioFiscal, cipfRFC, cipfDenominacionRazonSocial) VALUES (dRFC, dEjercicioFiscal, cipfRFC, cipfDenominacionRazonSocial);
  SET cipfID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIPersonaFusionadaUpdate(IN cipfID INT, IN dRFC VARCHAR(20), IN cipfRFC VARCHAR(20), IN cipfDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIPersonaFusionada t SET t.dRFC = dRFC, t.cipfRFC = cipfRFC, t.cipfDenominacionRazonSocial = cipfDenominacionRazonSocial, t.dEjercicioFiscal = dEjercicioFiscal WHERE t.cipfID = cipfID;
END //
CREATE PROCEDURE CIPersonaFusionadaSelect(IN cipfID INT)
BEGIN
  SELECT t.cipfID, t.cipfRFC, t.cipfDenominacionRazonSocial, t.dRFC, t.dEjercicioFiscal FROM CIPersonaFusionada t WHERE t.cipfID = cipfID;
END //
CREATE PROCEDURE CIPersonaFusionadaSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipfID, t.cipfRFC, t.cipfDenominacionRazonSocial FROM CIPersonaFusionada t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipfID;
END //
CREATE PROCEDURE CIPersonaFusionadaSelectByDRFCAndCipfRFC(IN dRFC VARCHAR(20), IN cipfRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipfID, t.cipfRFC, t.cipfDenominacionRazonSocial FROM CIPersonaFusionada t WHERE t.dRFC = dRFC AND t.cipfRFC = cipfRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonaFusionadaDelete(IN dRFC VARCHAR(20), IN cipfID INT, IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonaFusionada t WHERE t.dRFC = dRFC AND t.cipfID = cipfID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonaFusionadaDeleteAll(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonaFusionada t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
