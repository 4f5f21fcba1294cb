-- CIPersonalEscindente: companies split off from an "Escindente" (supuesto POR ESCINDIRSE). Grids read column 0 as the id, then RFC and name.
DROP PROCEDURE IF EXISTS CIPersonalEscindenteInsert;
DROP PROCEDURE IF EXISTS CIPersonalEscindenteUpdate;
DROP PROCEDURE IF EXISTS CIPersonalEscindenteSelect;
DROP PROCEDURE IF EXISTS CIPersonalEscindenteSelectBydRFC;
DROP PROCEDURE IF EXISTS CIPersonalEscindenteSelectBydRFCAndCipeeRFC;
DROP PROCEDURE IF EXISTS CIPersonalEscindenteDelete;
DROP PROCEDURE IF EXISTS CIPersonalEscindenteDeleteAll;
DELIMITER //
CREATE PROCEDURE CIPersonalEscindenteInsert(OUT cipeeID INT, IN dRFC VARCHAR(20), IN cipeeRFC VARCHAR(20), IN cipeeDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIPersonalEscindente (dRFC, dEjercicioFiscal, cipeeRFC, cipeeDenominacionRazonSocial) VALUES (dRFC, dEjercicioFiscal, cipeeRFC, cipeeDenominacionRazonSocial);
  SET cipeeID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIPersonalEscindenteUpdate(IN cipeeID INT, IN dRFC VARCHAR(20), IN cipeeRFC VARCHAR(20), IN cipeeDenominacionRazonSocial VARCHAR(200), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIPersonalEscindente t SET t.dRFC = dRFC, t.cipeeRFC = cipeeRFC, t.cipeeDenominacionRazonSocial = cipeeDenominacionRazonSocial, t.dEjercicioFiscal = dEjercicioFiscal WHERE t.cipeeID = cipeeID;
END //
CREATE PROCEDURE CIPersonalEscindenteSelect(IN cipeeID INT)
BEGIN
  SELECT t.cipeeID, t.cipeeRFC, t.cipeeDenominacionRazonSocial, t.dRFC, t.dEjercicioFiscal FROM CIPersonalEscindente t WHERE t.cipeeID = cipeeID;
END //
CREATE PROCEDURE CIPersonalEscindenteSelectBydRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipeeID, t.cipeeRFC, t.cipeeDenominacionRazonSocial FROM CIPersonalEscindente t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipeeID;
END //
CREATE PROCEDURE CIPersonalEscindenteSelectBydRFCAndCipeeRFC(IN dRFC VARCHAR(20), IN cipeeRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipeeID, t.cipeeRFC, t.cipeeDenominacionRazonSocial FROM CIPersonalEscindente t WHERE t.dRFC = dRFC AND t.cipeeRFC = cipeeRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonalEscindenteDelete(IN dRFC VARCHAR(20), IN cipeeID INT, IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonalEscindente t WHERE t.dRFC = dRFC AND t.cipeeID = cipeeID AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
CREATE PROCEDURE CIPersonalEscindenteDeleteAll(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM CIPersonalEscindente t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
