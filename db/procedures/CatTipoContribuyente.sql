-- CatTipoContribuyente
DROP PROCEDURE IF EXISTS CatTipoContribuyenteSelectAll;
DROP PROCEDURE IF EXISTS CatTipoContribuyenteSelect;
DELIMITER //
CREATE PROCEDURE CatTipoContribuyenteSelectAll()
BEGIN
  SELECT ctcCve, ctcDescripcion FROM CatTipoContribuyente ORDER BY ctcCve;
END //
CREATE PROCEDURE CatTipoContribuyenteSelect(IN ctcCve VARCHAR(10))
BEGIN
  SELECT c.ctcCve, c.ctcDescripcion FROM CatTipoContribuyente c WHERE c.ctcCve = ctcCve;
END //
DELIMITER ;
