-- CatInstitucionSegSocial ("0" none chosen, "4" other institution, "5" none)
DROP PROCEDURE IF EXISTS CatInstitucionSegSocialSelectAll;
DROP PROCEDURE IF EXISTS CatInstitucionSegSocialSelect;
DELIMITER //
CREATE PROCEDURE CatInstitucionSegSocialSelectAll()
BEGIN
  SELECT cissCve, cissDescripcion FROM CatInstitucionSegSocial ORDER BY cissCve;
END //
CREATE PROCEDURE CatInstitucionSegSocialSelect(IN cissCve VARCHAR(10))
BEGIN
  SELECT c.cissCve, c.cissDescripcion FROM CatInstitucionSegSocial c WHERE c.cissCve = cissCve;
END //
DELIMITER ;
