<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo2Anual.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 2. Resumen anual del impuesto por establecimiento</title></head>
      <body>
        <h3>Anexo 2. Resumen anual del impuesto por establecimiento</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>REC</th><th>Establecimiento</th><th>Impuesto determinado</th><th>Compensación</th><th>Estímulos fiscales</th><th>Impuesto que debió pagarse</th><th>Impuesto pagado</th><th>Diferencias determinadas</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="@cieRegistroEstatal"/></td>
          <td><xsl:value-of select="@Establecimiento"/></td>
          <td><xsl:value-of select="@ica2Impuesto"/></td>
          <td><xsl:value-of select="@ica2Compensacion"/></td>
          <td><xsl:value-of select="@ica2EstimulosFiscales"/></td>
          <td><xsl:value-of select="@ica2ImpuestoDeterminado"/></td>
          <td><xsl:value-of select="@ica2ImpuestoPagado"/></td>
          <td><xsl:value-of select="@ica2DiferenciasDeterminadas"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
