-- CatContratoProporciono
DROP PROCEDURE IF EXISTS CatContratoProporcionoSelectAll;
DELIMITER //
CREATE PROCEDURE CatContratoProporcionoSelectAll()
BEGIN
  SELECT ccpCve, ccpDescripcion FROM CatContratoProporciono ORDER BY ccpCve;
END //
DELIMITER ;
