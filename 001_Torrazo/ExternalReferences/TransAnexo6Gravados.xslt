<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo6Gravados.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 6. Pagos por concepto de remuneraciones al trabajo personal considerados para la determinación del impuesto</title></head>
      <body>
        <h3>Anexo 6. Pagos por concepto de remuneraciones al trabajo personal considerados para la determinación del impuesto</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>Concepto</th><th>Ejercicio fiscal que se dictamina</th><th>Ejercicio fiscal inmediato anterior</th><th>Variación $</th><th>Variación %</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="@ica6ConceptoDescripcion"/></td>
          <td><xsl:value-of select="@ica6Fiscal2007"/></td>
          <td><xsl:value-of select="@ica6Fiscal2006"/></td>
          <td><xsl:value-of select="@ica6VariacionPesos"/></td>
          <td><xsl:value-of select="@ica6VariacionPorcentaje"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
