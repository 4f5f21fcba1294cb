-- Annex 2 of the withholding agent (SR): one row per withheld person (cipID) and month. The
-- amounts are kept as the text the grid shows.
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorSelectByCiPID;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorSelectByCipIDAndIca2rMesNumero;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorByCipIDList;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorInsertOrUpdate;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorSelectByMesAndDRFC;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorSelectByFolio;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorValidaMontoCompensacion;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorValidaSumaCompensacionesYEstimulos;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorValidaDatos;
DROP PROCEDURE IF EXISTS ICAnexo2RetenedorGetAnualData;

DELIMITER //

CREATE PROCEDURE ICAnexo2RetenedorSelectByCiPID(IN cipID INT)
BEGIN
    SELECT a.cipID, a.ica2rMesNumero, a.ica2rTasaImpuesto, a.ica2rImpuesto, a.ica2rCompensacion,
           a.ica2rEstimulosFiscales, a.ica2rImpuestoDeterminado, a.ica2rImpuestoPagado,
           a.ica2rDiferenciasDeterminadas, a.ica2rFolioOperacionPago
    FROM ICAnexo2Retenedor a
    WHERE a.cipID = cipID
    ORDER BY a.ica2rMesNumero;
END //

CREATE PROCEDURE ICAnexo2RetenedorSelectByCipIDAndIca2rMesNumero(IN cipID INT, IN ica2rMesNumero INT)
BEGIN
    SELECT a.cipID, a.ica2rMesNumero, a.ica2rTasaImpuesto, a.ica2rImpuesto, a.ica2rCompensacion,
           a.ica2rEstimulosFiscales, a.ica2rImpuestoDeterminado, a.ica2rImpuestoPagado,
           a.ica2rDiferenciasDeterminadas, a.ica2rFolioOperacionPago
    FROM ICAnexo2Retenedor a
    WHERE a.cipID = cipID AND a.ica2rMesNumero = ica2rMesNumero;
END //

-- cipIDList: cipIDs separated by commas.
CREATE PROCEDURE ICAnexo2RetenedorByCipIDList(IN cipIDList VARCHAR(4000))
BEGIN
    SELECT a.cipID, a.ica2rMesNumero, a.ica2rTasaImpuesto, a.ica2rImpuesto, a.ica2rCompensacion,
           a.ica2rEstimulosFiscales, a.ica2rImpuestoDeterminado, a.ica2rImpuestoPagado,
           a.ica2rDiferenciasDeterminadas, a.ica2rFolioOperacionPago
    FROM ICAnexo2Retenedor a
    WHERE FIND_IN_SET(a.cipID, REPLACE(cipIDList, ' ', '')) > 0
    ORDER BY a.cipID, a.ica2rMesNumero;
END //

CREATE PROCEDURE ICAnexo2RetenedorInsertOrUpdate(IN cipID INT, IN ica2rMesNumero INT,
    IN ica2rTasaImpuesto VARCHAR(50), IN ica2rImpuesto VARCHAR(50), IN ica2rCompensacion VARCHAR(50),
    IN ica2rEstimulosFiscales VARCHAR(50), IN ica2rImpuestoDeterminado VARCHAR(50), IN ica2rImpuestoPagado VARCHAR(50),
    IN ica2rDiferenciasDeterminadas VARCHAR(50), IN ica2rFolioOperacionPago VARCHAR(50))
