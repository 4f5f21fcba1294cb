<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo4.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table.
     Month names as TorrazoImpresionUtils.GetMonthName gives them in es-MX (the transform gets no extension object). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 4. Total del mes</title></head>
      <body>
        <h3>Anexo 4. Total del mes</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>Mes</th><th>Total</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="substring-before(substring-after('|1=enero|2=febrero|3=marzo|4=abril|5=mayo|6=junio|7=julio|8=agosto|9=septiembre|10=octubre|11=noviembre|12=diciembre|', concat('|', @ica4MesNumero, '=')), '|')"/></td>
          <td><xsl:value-of select="@ica4Total"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
