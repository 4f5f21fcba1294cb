-- *Impresion: the rows of a printed annex that SQL Server gave with FOR XML AUTO, returned as XML
-- text, one element per row with the columns as attributes (PrintingUtils puts them under
-- ElementosAnexo). Called as "Execute <procedure> <arguments>" in the order the C# writes them.
DROP PROCEDURE IF EXISTS ICAnexo4DirectoImpresion;
DELIMITER //
CREATE PROCEDURE ICAnexo4DirectoImpresion(IN RFC VARCHAR(20), IN EjercicioFiscal INT)
BEGIN
  SELECT CONCAT('<ICAnexo4 ica4MesNumero="', a.ica4MesNumero, '" ica4Total="', XmlAttr(a.ica4Total), '"/>')
  FROM ICAnexo4 a WHERE a.dRFC = RFC AND a.dEjercicioFiscal = EjercicioFiscal
  ORDER BY a.ica4MesNumero;
END //
DELIMITER ;
