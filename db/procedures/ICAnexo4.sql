-- ICAnexo4: the tax still to pay per month of a direct taxpayer (sum of the differences of annex 2 over
-- the establishments; negative when more was paid). ica4Total is whole-number text.
DROP PROCEDURE IF EXISTS ICAnexo4GetInfo;
DROP PROCEDURE IF EXISTS ICAnexo4SelectByDRFCAndMes;
DROP PROCEDURE IF EXISTS ICAnexo4CompletaDatos;
DELIMITER //
CREATE PROCEDURE ICAnexo4GetInfo(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT)
BEGIN
  SELECT t.dRFC, t.dEjercicioFiscal, t.ica4MesNumero, t.ica4Total
  FROM ICAnexo4 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal ORDER BY t.ica4MesNumero;
END //
CREATE PROCEDURE ICAnexo4SelectByDRFCAndMes(IN dRFC VARCHAR(20), IN dEjercicioFiscal INT, IN ica4MesNumero INT)
BEGIN
  SELECT t.dRFC, t.dEjercicioFiscal, t.ica4MesNumero, t.ica4Total
  FROM ICAnexo4 t WHERE t.dRFC = dRFC AND t.dEjercicioFiscal = dEjercicioFiscal AND t.ica4MesNumero = ica4MesNumero;
END //
-- Rewrites the twelve months from annex 2.
CREATE PROCEDURE ICAnexo4CompletaDatos(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  DELETE t FROM ICAnexo4 t WHERE t.dRFC = RFC AND t.dEjercicioFiscal = EjercicioFiscal;
  INSERT INTO ICAnexo4 (dRFC, dEjercicioFiscal, ica4MesNumero, ica4Total)
  SELECT RFC, EjercicioFiscal, m.n,
    CAST(CAST(IFNULL((SELECT SUM(CAST(NULLIF(a.ica2DiferenciasDeterminadas, '') AS DECIMAL(18,2)))
      FROM ICAnexo2 a JOIN CIEstablecimientos e ON e.cieID = a.cieID
      WHERE e.dRFC = RFC AND e.dEjercicioFiscal = EjercicioFiscal AND a.ica2MesNumero = m.n), 0) AS SIGNED) AS CHAR)
  FROM (SELECT 1 AS n UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6
        UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12) m;
END //
DELIMITER ;
