-- Catalog rows the screens need (inventory/catalogs.md): the literal keys the code compares
-- against or writes, plus a few plain rows where a list must not be empty.
-- Idempotent (INSERT IGNORE, or an update of the row): db/setup.sh loads it at every start.
SET NAMES utf8mb4;
-- csdCve 0 ("no supuesto") is an AUTO_INCREMENT column's value.
SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_AUTO_VALUE_ON_ZERO');

-- Only 2019 is active: see CatSupuestoDictamina below.
INSERT INTO CatEjercicioFiscal (cefAnio, cefActivo) VALUES
  (2017, 0), (2018, 0), (2019, 1)
ON DUPLICATE KEY UPDATE cefActivo = VALUES(cefActivo);

INSERT IGNORE INTO CatTipoContribuyente (ctcCve, ctcDescripcion) VALUES
  ('SD', 'Sujeto directo'),
  ('SR', 'Sujeto retenedor'),
  ('AC', 'Administración Corporativa'),
  ('CNC', 'Contribuyente no contribuyente');

INSERT IGNORE INTO CatContratoProporciono (ccpCve, ccpDescripcion) VALUES
  ('CONT', 'Contrató'),
  ('PROP', 'Proporcionó'),
  ('AMBC', 'Ambos casos'),
  ('NING', 'Ninguna de las anteriores');

INSERT IGNORE INTO CatDelegacion (cdCve, cdDescripcion) VALUES
  ('1', 'Delegación de Fiscalización de Tlalnepantla'),
  ('2', 'Delegación de Fiscalización de Naucalpan'),
  ('3', 'Delegación de Fiscalización de Ecatepec'),
  ('4', 'Delegación de Fiscalización de Nezahualcóyotl'),
  ('5', 'Delegación de Fiscalización de Toluca '),
  ('6', 'Dirección General de Fiscalización');

-- The questionnaire's list of a year: the no-supuesto row (csdCve 0, its text the "0" that
-- ShowHidePanelsLastTab compares), then the eleven supuestos in the order of that switch, so that
-- index 7 and ID 7 are both CONTROLADORA (the "Controladora no causante" branch). csdCve is an
-- identity key, so only one fiscal year (2019) is active.
INSERT INTO CatSupuestoDictamina (csdCve, csdDescripcion, dEjercicioFiscal, csdActivo) VALUES
  (0, '0', 0, 0),
  (1, 'PAGAR REMUNERACIONES A MÁS DE 200 TRABAJADORES EN PROMEDIO MENSUAL', 2019, 1),
  (2, 'PAGAR REMUNERACIONES SUPERIORES A $400,000.00 EN PROMEDIO MENSUAL', 2019, 1),
  (3, 'RETENEDOR POR MÁS DE 200 TRABAJADORES O $400,000.00 DE BASE DE RETENCION', 2019, 1),
  (4, 'FORMAR PARTE DE LA ADMINISTRACIÓN PÚBLICA ESTATAL O MUNICIPAL', 2019, 1),
  (5, 'ENTIDAD DE LA ADMINISTRACIÓN PÚBLICA FEDERAL DEL ÁMBITO PARAESTATAL', 2019, 1),
  (6, 'INTEGRANTE DEL SISTEMA FINANCIERO', 2019, 1),
  (7, 'CONTROLADORA', 2019, 1),
  (8, 'POR FUSIONARSE', 2019, 1),
  (9, 'POR ESCINDIRSE', 2019, 1),
  (10, 'POR LIQUIDARSE', 2019, 1),
  (11, 'CONTROLADA', 2019, 1)
ON DUPLICATE KEY UPDATE csdDescripcion = VALUES(csdDescripcion), dEjercicioFiscal = VALUES(dEjercicioFiscal),
  csdActivo = VALUES(csdActivo);

-- "0" = none chosen, "5" = sin opinión por excepción (blocks the professional opinion).
INSERT IGNORE INTO CatTipoOpinion (ctoCve, ctoDescripcion) VALUES
  ('0', 'SELECCIONE'),
  ('1', 'LIMPIA'),
  ('2', 'CON SALVEDADES'),
  ('3', 'NEGATIVA'),
  ('4', 'CON ABSTENCIÓN DE OPINIÓN'),
  ('5', 'SIN OPINIÓN POR EXCEPCIÓN');

-- "0" = none chosen, "4" = other institution (free text), "5" = none.
INSERT IGNORE INTO CatInstitucionSegSocial (cissCve, cissDescripcion) VALUES
  ('0', 'SELECCIONE'),
  ('1', 'IMSS'),
  ('2', 'ISSSTE'),
  ('3', 'ISSEMYM'),
  ('4', 'OTRA'),
  ('5', 'NINGUNA');

