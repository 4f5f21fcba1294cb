-- CatEjercicioFiscal: the fiscal years a dictamen can be made for.
DROP PROCEDURE IF EXISTS CatEjercicioFiscalSelectActivo;
DELIMITER //
CREATE PROCEDURE CatEjercicioFiscalSelectActivo()
BEGIN
  SELECT cefAnio, cefActivo FROM CatEjercicioFiscal WHERE cefActivo = 1 ORDER BY cefAnio;
END //
DELIMITER ;