BEGIN
    INSERT INTO ICAnexo2Retenedor (cipID, ica2rMesNumero, ica2rTasaImpuesto, ica2rImpuesto, ica2rCompensacion,
        ica2rEstimulosFiscales, ica2rImpuestoDeterminado, ica2rImpuestoPagado, ica2rDiferenciasDeterminadas,
        ica2rFolioOperacionPago)
    VALUES (cipID, ica2rMesNumero, IFNULL(ica2rTasaImpuesto, ''), IFNULL(ica2rImpuesto, ''), IFNULL(ica2rCompensacion, ''),
        IFNULL(ica2rEstimulosFiscales, ''), IFNULL(ica2rImpuestoDeterminado, ''), IFNULL(ica2rImpuestoPagado, ''),
        IFNULL(ica2rDiferenciasDeterminadas, ''), IFNULL(ica2rFolioOperacionPago, ''))
    ON DUPLICATE KEY UPDATE ica2rTasaImpuesto = IFNULL(ica2rTasaImpuesto, ''), ica2rImpuesto = IFNULL(ica2rImpuesto, ''),
        ica2rCompensacion = IFNULL(ica2rCompensacion, ''), ica2rEstimulosFiscales = IFNULL(ica2rEstimulosFiscales, ''),
        ica2rImpuestoDeterminado = IFNULL(ica2rImpuestoDeterminado, ''), ica2rImpuestoPagado = IFNULL(ica2rImpuestoPagado, ''),
        ica2rDiferenciasDeterminadas = IFNULL(ica2rDiferenciasDeterminadas, ''),
        ica2rFolioOperacionPago = IFNULL(ica2rFolioOperacionPago, '');
    -- Annex 4 follows annex 2: the month's differences of all the taxpayer's persons.
    INSERT INTO ICAnexo4Retenedor (dRFC, dEjercicioFiscal, ica4rMesNumero, ica4rTotal)
    SELECT p.dRFC, p.dEjercicioFiscal, ica2rMesNumero,
           CAST(CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rDiferenciasDeterminadas), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS CHAR)
    FROM CIPersona p
    JOIN CIPersona q ON q.dRFC = p.dRFC AND q.dEjercicioFiscal = p.dEjercicioFiscal
    LEFT JOIN ICAnexo2Retenedor a ON a.cipID = q.cipID AND a.ica2rMesNumero = ica2rMesNumero
    WHERE p.cipID = cipID
    GROUP BY p.dRFC, p.dEjercicioFiscal
    ON DUPLICATE KEY UPDATE ica4rTotal = VALUES(ica4rTotal);
    CALL ICAnexo2RetenedorSelectByCipIDAndIca2rMesNumero(cipID, ica2rMesNumero);
END //

CREATE PROCEDURE ICAnexo2RetenedorSelectByMesAndDRFC(IN ica2rMesNumero INT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT a.cipID, p.cipRFC, p.cipNombreRazonSocial, a.ica2rMesNumero, a.ica2rTasaImpuesto, a.ica2rImpuesto,
           a.ica2rCompensacion, a.ica2rEstimulosFiscales, a.ica2rImpuestoDeterminado, a.ica2rImpuestoPagado,
           a.ica2rDiferenciasDeterminadas, a.ica2rFolioOperacionPago
    FROM ICAnexo2Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal AND a.ica2rMesNumero = ica2rMesNumero
    ORDER BY a.cipID;
END //

-- The month's tax paid per receipt folio.
CREATE PROCEDURE ICAnexo2RetenedorSelectByFolio(IN ica2rMesNumero BIGINT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT a.ica2rFolioOperacionPago,
           CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuestoPagado), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rImpuestoPagado
    FROM ICAnexo2Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal AND a.ica2rMesNumero = ica2rMesNumero
      AND a.ica2rFolioOperacionPago <> ''
    GROUP BY a.ica2rFolioOperacionPago;
END //

-- Resultado: the compensations of annex 2 add up to the amounts compensated in annex 3.
CREATE PROCEDURE ICAnexo2RetenedorValidaMontoCompensacion(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, OUT Resultado BOOLEAN)
BEGIN
    DECLARE vAnexo2 DECIMAL(20,2);
    DECLARE vAnexo3 DECIMAL(20,2);
    SELECT IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rCompensacion), '') AS DECIMAL(20,2))), 0) INTO vAnexo2
    FROM ICAnexo2Retenedor a JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal;
    SELECT IFNULL(SUM(CAST(NULLIF(TRIM(t.ica3rMontoCompensado), '') AS DECIMAL(20,2))), 0) INTO vAnexo3
    FROM ICAnexo3Retenedor t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica3rCve <> 'MT';
    SET Resultado = (vAnexo2 = vAnexo3);
END //