INSERT IGNORE INTO CatEntidadesFederativas (cefCve, cefDescripcion) VALUES
  ('0', 'SELECCIONE'),
  ('1', 'AGUASCALIENTES'), ('2', 'BAJA CALIFORNIA'), ('3', 'BAJA CALIFORNIA SUR'),
  ('4', 'CAMPECHE'), ('5', 'COAHUILA'), ('6', 'COLIMA'), ('7', 'CHIAPAS'),
  ('8', 'CHIHUAHUA'), ('9', 'CIUDAD DE MÉXICO'), ('10', 'DURANGO'), ('11', 'GUANAJUATO'),
  ('12', 'GUERRERO'), ('13', 'HIDALGO'), ('14', 'JALISCO'), ('15', 'ESTADO DE MÉXICO'),
  ('16', 'MICHOACÁN'), ('17', 'MORELOS'), ('18', 'NAYARIT'), ('19', 'NUEVO LEÓN'),
  ('20', 'OAXACA'), ('21', 'PUEBLA'), ('22', 'QUERÉTARO'), ('23', 'QUINTANA ROO'),
  ('24', 'SAN LUIS POTOSÍ'), ('25', 'SINALOA'), ('26', 'SONORA'), ('27', 'TABASCO'),
  ('28', 'TAMAULIPAS'), ('29', 'TLAXCALA'), ('30', 'VERACRUZ'), ('31', 'YUCATÁN'),
  ('32', 'ZACATECAS');

-- "0" = not chosen.
INSERT IGNORE INTO CatMunicipio (cmCve, cmDescripcion) VALUES
  ('0', 'SELECCIONE'),
  ('1', 'ATIZAPÁN DE ZARAGOZA'), ('2', 'CUAUTITLÁN IZCALLI'), ('3', 'ECATEPEC DE MORELOS'),
  ('4', 'HUIXQUILUCAN'), ('5', 'LERMA'), ('6', 'METEPEC'), ('7', 'NAUCALPAN DE JUÁREZ'),
  ('8', 'NEZAHUALCÓYOTL'), ('9', 'TEXCOCO'), ('10', 'TLALNEPANTLA DE BAZ'), ('11', 'TOLUCA'),
  ('12', 'TULTITLÁN'), ('13', 'ZINACANTEPEC');

-- "0" = none chosen, "196" = another country (typed in cipOtroPais).
INSERT IGNORE INTO CatPaisExtranjero (cpCve, cpDescripcion) VALUES
  ('0', 'SELECCIONE'),
  ('1', 'ALEMANIA'), ('2', 'ARGENTINA'), ('3', 'BRASIL'), ('4', 'CANADÁ'), ('5', 'CHILE'),
  ('6', 'COLOMBIA'), ('7', 'ESPAÑA'), ('8', 'ESTADOS UNIDOS DE AMÉRICA'), ('9', 'FRANCIA'),
  ('10', 'JAPÓN'), ('11', 'REINO UNIDO'),
  ('196', 'OTRO');

-- Concepts of the annex-1 grids: G1 = taxed remunerations, G2 = remunerations not taxed;
-- the same list for direct (SD) and withholding (SR) subjects of every fiscal year.
INSERT IGNORE INTO CatRemuneraciones (crEjercicioFiscal, crTipoSujeto, crClave, crGrid, crDescripcion, crOrden)
SELECT e.cefAnio, s.t, c.clave, c.grid, c.descripcion, c.orden
FROM CatEjercicioFiscal e
CROSS JOIN (SELECT 'SD' t UNION ALL SELECT 'SR') s
CROSS JOIN (
  SELECT 'G1_01' clave, 'G1' grid, 'SUELDOS Y SALARIOS' descripcion, 1 orden UNION ALL
  SELECT 'G1_02', 'G1', 'TIEMPO EXTRAORDINARIO', 2 UNION ALL
  SELECT 'G1_03', 'G1', 'PRIMA DOMINICAL', 3 UNION ALL
  SELECT 'G1_04', 'G1', 'PRIMA VACACIONAL', 4 UNION ALL
  SELECT 'G1_05', 'G1', 'AGUINALDO', 5 UNION ALL
  SELECT 'G1_06', 'G1', 'COMISIONES', 6 UNION ALL
  SELECT 'G1_07', 'G1', 'PREMIOS, BONOS E INCENTIVOS', 7 UNION ALL
  SELECT 'G1_08', 'G1', 'HONORARIOS ASIMILABLES A SALARIOS', 8 UNION ALL
  SELECT 'G2_01', 'G2', 'INDEMNIZACIONES POR RIESGOS DE TRABAJO', 1 UNION ALL
  SELECT 'G2_02', 'G2', 'JUBILACIONES Y PENSIONES', 2 UNION ALL
  SELECT 'G2_03', 'G2', 'APORTACIONES PATRONALES DE SEGURIDAD SOCIAL', 3 UNION ALL
  SELECT 'G2_04', 'G2', 'GASTOS FUNERARIOS', 4 UNION ALL
  SELECT 'G2_05', 'G2', 'PARTICIPACIÓN DE LOS TRABAJADORES EN LAS UTILIDADES', 5
) c;
