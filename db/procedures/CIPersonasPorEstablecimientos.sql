-- CIPersonasPorEstablecimientos: links between an establishment and the withheld persons who worked there.
DROP PROCEDURE IF EXISTS CIPersonasPorEstablecimientosInsert;
DROP PROCEDURE IF EXISTS CIPersonasPorEstablecimientosSelectByCieID;
DROP PROCEDURE IF EXISTS CIPersonasPorEstablecimientosSelect;
DROP PROCEDURE IF EXISTS CIPersonasPorEstablecimientosDelete;
DROP PROCEDURE IF EXISTS CIPersonasPorEstablecimientosDeleteByCieID;
DELIMITER //
CREATE PROCEDURE CIPersonasPorEstablecimientosInsert(IN cieID INT, IN cipID INT)
BEGIN
  INSERT IGNORE INTO CIPersonasPorEstablecimientos (cieID, cipID) VALUES (cieID, cipID);
END //
CREATE PROCEDURE CIPersonasPorEstablecimientosSelectByCieID(IN cieID INT)
BEGIN
  SELECT l.cieID, l.cipID, p.cipRFC, p.cipNombreRazonSocial
  FROM CIPersonasPorEstablecimientos l JOIN CIPersona p ON p.cipID = l.cipID WHERE l.cieID = cieID ORDER BY p.cipID;
END //
CREATE PROCEDURE CIPersonasPorEstablecimientosSelect(IN cipID INT)
BEGIN
  SELECT l.cieID, l.cipID FROM CIPersonasPorEstablecimientos l WHERE l.cipID = cipID;
END //
CREATE PROCEDURE CIPersonasPorEstablecimientosDelete(IN cieID INT, IN cipID INT)
BEGIN
  DELETE l FROM CIPersonasPorEstablecimientos l WHERE l.cieID = cieID AND l.cipID = cipID;
END //
CREATE PROCEDURE CIPersonasPorEstablecimientosDeleteByCieID(IN cieID INT)
BEGIN
  DELETE l FROM CIPersonasPorEstablecimientos l WHERE l.cieID = cieID;
END //
DELIMITER ;
