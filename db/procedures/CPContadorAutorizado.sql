-- Procedures of the table family CPContadorAutorizado (002 CPContadorAutorizado.cs).
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS CPContadorAutorizadoInsert;
DROP PROCEDURE IF EXISTS CPContadorAutorizadoUpdate;
DROP PROCEDURE IF EXISTS CPContadorAutorizadoSelect;

DELIMITER //
CREATE PROCEDURE CPContadorAutorizadoInsert(IN dRFC VARCHAR(20), IN cpcaNombre VARCHAR(150), IN cpcaRFC VARCHAR(20),
    IN cpcaCURP VARCHAR(100), IN cpcaNoRegAut VARCHAR(100), IN cpcaManifiestoVerdad TINYINT(1),
    IN cpcaPrestoServicios TINYINT(1), IN cpcaTieneDocComprobatoria TINYINT(1), IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO CPContadorAutorizado (dRFC, dEjercicioFiscal, cpcaNombre, cpcaRFC, cpcaCURP, cpcaNoRegAut,
        cpcaManifiestoVerdad, cpcaPrestoServicios, cpcaTieneDocComprobatoria)
    VALUES (dRFC, dEjercicioFiscal, cpcaNombre, cpcaRFC, cpcaCURP, cpcaNoRegAut,
        cpcaManifiestoVerdad, cpcaPrestoServicios, cpcaTieneDocComprobatoria);
END //

CREATE PROCEDURE CPContadorAutorizadoUpdate(IN dRFC VARCHAR(20), IN cpcaNombre VARCHAR(150), IN cpcaRFC VARCHAR(20),
    IN cpcaCURP VARCHAR(100), IN cpcaNoRegAut VARCHAR(100), IN cpcaManifiestoVerdad TINYINT(1),
    IN cpcaPrestoServicios TINYINT(1), IN cpcaTieneDocComprobatoria TINYINT(1), IN dEjercicioFiscal INT)
BEGIN
    UPDATE CPContadorAutorizado t
    SET t.cpcaNombre = cpcaNombre, t.cpcaRFC = cpcaRFC, t.cpcaCURP = cpcaCURP, t.cpcaNoRegAut = cpcaNoRegAut,
        t.cpcaManifiestoVerdad = cpcaManifiestoVerdad, t.cpcaPrestoServicios = cpcaPrestoServicios,
        t.cpcaTieneDocComprobatoria = cpcaTieneDocComprobatoria
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPContadorAutorizadoSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.cpcaNombre, t.cpcaRFC, t.cpcaCURP, t.cpcaNoRegAut,
        t.cpcaManifiestoVerdad, t.cpcaPrestoServicios, t.cpcaTieneDocComprobatoria
    FROM CPContadorAutorizado t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
