<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo2Ret.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table.
     Month names as TorrazoImpresionUtils.GetMonthName gives them in es-MX (the transform gets no extension object). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 2 (retenedor). Determinación del impuesto retenido del mes</title></head>
      <body>
        <h3>Anexo 2 (retenedor). Determinación del impuesto retenido del mes</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>RFC</th><th>Nombre, denominación o razón social</th><th>Mes</th><th>Tasa del impuesto</th><th>Impuesto determinado</th><th>Compensación</th><th>Estímulos fiscales</th><th>Impuesto que debió pagarse</th><th>Impuesto pagado</th><th>Diferencias determinadas</th><th>Folio del acuse de la declaración electrónica</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="@cipRFC"/></td>
          <td><xsl:value-of select="@cipNombreRazonSocial"/></td>
          <td><xsl:value-of select="substring-before(substring-after('|1=enero|2=febrero|3=marzo|4=abril|5=mayo|6=junio|7=julio|8=agosto|9=septiembre|10=octubre|11=noviembre|12=diciembre|', concat('|', @ica2rMesNumero, '=')), '|')"/></td>
          <td><xsl:value-of select="@ica2rTasaImpuesto"/></td>
          <td><xsl:value-of select="@ica2rImpuesto"/></td>
          <td><xsl:value-of select="@ica2rCompensacion"/></td>
          <td><xsl:value-of select="@ica2rEstimulosFiscales"/></td>
          <td><xsl:value-of select="@ica2rImpuestoDeterminado"/></td>
          <td><xsl:value-of select="@ica2rImpuestoPagado"/></td>
          <td><xsl:value-of select="@ica2rDiferenciasDeterminadas"/></td>
          <td><xsl:value-of select="@ica2rFolioOperacionPago"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
