-- CIControlada: controlled companies of the controlling company (supuesto CONTROLADORA). Grids read column 0 as the id, then RFC and name.
DROP PROCEDURE IF EXISTS CIControladaInsert;
DROP PROCEDURE IF EXISTS CIControladaUpdate;
DROP PROCEDURE IF EXISTS CIControladaSelect;
DROP PROCEDURE IF EXISTS CIControladaSelectByDRFC;
DROP PROCEDURE IF EXISTS CIControladaSelectByDRFCAndCicRFC;
DROP PROCEDURE IF EXISTS CIControladaDelete;
DELIMITER //
CREATE PROCEDURE CIControladaInsert(OUT cicID INT, IN dRFC VARCHAR(20), IN cicRFC VARCHAR(20), IN cicDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIControlada (dRFC, dEjercicioFiscal, cicRFC, cicDenominacionRazonSocial) VALUES (dRFC, dEjercicioFiscal, cicRFC, cicDenominacionRazonSocial);
  SET cicID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIControladaUpdate(IN cicID INT, IN dRFC VARCHAR(20), IN cicRFC VARCHAR(20), IN cicDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIControlada t SET t.dRFC = dRFC, t.cicRFC = cicRFC, t.cicDenominacionRazonSocial = cicDenominacionRazonSocial, t.dEjercicioFiscal = dEjercicioFiscal WHERE t.cicID = cicID;
END //
CREATE PROCEDURE CIControladaSelect(IN cicID INT)
BEGIN
  SELECT t.cicID, t.cicRFC, t.cicDenominacionRazonSocial, t.dRFC, t.dEjercicioFiscal FROM CIControlada t WHERE t.cicID = cicID;
END //
CREATE PROCEDURE CIControladaSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cicID, t.cicRFC, t.cicDenominacionRazonSocial FROM CIControlada t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cicID;
END //
CREATE PROCEDURE CIControladaSelectByDRFCAndCicRFC(IN dRFC VARCHAR(20), IN cicRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cicID, t.cicRFC, t.cicDenominacionRazonSocial FROM CIControlada t WHERE t.dRFC = dRFC AND t.cicRFC = cicRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIControladaDelete(IN dRFC VARCHAR(20), IN cicID INT, IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIControlada t WHERE t.dRFC = dRFC AND t.cicID = cicID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
