-- CatTipoOpinion ("0" none chosen, "5" sin opinión por excepción); ID is the key under the
-- name the questionnaire's other combo code binds.
DROP PROCEDURE IF EXISTS CatTipoOpinionSelectAll;
DROP PROCEDURE IF EXISTS CatTipoOpinionSelect;
DROP PROCEDURE IF EXISTS CatTipoOpinionSelectWithoutSinOpinionPorExcepcion;
DELIMITER //
CREATE PROCEDURE CatTipoOpinionSelectAll()
BEGIN
  SELECT ctoCve, ctoDescripcion, ctoCve AS ID FROM CatTipoOpinion ORDER BY ctoCve;
END //
CREATE PROCEDURE CatTipoOpinionSelect(IN ctoCve VARCHAR(10))
BEGIN
  SELECT c.ctoCve, c.ctoDescripcion, c.ctoCve AS ID FROM CatTipoOpinion c WHERE c.ctoCve = ctoCve;
END //
CREATE PROCEDURE CatTipoOpinionSelectWithoutSinOpinionPorExcepcion()
BEGIN
  SELECT ctoCve, ctoDescripcion, ctoCve AS ID FROM CatTipoOpinion WHERE ctoCve <> '5' ORDER BY ctoCve;
END //
DELIMITER ;
