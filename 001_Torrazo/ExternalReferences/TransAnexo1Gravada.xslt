<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo1Gravada.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table.
     Month names as TorrazoImpresionUtils.GetMonthName gives them in es-MX (the transform gets no extension object). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 1. Pagos por concepto de remuneraciones al trabajo personal considerados para la determinación del impuesto</title></head>
      <body>
        <h3>Anexo 1. Pagos por concepto de remuneraciones al trabajo personal considerados para la determinación del impuesto</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>Concepto</th><th>Periodo</th><th>Importe</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="@ica1ConceptoDescripcion"/></td>
          <td><xsl:value-of select="substring-before(substring-after('|M1=enero|M2=febrero|M3=marzo|M4=abril|M5=mayo|M6=junio|M7=julio|M8=agosto|M9=septiembre|M10=octubre|M11=noviembre|M12=diciembre|A=Acumulado|', concat('|', @ica1GridCve, '=')), '|')"/></td>
          <td><xsl:value-of select="@ica1GridValor"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
