-- Annex 1 of the withholding agent (SR): one row per withheld person (cipID), concept key and
-- grid cell ("M1".."M12", "A"). Values are kept as the text the grids show.
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorInsertOrUpdate;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorInsertOrUpdateSubjectOthers;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorSelect;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorSelectByCieIDAndIca1ConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorSelectByAcumulado;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorSelectByCipID;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorSelectByCipIDOtros;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorDeleteByCipID;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorDeleteOtros;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorValidaRemuneraciones;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorValidaRemuneracionesOtras;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorDeleteByIca1rConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorSelectByDescripcion;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorInformacionCuantitativa;
DROP PROCEDURE IF EXISTS ICAnexo1RetenedorCPPersonaDelete;

DELIMITER //

CREATE PROCEDURE ICAnexo1RetenedorInsertOrUpdate(IN cipID INT, IN ica1rConceptoCve VARCHAR(50),
    IN ica1rConceptoDescripcion VARCHAR(300), IN ica1rGridCve VARCHAR(10), IN ica1rGridValor VARCHAR(50),
    IN ica1rOrden INT)
BEGIN
    INSERT INTO ICAnexo1Retenedor (cipID, ica1rConceptoCve, ica1rConceptoDescripcion, ica1rGridCve, ica1rGridValor, ica1rOrden)
    VALUES (cipID, ica1rConceptoCve, IFNULL(ica1rConceptoDescripcion, ''), ica1rGridCve, IFNULL(ica1rGridValor, ''), IFNULL(ica1rOrden, 0))
    ON DUPLICATE KEY UPDATE ica1rConceptoDescripcion = IFNULL(ica1rConceptoDescripcion, ''),
        ica1rGridValor = IFNULL(ica1rGridValor, ''), ica1rOrden = IFNULL(ica1rOrden, 0);
END //

-- An added ("OTRO") concept is written for every person of the taxpayer: the person being saved
-- (RealCipID) gets the value, the others get the row (and the new description) with their own
-- value kept, or empty when they had none.
CREATE PROCEDURE ICAnexo1RetenedorInsertOrUpdateSubjectOthers(IN RealCipID INT, IN cipID INT,
    IN ica1rConceptoCve VARCHAR(50), IN ica1rConceptoDescripcion VARCHAR(300), IN ica1rGridCve VARCHAR(10),
    IN ica1rGridValor VARCHAR(50), IN ica1rOrden INT)
BEGIN
    IF RealCipID = cipID THEN
        CALL ICAnexo1RetenedorInsertOrUpdate(cipID, ica1rConceptoCve, ica1rConceptoDescripcion, ica1rGridCve, ica1rGridValor, ica1rOrden);
    ELSE
        INSERT INTO ICAnexo1Retenedor (cipID, ica1rConceptoCve, ica1rConceptoDescripcion, ica1rGridCve, ica1rGridValor, ica1rOrden)
        VALUES (cipID, ica1rConceptoCve, IFNULL(ica1rConceptoDescripcion, ''), ica1rGridCve, '', IFNULL(ica1rOrden, 0))
        ON DUPLICATE KEY UPDATE ica1rConceptoDescripcion = IFNULL(ica1rConceptoDescripcion, '');
    END IF;
END //

CREATE PROCEDURE ICAnexo1RetenedorSelect(IN cipID INT, IN ica1rConceptoCve VARCHAR(50))
BEGIN
    SELECT a.cipID, a.ica1rConceptoCve, a.ica1rConceptoDescripcion, a.ica1rGridCve, a.ica1rGridValor, a.ica1rOrden
    FROM ICAnexo1Retenedor a
    WHERE a.cipID = cipID AND a.ica1rConceptoCve = ica1rConceptoCve;
END //

CREATE PROCEDURE ICAnexo1RetenedorSelectByCieIDAndIca1ConceptoCve(IN cipID INT, IN ica1rConceptoCve VARCHAR(50))
BEGIN
    CALL ICAnexo1RetenedorSelect(cipID, ica1rConceptoCve);
END //

CREATE PROCEDURE ICAnexo1RetenedorSelectByAcumulado(IN cipID INT, IN ica1rConceptoCve VARCHAR(50))
BEGIN
    SELECT a.cipID, a.ica1rConceptoCve, a.ica1rConceptoDescripcion, a.ica1rGridCve, a.ica1rGridValor
    FROM ICAnexo1Retenedor a
    WHERE a.cipID = cipID AND a.ica1rConceptoCve = ica1rConceptoCve AND a.ica1rGridCve = 'A';
