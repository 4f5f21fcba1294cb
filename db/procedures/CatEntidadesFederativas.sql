-- CatEntidadesFederativas: the combos bind ValueMember "ID" (an INT, 0 = nothing chosen; LEFT(…, 9) makes the cast a 32-bit INT) to the key cefCve.
DROP PROCEDURE IF EXISTS CatEntidadesFederativasSelectAll;
DROP PROCEDURE IF EXISTS CatEntidadesFederativasSelect;
DELIMITER //
CREATE PROCEDURE CatEntidadesFederativasSelectAll()
BEGIN
  SELECT CAST(LEFT(cefCve, 9) AS INT) AS ID, cefCve, cefDescripcion FROM CatEntidadesFederativas ORDER BY cefCve <> '0', cefDescripcion;
END //
CREATE PROCEDURE CatEntidadesFederativasSelect(IN cefCve VARCHAR(10))
BEGIN
  SELECT CAST(LEFT(c.cefCve, 9) AS INT) AS ID, c.cefCve, c.cefDescripcion FROM CatEntidadesFederativas c WHERE c.cefCve = cefCve;
END //
DELIMITER ;
