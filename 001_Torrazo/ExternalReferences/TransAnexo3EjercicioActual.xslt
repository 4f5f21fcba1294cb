<?xml version="1.0" encoding="utf-8"?>
<!-- TransAnexo3EjercicioActual.xslt: the annex rows that PrintingUtils puts under ElementosAnexo, as an HTML table. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/ElementosAnexo">
    <html>
      <head><meta http-equiv="Content-Type" content="text/html; charset=utf-8"/><title>Anexo 3. Pagos indebidos del ejercicio</title></head>
      <body>
        <h3>Anexo 3. Pagos indebidos del ejercicio</h3>
        <table border="1" cellspacing="0" cellpadding="3">
          <tr><th>Cve</th><th>Período</th><th>Monto histórico</th><th>Monto compensado u obtenido en devolución</th><th>Saldo por aplicar</th><th>Aplicación efectuada</th><th>Período de aplicación en el ejercicio</th></tr>
          <xsl:for-each select="*">
          <tr>
          <td><xsl:value-of select="@ica3Cve"/></td>
          <td><xsl:value-of select="@ica3PeriodoOrigina"/></td>
          <td><xsl:value-of select="@ica3MontoHistorico"/></td>
          <td><xsl:value-of select="@ica3MontoCompensado"/></td>
          <td><xsl:value-of select="@ica3SaldoPorAplicar"/></td>
          <td><xsl:value-of select="@ica3AplicacionEfectuada"/></td>
          <td><xsl:value-of select="@ica3Periodo"/></td>
          </tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
