-- CIPersonaEscindida: other companies split off with an "Escindida" (supuesto POR ESCINDIRSE). Grids read column 0 as the id, then RFC and name.
DROP PROCEDURE IF EXISTS CIPersonaEscindidaInsert;
DROP PROCEDURE IF EXISTS CIPersonaEscindidaUpdate;
DROP PROCEDURE IF EXISTS CIPersonaEscindidaSelect;
DROP PROCEDURE IF EXISTS CIPersonaEscindidaSelectBydRFC;
DROP PROCEDURE IF EXISTS CIPersonaEscindidaSelectBydRFCAndCipeaRFC;
DROP PROCEDURE IF EXISTS CIPersonaEscindidaDelete;
DROP PROCEDURE IF EXISTS CIPersonaEscindidaDeleteAll;
DELIMITER //
CREATE PROCEDURE CIPersonaEscindidaInsert(OUT cipeaID INT, IN dRFC VARCHAR(20), IN cipeaRFC VARCHAR(20), IN cipeaDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIPersonaEscindida (dRFC, dEjercicioFiscal, cipeaRFC, cipeaDenominacionRazonSocial) VALUES (dRFC, dEjercicioFiscal, cipeaRFC, cipeaDenominacionRazonSocial);
  SET cipeaID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIPersonaEscindidaUpdate(IN cipeaID INT, IN dRFC VARCHAR(20), IN cipeaRFC VARCHAR(20), IN cipeaDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIPersonaEscindida t SET t.dRFC = dRFC, t.cipeaRFC = cipeaRFC, t.cipeaDenominacionRazonSocial = cipeaDenominacionRazonSocial, t.dEjercicioFiscal = dEjercicioFiscal WHERE t.cipeaID = cipeaID;
END //
CREATE PROCEDURE CIPersonaEscindidaSelect(IN cipeaID INT)
BEGIN
  SELECT t.cipeaID, t.cipeaRFC, t.cipeaDenominacionRazonSocial, t.dRFC, t.dEjercicioFiscal FROM CIPersonaEscindida t WHERE t.cipeaID = cipeaID;
END //
CREATE PROCEDURE CIPersonaEscindidaSelectBydRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipeaID, t.cipeaRFC, t.cipeaDenominacionRazonSocial FROM CIPersonaEscindida t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipeaID;
END //
CREATE PROCEDURE CIPersonaEscindidaSelectBydRFCAndCipeaRFC(IN dRFC VARCHAR(20), IN cipeaRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipeaID, t.cipeaRFC, t.cipeaDenominacionRazonSocial FROM CIPersonaEscindida t WHERE t.dRFC = dRFC AND t.cipeaRFC = cipeaRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonaEscindidaDelete(IN dRFC VARCHAR(20), IN cipeaID INT, IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonaEscindida t WHERE t.dRFC = dRFC AND t.cipeaID = cipeaID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonaEscindidaDeleteAll(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonaEscindida t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
