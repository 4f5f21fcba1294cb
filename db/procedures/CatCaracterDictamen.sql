-- CatCaracterDictamen
DROP PROCEDURE IF EXISTS CatCaracterDictamenSelectAll;
DELIMITER //
CREATE PROCEDURE CatCaracterDictamenSelectAll()
BEGIN
  SELECT ccdCve, ccdDescripcion FROM CatCaracterDictamen ORDER BY ccdCve;
END //
DELIMITER ;
