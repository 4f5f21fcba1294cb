-- CIPersona: taxpayers of a withholder (SR/AC) whose tax should have been withheld.
-- The persons grid reads column 0 as the int cipID (column 1 hidden, 2 RFC, 3 name).
DROP PROCEDURE IF EXISTS CIPersonaInsert;
DROP PROCEDURE IF EXISTS CIPersonaUpdate;
DROP PROCEDURE IF EXISTS CIPersonaSelect;
DROP PROCEDURE IF EXISTS CIPersonaSelectByDRFC;
DROP PROCEDURE IF EXISTS CIPersonaSelectByDRFCPrint;
DROP PROCEDURE IF EXISTS CIPersonaSelectAllByDRFC;
DROP PROCEDURE IF EXISTS CIPersonaDelete;
DROP PROCEDURE IF EXISTS CIPersonaSelectByDRFCAndcipRFC;
DROP PROCEDURE IF EXISTS CIPersonasDeleteDeleteInfoDeRetenedores;
DELIMITER //
CREATE PROCEDURE CIPersonaInsert(OUT cipID INT, IN dRFC VARCHAR(20), IN cipNombreRazonSocial VARCHAR(100), IN cipRFC VARCHAR(20),
  IN cipCalle VARCHAR(100), IN cipNumeroExt VARCHAR(100), IN cipNumeroInt VARCHAR(100), IN cipEntreCalle1 VARCHAR(100),
  IN cipEntreCalle2 VARCHAR(100), IN cipColonia VARCHAR(100), IN cipCP VARCHAR(5), IN cipMunicipio VARCHAR(100),
  IN cefCve VARCHAR(10), IN cpCve VARCHAR(10), IN dEjercicioFiscal INT, IN cipOtroPais VARCHAR(200))
BEGIN
  INSERT INTO CIPersona (dRFC, dEjercicioFiscal, cipNombreRazonSocial, cipRFC, cipCalle, cipNumeroExt, cipNumeroInt, cipMunicipio,
    cipColonia, cipCP, cipEntreCalle1, cipEntreCalle2, cefCve, cpCve, cipOtroPais)
  VALUES (dRFC, dEjercicioFiscal, cipNombreRazonSocial, cipRFC, cipCalle, cipNumeroExt, cipNumeroInt, cipMunicipio,
    cipColonia, cipCP, cipEntreCalle1, cipEntreCalle2, cefCve, cpCve, cipOtroPais);
  SET cipID = LAST_INSERT_ID();
END //
CREATE PROCEDURE CIPersonaUpdate(IN cipID INT, IN dRFC VARCHAR(20), IN cipNombreRazonSocial VARCHAR(100), IN cipRFC VARCHAR(20),
  IN cipCalle VARCHAR(100), IN cipNumeroExt VARCHAR(100), IN cipNumeroInt VARCHAR(100), IN cipEntreCalle1 VARCHAR(100),
  IN cipEntreCalle2 VARCHAR(100), IN cipColonia VARCHAR(100), IN cipCP VARCHAR(5), IN cipMunicipio VARCHAR(100),
  IN cefCve VARCHAR(10), IN cpCve VARCHAR(10), IN dEjercicioFiscal INT, IN cipOtroPais VARCHAR(200))
BEGIN
  UPDATE CIPersona t SET t.dRFC = dRFC, t.dEjercicioFiscal = dEjercicioFiscal, t.cipNombreRazonSocial = cipNombreRazonSocial,
    t.cipRFC = cipRFC, t.cipCalle = cipCalle, t.cipNumeroExt = cipNumeroExt, t.cipNumeroInt = cipNumeroInt,
    t.cipMunicipio = cipMunicipio, t.cipColonia = cipColonia, t.cipCP = cipCP, t.cipEntreCalle1 = cipEntreCalle1,
    t.cipEntreCalle2 = cipEntreCalle2, t.cefCve = cefCve, t.cpCve = cpCve, t.cipOtroPais = cipOtroPais
  WHERE t.cipID = cipID;
END //
CREATE PROCEDURE CIPersonaSelect(IN cipID INT)
BEGIN
  SELECT t.* FROM CIPersona t WHERE t.cipID = cipID;
END //
CREATE PROCEDURE CIPersonaSelectByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipID, t.dRFC, t.cipRFC, t.cipNombreRazonSocial FROM CIPersona t
  WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipID;
END //
CREATE PROCEDURE CIPersonaSelectByDRFCPrint(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipID, t.cipRFC, t.cipNombreRazonSocial, t.cipCalle, t.cipNumeroExt, t.cipNumeroInt, t.cipColonia, t.cipCP,
    t.cipMunicipio, t.cipEntreCalle1, t.cipEntreCalle2, t.cefCve, t.cpCve, t.cipOtroPais
  FROM CIPersona t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipID;
END //
CREATE PROCEDURE CIPersonaSelectAllByDRFC(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.* FROM CIPersona t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.cipID;
END //
-- A person goes with its links to establishments and its withholder annex rows.
CREATE PROCEDURE CIPersonaDelete(IN dRFC VARCHAR(20), IN cipID INT, IN dEjercicioFiscal INT)
BEGIN
  IF EXISTS (SELECT 1 FROM CIPersona t WHERE t.cipID = cipID AND t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal) THEN
    DELETE l FROM CIPersonasPorEstablecimientos l WHERE l.cipID = cipID;
    DELETE a FROM ICAnexo1Retenedor a WHERE a.cipID = cipID;
    DELETE a FROM ICAnexo2Retenedor a WHERE a.cipID = cipID;
    DELETE t FROM CIPersona t WHERE t.cipID = cipID;
  END IF;
END //
CREATE PROCEDURE CIPersonaSelectByDRFCAndcipRFC(IN dRFC VARCHAR(20), IN cipRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.cipID, t.cipRFC, t.cipNombreRazonSocial FROM CIPersona t
  WHERE t.dRFC = dRFC AND t.cipRFC = cipRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
-- Called (as CIEstablecimientos.DeleteRelatedPersonas) when the taxpayer becomes a direct subject:
-- the establishments of the dictamen lose their links to withheld persons.
CREATE PROCEDURE CIPersonasDeleteDeleteInfoDeRetenedores(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE l FROM CIPersonasPorEstablecimientos l JOIN CIEstablecimientos e ON e.cieID = l.cieID
  WHERE e.dRFC = dRFC AND e.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
