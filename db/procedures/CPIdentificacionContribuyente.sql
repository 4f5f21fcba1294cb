-- Procedures of the table family CPIdentificacionContribuyente (002 CPIdentificacionContribuyente.cs).
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS CPIdentificacionContribuyenteInsert;
DROP PROCEDURE IF EXISTS CPIdentificacionContribuyenteUpdate;
DROP PROCEDURE IF EXISTS CPIdentificacionContribuyenteSelect;

DELIMITER //
CREATE PROCEDURE CPIdentificacionContribuyenteInsert(IN dRFC VARCHAR(20), IN cpicNombreRazonSocial VARCHAR(200),
    IN cpicCURP VARCHAR(20), IN cpicTelefono VARCHAR(100), IN cpicCorreoElectronico VARCHAR(100), IN cpicCalle VARCHAR(100),
    IN cpicNoExt VARCHAR(100), IN cpicNoInt VARCHAR(100), IN cmCve VARCHAR(10), IN cpicColonia VARCHAR(100), IN cpicCP VARCHAR(5),
    IN cpicRefEntreCalle1 VARCHAR(100), IN cpicRefEntreCalle2 VARCHAR(100), IN dEjercicioFiscal INT)
BEGIN
    INSERT INTO CPIdentificacionContribuyente (dRFC, dEjercicioFiscal, cpicNombreRazonSocial, cpicCURP, cpicTelefono,
        cpicCorreoElectronico, cpicCalle, cpicNoExt, cpicNoInt, cmCve, cpicColonia, cpicCP, cpicRefEntreCalle1, cpicRefEntreCalle2)
    VALUES (dRFC, dEjercicioFiscal, cpicNombreRazonSocial, cpicCURP, cpicTelefono,
        cpicCorreoElectronico, cpicCalle, cpicNoExt, cpicNoInt, cmCve, cpicColonia, cpicCP, cpicRefEntreCalle1, cpicRefEntreCalle2);
END //

CREATE PROCEDURE CPIdentificacionContribuyenteUpdate(IN dRFC VARCHAR(20), IN cpicNombreRazonSocial VARCHAR(200),
    IN cpicCURP VARCHAR(20), IN cpicTelefono VARCHAR(100), IN cpicCorreoElectronico VARCHAR(100), IN cpicCalle VARCHAR(100),
    IN cpicNoExt VARCHAR(100), IN cpicNoInt VARCHAR(100), IN cmCve VARCHAR(10), IN cpicColonia VARCHAR(100), IN cpicCP VARCHAR(5),
    IN cpicRefEntreCalle1 VARCHAR(100), IN cpicRefEntreCalle2 VARCHAR(100), IN dEjercicioFiscal INT)
BEGIN
    UPDATE CPIdentificacionContribuyente t
    SET t.cpicNombreRazonSocial = cpicNombreRazonSocial, t.cpicCURP = cpicCURP, t.cpicTelefono = cpicTelefono,
        t.cpicCorreoElectronico = cpicCorreoElectronico, t.cpicCalle = cpicCalle, t.cpicNoExt = cpicNoExt,
        t.cpicNoInt = cpicNoInt, t.cmCve = cmCve, t.cpicColonia = cpicColonia, t.cpicCP = cpicCP,
        t.cpicRefEntreCalle1 = cpicRefEntreCalle1, t.cpicRefEntreCalle2 = cpicRefEntreCalle2
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPIdentificacionContribuyenteSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.cpicNombreRazonSocial, t.cpicCURP, t.cpicTelefono, t.cpicCorreoElectronico,
        t.cpicCalle, t.cpicNoExt, t.cpicNoInt, t.cmCve, t.cpicColonia, t.cpicCP, t.cpicRefEntreCalle1, t.cpicRefEntreCalle2
    FROM CPIdentificacionContribuyente t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
