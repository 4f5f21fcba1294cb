-- Dictamen: the report itself, keyed by taxpayer RFC and fiscal year.
DROP PROCEDURE IF EXISTS DictamenInsert;
DROP PROCEDURE IF EXISTS DictamenDelete;
DROP PROCEDURE IF EXISTS DictamenSelect;
DROP PROCEDURE IF EXISTS DictamenSelectAllToGrid;
DELIMITER //
CREATE PROCEDURE DictamenInsert(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  INSERT INTO Dictamen (dRFC, dEjercicioFiscal, dFechaCreacion) VALUES (dRFC, dEjercicioFiscal, NOW());
END //

-- Deletes the report and every row of it in all tables; ErrorNumber and ErrorMessage are ''
-- on success (both callers test for an empty string), else the error's number and text.
CREATE PROCEDURE DictamenDelete(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT,
                                OUT ErrorNumber VARCHAR(100), OUT ErrorMessage VARCHAR(100))
BEGIN
  DECLARE vNumber INT;
  DECLARE vMessage TEXT;
  DECLARE EXIT HANDLER FOR SQLEXCEPTION
  BEGIN
    GET DIAGNOSTICS CONDITION 1 vNumber = MYSQL_ERRNO, vMessage = MESSAGE_TEXT;
    ROLLBACK;
    SET ErrorNumber = vNumber;
    SET ErrorMessage = LEFT(vMessage, 100);
  END;

  START TRANSACTION;
  -- rows keyed by the establishments and persons of the report
  DELETE x FROM ICAnexo1 x JOIN CIEstablecimientos e ON e.cieID = x.cieID
    WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo2 x JOIN CIEstablecimientos e ON e.cieID = x.cieID
    WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersonasPorEstablecimientos x JOIN CIEstablecimientos e ON e.cieID = x.cieID
    WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo1Retenedor x JOIN CIPersona p ON p.cipID = x.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo2Retenedor x JOIN CIPersona p ON p.cipID = x.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersonasPorEstablecimientos x JOIN CIPersona p ON p.cipID = x.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
  -- rows keyed by RFC and year
  DELETE x FROM ICAnexo5Detalle x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo5 x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo6 x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo3 x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo3Retenedor x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo4 x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM ICAnexo4Retenedor x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIEstablecimientos x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersona x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIControlada x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersonaEscindida x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersonaFusionada x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersonaFusionadas x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIPersonalEscindente x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIDatosPendientes x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIAutoevaluacionContinuacion x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CIAutoevaluacion x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CPIdentificacionContribuyente x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CPRepresentanteLegal x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CPContadorAutorizado x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CPPersonas x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CPPrueba x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM CPPruebaEntrega x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM InformeFiscal x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM NotaAclaratoria x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM OpinionProfesional x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM Integridad x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  DELETE x FROM Dictamen x WHERE x.dRFC = dRFC AND x.dEjercicioFiscal = dEjercicioFiscal;
  COMMIT;
  SET ErrorNumber = '';
  SET ErrorMessage = '';
END //

CREATE PROCEDURE DictamenSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT d.dRFC, d.dEjercicioFiscal, d.dFechaCreacion FROM Dictamen d
    WHERE d.dRFC = dRFC AND d.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE DictamenSelectAllToGrid()
BEGIN
  SELECT dRFC, dEjercicioFiscal, dFechaCreacion FROM Dictamen ORDER BY dRFC, dEjercicioFiscal;
END //
DELIMITER ;
