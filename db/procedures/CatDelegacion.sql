-- CatDelegacion (the code passes cdCve as an integer; the column holds "1".."6")
DROP PROCEDURE IF EXISTS CatDelegacionSelect;
DROP PROCEDURE IF EXISTS CatDelegacionSelectAll;
DELIMITER //
CREATE PROCEDURE CatDelegacionSelect(IN cdCve INT)
BEGIN
  SELECT d.cdCve, d.cdDescripcion FROM CatDelegacion d WHERE d.cdCve = CAST(cdCve AS CHAR);
END //
CREATE PROCEDURE CatDelegacionSelectAll()
BEGIN
  SELECT cdCve, cdDescripcion FROM CatDelegacion ORDER BY cdCve;
END //
DELIMITER ;
