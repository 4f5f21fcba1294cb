-- ICAnexo5Detalle: the accounts and balances that back each remuneration of annex 5.
DROP PROCEDURE IF EXISTS ICAnexo5DetalleInsert;
DROP PROCEDURE IF EXISTS ICAnexo5DetalleUpdate;
DROP PROCEDURE IF EXISTS ICAnexo5DetalleSelect;
DROP PROCEDURE IF EXISTS ICAnexo5DetalleSelectByDRFCANDIca1ConceptoCve;
DROP PROCEDURE IF EXISTS ICAnexo5DetalleDelete;
DROP PROCEDURE IF EXISTS ICAnexo5DeleteRemDetalle;
DELIMITER //
CREATE PROCEDURE ICAnexo5DetalleInsert(OUT ica5dID INT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica1ConceptoCve VARCHAR(50),
  IN ica5dCuenta VARCHAR(150), IN ica5dReferencia VARCHAR(100), IN ica5dTipoCuenta VARCHAR(100), IN ica5dSaldoAjustado VARCHAR(100))
BEGIN
  INSERT INTO ICAnexo5Detalle (dRFC, dEjercicioFiscal, ica1ConceptoCve, ica5dCuenta, ica5dReferencia, ica5dTipoCuenta, ica5dSaldoAjustado)
  VALUES (dRFC, dEjercicioFiscal, ica1ConceptoCve, IFNULL(ica5dCuenta, ''), IFNULL(ica5dReferencia, ''), IFNULL(ica5dTipoCuenta, ''),
    IFNULL(ica5dSaldoAjustado, ''));
  SET ica5dID = LAST_INSERT_ID();
END //
CREATE PROCEDURE ICAnexo5DetalleUpdate(IN ica5dID INT, IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica1ConceptoCve VARCHAR(50),
  IN ica5dCuenta VARCHAR(150), IN ica5dReferencia VARCHAR(100), IN ica5dTipoCuenta VARCHAR(100), IN ica5dSaldoAjustado VARCHAR(100))
BEGIN
  UPDATE ICAnexo5Detalle t SET t.dRFC = dRFC, t.dEjercicioFiscal = dEjercicioFiscal, t.ica1ConceptoCve = ica1ConceptoCve,
    t.ica5dCuenta = IFNULL(ica5dCuenta, ''), t.ica5dReferencia = IFNULL(ica5dReferencia, ''), t.ica5dTipoCuenta = IFNULL(ica5dTipoCuenta, ''),
    t.ica5dSaldoAjustado = IFNULL(ica5dSaldoAjustado, '')
  WHERE t.ica5dID = ica5dID;
END //
CREATE PROCEDURE ICAnexo5DetalleSelect(IN ica5dID INT)
BEGIN
  SELECT t.ica5dID, t.dRFC, t.dEjercicioFiscal, t.ica1ConceptoCve, t.ica5dCuenta, t.ica5dReferencia, t.ica5dTipoCuenta, t.ica5dSaldoAjustado
  FROM ICAnexo5Detalle t WHERE t.ica5dID = ica5dID;
END //
-- In the column order of the annex 5 grid: ID, RFC, concept, account, reference, type, balance.
CREATE PROCEDURE ICAnexo5DetalleSelectByDRFCANDIca1ConceptoCve(IN dRFC VARCHAR(20), IN ica1ConceptoCve VARCHAR(50), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.ica5dID, t.dRFC, t.ica1ConceptoCve, t.ica5dCuenta, t.ica5dReferencia, t.ica5dTipoCuenta, t.ica5dSaldoAjustado
  FROM ICAnexo5Detalle t WHERE t.dRFC = dRFC AND t.ica1ConceptoCve = ica1ConceptoCve AND t.dEjercicioFiscal = dEjercicioFiscal
  ORDER BY t.ica5dID;
END //
CREATE PROCEDURE ICAnexo5DetalleDelete(IN ica5dID INT)
BEGIN
  DELETE t FROM ICAnexo5Detalle t WHERE t.ica5dID = ica5dID;
END //
CREATE PROCEDURE ICAnexo5DeleteRemDetalle(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  DELETE t FROM ICAnexo5Detalle t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal;
END //
DELIMITER ;
