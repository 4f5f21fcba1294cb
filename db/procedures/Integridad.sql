-- Integridad: completeness state of each annex section (002 Integridad.cs, 004 Torrazo.Integracion).
-- Estado 0 = the section still has to be validated and saved.
DROP PROCEDURE IF EXISTS IntInsertarRegistro;
DROP PROCEDURE IF EXISTS IntUpdateRegistro;
DROP PROCEDURE IF EXISTS IntUpdateRegistroByTipoSujeto;
DROP PROCEDURE IF EXISTS IntUpdateRegistroCompleto;
DROP PROCEDURE IF EXISTS IntGetEstadoAnexo;
DROP PROCEDURE IF EXISTS IntValidacion;
DROP PROCEDURE IF EXISTS IntExisteRegistro;
DROP PROCEDURE IF EXISTS IntGetErrorMessages;
DELIMITER //
CREATE PROCEDURE IntInsertarRegistro(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20), IN idAnexo VARCHAR(20),
                                     IN Estado TINYINT(1), IN dTipoSujeto CHAR(3), IN idRemuneracion VARCHAR(50))
BEGIN
  INSERT INTO Integridad (dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion, Estado)
    VALUES (dRFC, dEjercicioFiscal, dTipoSujeto, idAnexo, idRemuneracion, Estado);
END //
CREATE PROCEDURE IntUpdateRegistro(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20), IN idAnexo VARCHAR(20),
                                   IN Estado TINYINT(1), IN dTipoSujeto CHAR(3), IN idRemuneracion VARCHAR(50))
BEGIN
  UPDATE Integridad i SET i.Estado = Estado
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.dTipoSujeto = dTipoSujeto
      AND i.idAnexo = idAnexo AND i.idRemuneracion = idRemuneracion;
END //
CREATE PROCEDURE IntUpdateRegistroByTipoSujeto(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20),
                                               IN Estado TINYINT(1), IN dTipoSujeto CHAR(3))
BEGIN
  UPDATE Integridad i SET i.Estado = Estado
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.dTipoSujeto = dTipoSujeto;
END //
CREATE PROCEDURE IntUpdateRegistroCompleto(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20), IN idAnexo VARCHAR(20),
                                           IN Estado TINYINT(1), IN dTipoSujeto CHAR(3))
BEGIN
  UPDATE Integridad i SET i.Estado = Estado
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.dTipoSujeto = dTipoSujeto
      AND i.idAnexo = idAnexo;
END //
CREATE PROCEDURE IntGetEstadoAnexo(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20), IN idAnexo VARCHAR(20),
                                   IN dTipoSujeto CHAR(3), IN idRemuneracion VARCHAR(50))
BEGIN
  SELECT i.Estado FROM Integridad i
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.dTipoSujeto = dTipoSujeto
      AND i.idAnexo = idAnexo AND i.idRemuneracion = idRemuneracion
    LIMIT 1;
END //
-- The number of sections still to be validated, as a 32-bit integer (the caller casts to int).
CREATE PROCEDURE IntValidacion(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20))
BEGIN
  DECLARE Pendientes INT;
  SELECT COUNT(*) INTO Pendientes FROM Integridad i
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.Estado = 0;
  SELECT Pendientes;
END //
CREATE PROCEDURE IntExisteRegistro(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20), IN idAnexo VARCHAR(20),
                                   IN dTipoSujeto CHAR(3), IN idRemuneracion VARCHAR(50))
BEGIN
  DECLARE Registros INT;
  SELECT COUNT(*) INTO Registros FROM Integridad i
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.dTipoSujeto = dTipoSujeto
      AND i.idAnexo = idAnexo AND i.idRemuneracion = idRemuneracion;
  SELECT Registros;
END //
-- The sections still to be validated; dTipoSujeto padded to three characters ("SD ", "SR ") as
-- the caller compares it, Descripcion the remuneration's name ('' for a month or the whole annex).
CREATE PROCEDURE IntGetErrorMessages(IN dEjercicioFiscal INT, IN dRFC VARCHAR(20))
BEGIN
  SELECT RPAD(i.dTipoSujeto, 3, ' ') AS dTipoSujeto, i.idAnexo, i.idRemuneracion,
         COALESCE(r.crDescripcion, a.ica1ConceptoDescripcion, '') AS Descripcion
    FROM Integridad i
    LEFT JOIN CatRemuneraciones r ON r.crEjercicioFiscal = i.dEjercicioFiscal
         AND r.crTipoSujeto = i.dTipoSujeto AND r.crClave = i.idRemuneracion
    LEFT JOIN ICAnexo5 a ON a.dRFC = i.dRFC AND a.dEjercicioFiscal = i.dEjercicioFiscal
         AND a.ica1ConceptoCve = i.idRemuneracion
    WHERE i.dRFC = dRFC AND i.dEjercicioFiscal = dEjercicioFiscal AND i.Estado = 0
    ORDER BY i.dTipoSujeto, i.idAnexo, i.idRemuneracion;
END //
DELIMITER ;
