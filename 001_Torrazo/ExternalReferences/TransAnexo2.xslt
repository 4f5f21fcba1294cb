<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo2.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table.
     Month names as TorrazoImpresionUtils.GetMonthName gives them in es-MX (the transform gets no extension object). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 2. Determinación del impuesto del mes por establecimiento</title></head>
      <body>
        <h3>Anexo 2. Determinación del impuesto del mes por establecimiento</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>REC</th><th>Establecimiento</th><th>Mes</th><th>Tasa del impuesto</th><th>Impuesto determinado</th><th>Compensación</th><th>Estímulos fiscales</th><th>Impuesto que debió pagarse</th><th>Impuesto pagado</th><th>Diferencias determinadas</th><th>Folio del acuse de la declaración electrónica</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="@cieRegistroEstatal"/></td>
          <td><xsl:value-of select="@Establecimiento"/></td>
          <td><xsl:value-of select="substring-before(substring-after('|1=enero|2=febrero|3=marzo|4=abril|5=mayo|6=junio|7=julio|8=agosto|9=septiembre|10=octubre|11=noviembre|12=diciembre|', concat('|', @ica2MesNumero, '=')), '|')"/></td>
          <td><xsl:value-of select="@ica2TasaImpuesto"/></td>
          <td><xsl:value-of select="@ica2Impuesto"/></td>
          <td><xsl:value-of select="@ica2Compensacion"/></td>
          <td><xsl:value-of select="@ica2EstimulosFiscales"/></td>
          <td><xsl:value-of select="@ica2ImpuestoDeterminado"/></td>
          <td><xsl:value-of select="@ica2ImpuestoPagado"/></td>
          <td><xsl:value-of select="@ica2DiferenciasDeterminadas"/></td>
          <td><xsl:value-of select="@ica2FolioOperacionPago"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
