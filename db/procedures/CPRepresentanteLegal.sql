-- Procedures of the table family CPRepresentanteLegal (002 CPRepresentanteLegal.cs).
-- Columns are qualified with the table alias: a parameter named like a column would win otherwise.
DROP PROCEDURE IF EXISTS CPRepresentanteLegalInsert;
DROP PROCEDURE IF EXISTS CPRepresentanteLegalUpdate;
DROP PROCEDURE IF EXISTS CPRepresentanteLegalSelect;

DELIMITER //
CREATE PROCEDURE CPRepresentanteLegalInsert(IN dRFC VARCHAR(20), IN cprlNombre VARCHAR(200), IN cprlRFC VARCHAR(20),
    IN cprlCURP VARCHAR(20), IN cprlTelefono VARCHAR(100), IN cprlCorreoElectronico VARCHAR(100), IN cprlCalle VARCHAR(100),
    IN cprlNoExt VARCHAR(100), IN cprlNoInt VARCHAR(100), IN cmCve VARCHAR(10), IN cprlColonia VARCHAR(100), IN cprlCP VARCHAR(5),
    IN cprlRefEntreCalle1 VARCHAR(100), IN cprlRefEntreCalle2 VARCHAR(100), IN cprlNumeroInstrumentoNotarial VARCHAR(100),
    IN cprlNumeroNotaria VARCHAR(100), IN cprlFechaDesignacionPoder VARCHAR(30), IN dEjercicioFiscal INT)
BEGIN
    -- The validator inserts an empty row with the date '', which SQL Server takes as 1900-01-01.
    INSERT INTO CPRepresentanteLegal (dRFC, dEjercicioFiscal, cprlNombre, cprlRFC, cprlCURP, cprlTelefono, cprlCorreoElectronico,
        cprlCalle, cprlNoExt, cprlNoInt, cmCve, cprlColonia, cprlCP, cprlRefEntreCalle1, cprlRefEntreCalle2,
        cprlNumeroInstrumentoNotarial, cprlNumeroNotaria, cprlFechaDesignacionPoder)
    VALUES (dRFC, dEjercicioFiscal, cprlNombre, cprlRFC, cprlCURP, cprlTelefono, cprlCorreoElectronico,
        cprlCalle, cprlNoExt, cprlNoInt, cmCve, cprlColonia, cprlCP, cprlRefEntreCalle1, cprlRefEntreCalle2,
        cprlNumeroInstrumentoNotarial, cprlNumeroNotaria, IF(cprlFechaDesignacionPoder = '', '1900-01-01', cprlFechaDesignacionPoder));
END //

CREATE PROCEDURE CPRepresentanteLegalUpdate(IN dRFC VARCHAR(20), IN cprlNombre VARCHAR(200), IN cprlRFC VARCHAR(20),
    IN cprlCURP VARCHAR(20), IN cprlTelefono VARCHAR(100), IN cprlCorreoElectronico VARCHAR(100), IN cprlCalle VARCHAR(100),
    IN cprlNoExt VARCHAR(100), IN cprlNoInt VARCHAR(100), IN cmCve VARCHAR(10), IN cprlColonia VARCHAR(100), IN cprlCP VARCHAR(5),
    IN cprlRefEntreCalle1 VARCHAR(100), IN cprlRefEntreCalle2 VARCHAR(100), IN cprlNumeroInstrumentoNotarial VARCHAR(100),
    IN cprlNumeroNotaria VARCHAR(100), IN cprlFechaDesignacionPoder DATETIME, IN dEjercicioFiscal INT)
BEGIN
    UPDATE CPRepresentanteLegal t
    SET t.cprlNombre = cprlNombre, t.cprlRFC = cprlRFC, t.cprlCURP = cprlCURP, t.cprlTelefono = cprlTelefono,
        t.cprlCorreoElectronico = cprlCorreoElectronico, t.cprlCalle = cprlCalle, t.cprlNoExt = cprlNoExt,
        t.cprlNoInt = cprlNoInt, t.cmCve = cmCve, t.cprlColonia = cprlColonia, t.cprlCP = cprlCP,
        t.cprlRefEntreCalle1 = cprlRefEntreCalle1, t.cprlRefEntreCalle2 = cprlRefEntreCalle2,
        t.cprlNumeroInstrumentoNotarial = cprlNumeroInstrumentoNotarial, t.cprlNumeroNotaria = cprlNumeroNotaria,
        t.cprlFechaDesignacionPoder = cprlFechaDesignacionPoder
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //

CREATE PROCEDURE CPRepresentanteLegalSelect(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
    SELECT t.dRFC, t.dEjercicioFiscal, t.cprlNombre, t.cprlRFC, t.cprlCURP, t.cprlTelefono, t.cprlCorreoElectronico,
        t.cprlCalle, t.cprlNoExt, t.cprlNoInt, t.cmCve, t.cprlColonia, t.cprlCP, t.cprlRefEntreCalle1, t.cprlRefEntreCalle2,
        t.cprlNumeroInstrumentoNotarial, t.cprlNumeroNotaria, t.cprlFechaDesignacionPoder
    FROM CPRepresentanteLegal t
    WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
