-- CatSupuestoDictamina: the combo binds ValueMember "ID" (= csdCve). A year's list starts with the
-- no-supuesto row, csdCve 0, that Opcional selects as index 0.
DROP PROCEDURE IF EXISTS CatSupuestoDictaminaSelectByEjercicioFiscal;
DROP PROCEDURE IF EXISTS CatSupuestoDictaminaSelect;
DELIMITER //
CREATE PROCEDURE CatSupuestoDictaminaSelectByEjercicioFiscal(IN dEjercicioFiscal INT)
BEGIN
  SELECT s.csdCve AS ID, s.csdDescripcion, s.dEjercicioFiscal, s.csdActivo FROM CatSupuestoDictamina s
    WHERE s.csdCve = 0 OR (s.dEjercicioFiscal = dEjercicioFiscal AND s.csdActivo = 1) ORDER BY s.csdCve;
END //
CREATE PROCEDURE CatSupuestoDictaminaSelect(IN csdCve VARCHAR(10))
BEGIN
  SELECT s.csdCve, s.csdDescripcion, s.dEjercicioFiscal, s.csdActivo FROM CatSupuestoDictamina s
    WHERE s.csdCve = csdCve;
END //
DELIMITER ;