-- Per month: the tax determined (ica2rImpuesto) and compensations plus incentives (totalRet).
CREATE PROCEDURE ICAnexo2RetenedorValidaSumaCompensacionesYEstimulos(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT a.ica2rMesNumero,
           CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuesto), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rImpuesto,
           CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rCompensacion), '') AS DECIMAL(20,2))), 0)
              + IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rEstimulosFiscales), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS totalRet
    FROM ICAnexo2Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal
    GROUP BY a.ica2rMesNumero
    ORDER BY a.ica2rMesNumero;
END //

-- The months that have been saved (a complete year gives 12 rows).
CREATE PROCEDURE ICAnexo2RetenedorValidaDatos(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT DISTINCT a.ica2rMesNumero
    FROM ICAnexo2Retenedor a
    JOIN CIPersona p ON p.cipID = a.cipID
    WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal
    ORDER BY a.ica2rMesNumero;
END //

-- The year per withheld person, then a last row with the totals (frmAnualIndirecto styles the
-- last row as the totals row).
CREATE PROCEDURE ICAnexo2RetenedorGetAnualData(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT RFC, Contribuyente, BaseImpuesto, ica2rImpuesto, ica2rCompensacion, ica2rEstimulosFiscales,
           ica2rImpuestoDeterminado, ica2rImpuestoPagado, ica2rDiferenciasDeterminadas
    FROM (
        SELECT 0 AS orden, p.cipID, p.cipRFC AS RFC, p.cipNombreRazonSocial AS Contribuyente,
               CAST(IFNULL((SELECT SUM(CAST(NULLIF(TRIM(b.ica1rGridValor), '') AS DECIMAL(20,2)))
                            FROM ICAnexo1Retenedor b
                            WHERE b.cipID = p.cipID AND b.ica1rConceptoCve = 'G1_BI' AND b.ica1rGridCve <> 'A'), 0) AS SIGNED) AS BaseImpuesto,
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuesto), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rImpuesto,
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rCompensacion), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rCompensacion,
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rEstimulosFiscales), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rEstimulosFiscales,
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuestoDeterminado), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rImpuestoDeterminado,
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuestoPagado), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rImpuestoPagado,
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rDiferenciasDeterminadas), '') AS DECIMAL(20,2))), 0) AS SIGNED) AS ica2rDiferenciasDeterminadas
        FROM CIPersona p
        LEFT JOIN ICAnexo2Retenedor a ON a.cipID = p.cipID AND a.ica2rMesNumero BETWEEN 1 AND 12
        WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal
        GROUP BY p.cipID, p.cipRFC, p.cipNombreRazonSocial
        UNION ALL
        SELECT 1, 0, '', 'Importe total',
               CAST(IFNULL((SELECT SUM(CAST(NULLIF(TRIM(b.ica1rGridValor), '') AS DECIMAL(20,2)))
                            FROM ICAnexo1Retenedor b JOIN CIPersona q ON q.cipID = b.cipID
                            WHERE q.dRFC = dRFC AND q.dEjercicioFiscal = dEjercicioFiscal
                              AND b.ica1rConceptoCve = 'G1_BI' AND b.ica1rGridCve <> 'A'), 0) AS SIGNED),
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuesto), '') AS DECIMAL(20,2))), 0) AS SIGNED),
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rCompensacion), '') AS DECIMAL(20,2))), 0) AS SIGNED),
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rEstimulosFiscales), '') AS DECIMAL(20,2))), 0) AS SIGNED),
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuestoDeterminado), '') AS DECIMAL(20,2))), 0) AS SIGNED),
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rImpuestoPagado), '') AS DECIMAL(20,2))), 0) AS SIGNED),
               CAST(IFNULL(SUM(CAST(NULLIF(TRIM(a.ica2rDiferenciasDeterminadas), '') AS DECIMAL(20,2))), 0) AS SIGNED)
        FROM ICAnexo2Retenedor a
        JOIN CIPersona p ON p.cipID = a.cipID
        WHERE p.dRFC = dRFC AND p.dEjercicioFiscal = dEjercicioFiscal AND a.ica2rMesNumero BETWEEN 1 AND 12
    ) t
    ORDER BY orden, cipID;
END //

DELIMITER ;
