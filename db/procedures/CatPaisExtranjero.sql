-- CatPaisExtranjero: the combos bind ValueMember "ID" (an INT, 0 = nothing chosen; LEFT(…, 9) makes the cast a 32-bit INT) to the key cpCve.
DROP PROCEDURE IF EXISTS CatPaisExtranjeroSelectAll;
DROP PROCEDURE IF EXISTS CatPaisExtranjeroSelect;
DELIMITER //
CREATE PROCEDURE CatPaisExtranjeroSelectAll()
BEGIN
  SELECT CAST(LEFT(cpCve, 9) AS INT) AS ID, cpCve, cpDescripcion FROM CatPaisExtranjero ORDER BY cpCve <> '0', cpDescripcion;
END //
CREATE PROCEDURE CatPaisExtranjeroSelect(IN cpCve VARCHAR(10))
BEGIN
  SELECT CAST(LEFT(c.cpCve, 9) AS INT) AS ID, c.cpCve, c.cpDescripcion FROM CatPaisExtranjero c WHERE c.cpCve = cpCve;
END //
DELIMITER ;
