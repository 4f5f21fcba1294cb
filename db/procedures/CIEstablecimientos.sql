-- CIEstablecimientos: establishments of the taxpayer in the State (names misspelt "Estableciemintos" as the code calls them).
-- The C# passes the interior number as "cieNumeroInt " (trailing blank); the client trims parameter names.
DROP PROCEDURE IF EXISTS CIEstablecimientosInsert;
DROP PROCEDURE IF EXISTS CIEstablecimientosUpdate;
DROP PROCEDURE IF EXISTS CIEstablecimientosDelete;
DROP PROCEDURE IF EXISTS CIEstablecimientosSelect;
DROP PROCEDURE IF EXISTS CIEstableciemintosSelectByDRFC;
DROP PROCEDURE IF EXISTS CIEstableciemintosSelectAllByDRFC;
DROP PROCEDURE IF EXISTS CIEstablecimientosValidaPersonasPorEstablecimiento;
DROP PROCEDURE IF EXISTS CIEstablecimientosGetDirecciones;
DROP PROCEDURE IF EXISTS CIEstablecimientosDeleteInfoDeDirectos;
DELIMITER //
CREATE PROCEDURE CIEstablecimientosInsert(OUT cieID INT, IN dRFC VARCHAR(20), IN cieCalle VARCHAR(100), IN cieNumeroExt VARCHAR(100),
  IN cieNumeroInt VARCHAR(100), IN cmCve VARCHAR(10), IN cieColonia VARCHAR(100), IN cieCP VARCHAR(5), IN cieEntreCalle1 VARCHAR(100),
  IN cieEntreCalle2 VARCHAR(100), IN cieRegistroEstatal VARCHAR(100), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO CIEstablecimientos (dRFC, dEjercicioFiscal, cieCalle, cieNumeroExt, cieNumeroInt, cmCve, cieColonia, cieCP,
    cieEntreCalle1, cieEntreCalle2, cieRegistroEstatal)
  VALUES (dRFC, dEjercicioFiscal, cieCalle, cieNumeroExt, cieNumeroInt, cmCve, cieColonia, cieCP, cieEntreCalle1, cieEntreCalle2,
    cieRegistroEstatal);
  SET cieID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIEstablecimientosUpdate(IN cieID INT, IN dRFC VARCHAR(20), IN cieCalle VARCHAR(100), IN cieNumeroExt VARCHAR(100),
  IN cieNumeroInt VARCHAR(100), IN cmCve VARCHAR(10), IN cieColonia VARCHAR(100), IN cieCP VARCHAR(5), IN cieEntreCalle1 VARCHAR(100),
  IN cieEntreCalle2 VARCHAR(100), IN cieRegistroEstatal VARCHAR(100), IN dEjercicioFiscal INT)
BEGIN
  UPDATE CIEstablecimientos t SET t.dRFC = dRFC, t.dEjercicioFiscal = dEjercicioFiscal, t.cieCalle = cieCalle,
    t.cieNumeroExt = cieNumeroExt, t.cieNumeroInt = cieNumeroInt, t.cmCve = cmCve, t.cieColonia = cieColonia, t.cieCP = cieCP,
    t.cieEntreCalle1 = cieEntreCalle1, t.cieEntreCalle2 = cieEntreCalle2, t.cieRegistroEstatal = cieRegistroEstatal
  WHERE t.cieID = cieID;
END //
-- The establishment goes with its linked persons and its annex 1 and 2 rows; the error outputs are '' on success.
CREATE PROCEDURE CIEstablecimientosDelete(IN cieID INT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT,
  OUT ErrorNumber VARCHAR(100), OUT ErrorMessage VARCHAR(100))
BEGIN
  SET ErrorNumber = '';
  SET ErrorMessage = '';
  IF NOT EXISTS (SELECT 1 FROM CIEstablecimientos t WHERE t.cieID = cieID AND t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal) THEN
    SET ErrorNumber = '1';
    SET ErrorMessage = 'El establecimiento no existe';
  ELSE
    DELETE l FROM CIPersonasPorEstablecimientos l WHERE l.cieID = cieID;
    DELETE a FROM ICAnexo1 a WHERE a.cieID = cieID;
    DELETE a FROM ICAnexo2 a WHERE a.cieID = cieID;
    DELETE t FROM CIEstablecimientos t WHERE t.cieID = cieID;
  END IF;
END //
CREATE PROCEDURE CIEstablecimientosSelect(IN cieID INT)
BEGIN
  SELECT t.* FROM CIEstablecimientos t WHERE t.cieID = cieID;
END //
CREATE PROCEDURE CIEstableciemintosSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cieID, t.cieRegistroEstatal, t.cmCve, t.cieCalle, t.cieNumeroExt, t.cieNumeroInt, t.cieColonia, t.cieCP
  FROM CIEstablecimientos t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cieID;
END //
CREATE PROCEDURE CIEstableciemintosSelectAllByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.* FROM CIEstablecimientos t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cieID;
END //
-- True when every establishment of the dictamen has at least one linked person.
CREATE PROCEDURE CIEstablecimientosValidaPersonasPorEstablecimiento(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, OUT IsValid TINYINT(1))
BEGIN
  SET IsValid = NOT EXISTS (SELECT 1 FROM CIEstablecimientos t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal
    AND NOT EXISTS (SELECT 1 FROM CIPersonasPorEstablecimientos l WHERE l.cieID = t.cieID));
END //
-- Grid order: cieID (hidden), Registro Estatal, Municipio, Establecimiento (the address).
CREATE PROCEDURE CIEstablecimientosGetDirecciones(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cieID, t.cieRegistroEstatal, IFNULL(m.cmDescripcion, '') AS cmDescripcion,
    CONCAT(t.cieCalle, ' ', t.cieNumeroExt, IF(t.cieNumeroInt = '', '', CONCAT(' INT. ', t.cieNumeroInt)),
      ', COL. ', t.cieColonia, ', C.P. ', t.cieCP) AS Direccion
  FROM CIEstablecimientos t LEFT JOIN CatMunicipio m ON m.cmCve = t.cmCve
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cieID;
END //
-- The direct subject's annex rows (annexes 1 and 2 of its establishments).
CREATE PROCEDURE CIEstablecimientosDeleteInfoDeDirectos(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE a FROM ICAnexo1 a JOIN CIEstablecimientos e ON e.cieID = a.cieID WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
  DELETE a FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