END //

CREATE PROCEDURE ICAnexo1RetenedorSelectByCipID(IN cipID INT)
BEGIN
    SELECT a.cipID, a.ica1rConceptoCve, a.ica1rConceptoDescripcion, a.ica1rGridCve, a.ica1rGridValor, a.ica1rOrden
    FROM ICAnexo1Retenedor a
    WHERE a.cipID = cipID
    ORDER BY a.ica1rOrden, a.ica1rConceptoCve, a.ica1rGridCve;
END //

CREATE PROCEDURE ICAnexo1RetenedorSelectByCipIDOtros(IN cipID INT)
BEGIN
    SELECT a.cipID, a.ica1rConceptoCve, a.ica1rConceptoDescripcion, a.ica1rGridCve, a.ica1rGridValor, a.ica1rOrden
    FROM ICAnexo1Retenedor a
    WHERE a.cipID = cipID AND a.ica1rConceptoCve LIKE 'G_\_OTRO\_%'
    ORDER BY a.ica1rConceptoDescripcion, a.ica1rGridCve;
END //

CREATE PROCEDURE ICAnexo1RetenedorDeleteByCipID(IN cipID INT)
BEGIN
    DELETE FROM ICAnexo1Retenedor WHERE ICAnexo1Retenedor.cipID = cipID;
END //

CREATE PROCEDURE ICAnexo1RetenedorDeleteOtros(IN cipID INT)
BEGIN
    DELETE FROM ICAnexo1Retenedor
    WHERE ICAnexo1Retenedor.cipID = cipID AND ica1rConceptoCve LIKE 'G_\_OTRO\_%';
END //

-- One row per person: its total remunerations of the year (grid 2's "TOTAL DE REMUNERACIONES",
-- G2_TR, cell "A"); "0" when nothing was captured.
CREATE PROCEDURE ICAnexo1RetenedorValidaRemuneraciones(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT p.cipID, p.cipNombreRazonSocial,
           CAST(IFNULL(CAST(NULLIF(TRIM(a.ica1rGridValor), '') AS DECIMAL(20,2)), 0) AS SIGNED) AS Remuneraciones
    FROM CIPersona p
    LEFT JOIN ICAnexo1Retenedor a ON a.cipID = p.cipID AND a.ica1rConceptoCve = 'G2_TR' AND a.ica1rGridCve = 'A'
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal
    ORDER BY p.cipID;
END //

-- One row per added concept of the taxpayer's persons with the sum of its yearly values.
CREATE PROCEDURE ICAnexo1RetenedorValidaRemuneracionesOtras(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT a.ica1rConceptoCve, MAX(a.ica1rConceptoDescripcion) AS ica1rConceptoDescripcion,
           CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica1rGridValor), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS sumAcumulados
    FROM ICAnexo1Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal
      AND a.ica1rConceptoCve LIKE 'G_\_OTRO\_%' AND a.ica1rGridCve = 'A'
    GROUP BY a.ica1rConceptoCve;
END //

CREATE PROCEDURE ICAnexo1RetenedorDeleteByIca1rConceptoCve(IN ica1rConceptoCve VARCHAR(50))
BEGIN
    DELETE FROM ICAnexo1Retenedor WHERE ICAnexo1Retenedor.ica1rConceptoCve = ica1rConceptoCve;
END //

CREATE PROCEDURE ICAnexo1RetenedorSelectByDescripcion(IN dRFC VARCHAR(20), IN EjercicioFiscal VARCHAR(10),
    IN ica1rConceptoDescripcion VARCHAR(300))
BEGIN
    SELECT a.cipID, a.ica1rConceptoCve, a.ica1rConceptoDescripcion, a.ica1rGridCve, a.ica1rGridValor, a.ica1rOrden
    FROM ICAnexo1Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = CAST(EjercicioFiscal AS SIGNED)
      AND a.ica1rConceptoDescripcion = ica1rConceptoDescripcion;
END //

CREATE PROCEDURE ICAnexo1RetenedorInformacionCuantitativa(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT DISTINCT a.cipID
    FROM ICAnexo1Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
END //

-- The taxpayer is no longer a withholding agent: its persons' annex 1 and 2 (SR) data go.
CREATE PROCEDURE ICAnexo1RetenedorCPPersonaDelete(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    DELETE a FROM ICAnexo1Retenedor a JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
    DELETE a FROM ICAnexo2Retenedor a JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
END //

DELIMITER ;
