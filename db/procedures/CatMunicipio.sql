-- CatMunicipio: the combos bind ValueMember "ID" (an INT, 0 = nothing chosen; LEFT(…, 9) makes the cast a 32-bit INT) to the key cmCve.
DROP PROCEDURE IF EXISTS CatMunicipioSelectAll;
DROP PROCEDURE IF EXISTS CatMunicipioSelect;
DELIMITER //
CREATE PROCEDURE CatMunicipioSelectAll()
BEGIN
  SELECT CAST(LEFT(cmCve, 9) AS INT) AS ID, cmCve, cmDescripcion FROM CatMunicipio ORDER BY cmCve <> '0', cmDescripcion;
END //
CREATE PROCEDURE CatMunicipioSelect(IN cmCve VARCHAR(10))
BEGIN
  SELECT CAST(LEFT(c.cmCve, 9) AS INT) AS ID, c.cmCve, c.cmDescripcion FROM CatMunicipio c WHERE c.cmCve = cmCve;
END //
DELIMITER ;
