-- XmlGenerate*: the report sections that SQL Server built with FOR XML, returned as XML text in
-- rows of one column (the SQL Server stand-in joins the rows into ExecuteXmlReader's stream):
-- one root element around one element per row, the columns as attributes (FOR XML AUTO, ROOT).
DROP FUNCTION IF EXISTS XmlAttr;
DROP PROCEDURE IF EXISTS XmlGenerateNotaAclaratoria;
DELIMITER //
-- A value escaped for an XML attribute.
CREATE FUNCTION XmlAttr(v LONGTEXT) RETURNS LONGTEXT DETERMINISTIC
  RETURN REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(v, '&', '&amp;'), '<', '&lt;'), '>', '&gt;'),
    '"', '&quot;'), CHAR(13), '&#xD;'), CHAR(10), '&#xA;');
//
CREATE PROCEDURE XmlGenerateNotaAclaratoria(IN dRFC VARCHAR(20))
BEGIN
  SELECT x FROM (
    SELECT 0 k, 0 y, '<NotaAclaratoria>' x
    UNION ALL
    SELECT 1, n.dEjercicioFiscal, CONCAT('<NotaAclaratoria dRFC="', XmlAttr(n.dRFC),
      '" dEjercicioFiscal="', n.dEjercicioFiscal, '" naContribuyente="', XmlAttr(n.naContribuyente),
      '" naCPAutorizado="', XmlAttr(n.naCPAutorizado), '" naNotaAclaratoria="', XmlAttr(n.naNotaAclaratoria), '"/>')
    FROM NotaAclaratoria n WHERE n.dRFC = dRFC
    UNION ALL
    SELECT 2, 0, '</NotaAclaratoria>') t
  ORDER BY k, y;
END //
DELIMITER ;
