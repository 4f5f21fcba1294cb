/*
 * Builds the dictamen XML document for one RFC by asking the data layer (XmlGenerate) for each
 * section's content, wrapping each piece in its element tag, and joining the pieces as plain
 * strings. Generate is the public entry point. It creates an instance, calls six section builders
 * in a fixed order, and parses the joined text once with LoadXml. One builder,
 * InformacionCuantitativa, hands off to the establishment annex builder and then the withholding
 * annex builder. Values from the data layer are inserted without escaping, so each must already be
 * well-formed XML content or the final parse fails.
 */
using System;
using System.Text;
using System.Xml;
using Torrazo.DAL;
using System.Data;

namespace Torrazo.Clases
{
  public class DictamenXMLEnvio
  {
    /// <summary>
    /// Returns a parsed XmlDocument whose root Dictamen holds, in order, CartaPresentacion,
    /// CuestionarioInicial, InformacionCuantitativa, InformeFiscal, OpinionProfesional and
    /// NotaAclaratoria. Each section builder runs its own data-layer queries with the same RFC, and
    /// nothing is cached between them.
    /// </summary>
    public static XmlDocument Generate(string RFC)
    {
      XmlDocument _xml = new XmlDocument();
      StringBuilder xml = new StringBuilder();
      StringBuilder cpxml = new StringBuilder();
      StringBuilder cixml = new StringBuilder();
      StringBuilder icxml = new StringBuilder();
      StringBuilder ifxml = new StringBuilder();
      StringBuilder oxml = new StringBuilder();
      StringBuilder naxml = new StringBuilder();

      // The section builders are instance methods, so this static method needs an instance to
      // reach them; the class has no fields, so the instance carries no state.
      DictamenXMLEnvio dictamen = new DictamenXMLEnvio();

      cpxml.Append(dictamen.CartaPresentacion(RFC));
      cixml.Append(dictamen.CuestionarioInicial(RFC));
      icxml.Append(dictamen.InformacionCuantitativa(RFC));
      ifxml.Append(dictamen.InformeFiscal(RFC));
      oxml.Append(dictamen.OpinionProfesional(RFC));
      naxml.Append(dictamen.NotaAclaratoria(RFC));

      // The arguments are StringBuilders, which AppendFormat renders through their text. The
      // placeholder order here fixes the order of the six sections under the root element.
      xml.AppendFormat("<?xml version=\"1.0\" encoding=\"utf-8\"?><Dictamen version='1.1'>{0}{1}{2}{3}{4}{5}</Dictamen>",
            cpxml,
            cixml,
            icxml,
            ifxml,
            oxml,
            naxml
      );

      // Parsing happens only here, after every section is assembled. A malformed fragment from any
      // builder therefore surfaces as an XmlException from LoadXml, not inside the builder that
      // produced it.
      _xml.LoadXml(xml.ToString());

      return _xml;
    }

    /// <summary>
    /// Builds CartaPresentacion from six sub-elements. For the four DataSet sources, only the first
    /// column of the first row of the first table is used and any further rows or columns are
    /// ignored. The other two sources come back from the data layer as strings and are wrapped as
    /// they are.
    /// </summary>
    private string CartaPresentacion(string RFC)
    {
      string CPGeneral = "<CartaPresentacion>{0}{1}{2}{3}{4}{5}</CartaPresentacion>";
      //Identificacion del Contribuyente
      DataSet CPIdentificacionContribuyenteCC = XmlGenerate.IdentificadorContribuyente(RFC);
      string CPIdentificacionContribuyente = "<CPIdentificacionContribuyente>{0}</CPIdentificacionContribuyente>";
      // An empty result table still yields the element with no content, e.g.
      // <CPIdentificacionContribuyente></CPIdentificacionContribuyente>. A DBNull cell also
      // renders as empty text, because DBNull's ToString returns an empty string.
      if (CPIdentificacionContribuyenteCC.Tables[0].Rows.Count.Equals(0))
      {
        CPIdentificacionContribuyente = string.Format(CPIdentificacionContribuyente, string.Empty);
      }
      else
      {
        CPIdentificacionContribuyente = string.Format(CPIdentificacionContribuyente, CPIdentificacionContribuyenteCC.Tables[0].Rows[0][0].ToString());
      }

      //Representante Legal
      DataSet CPRepresentanteLegalCC = XmlGenerate.RepresentanteLegal(RFC);
      string CPRepresentanteLegal = "<CPRepresentanteLegal>{0}</CPRepresentanteLegal>";
      if (CPRepresentanteLegalCC.Tables[0].Rows.Count.Equals(0))
      {
        CPRepresentanteLegal = string.Format(CPRepresentanteLegal, string.Empty);
      }
      else
      {
        CPRepresentanteLegal = string.Format(CPRepresentanteLegal, CPRepresentanteLegalCC.Tables[0].Rows[0][0].ToString());
      }

      //Contador Autorizado
      DataSet CPContadorAutorizadoCC = XmlGenerate.ContadorAutorizado(RFC);
      string CPContadorAutorizado = "<CPContadorAutorizado>{0}</CPContadorAutorizado>";
      if (CPContadorAutorizadoCC.Tables[0].Rows.Count.Equals(0))
      {
        CPContadorAutorizado = string.Format(CPContadorAutorizado, string.Empty);
      }
      else
      {
        CPContadorAutorizado = string.Format(CPContadorAutorizado, CPContadorAutorizadoCC.Tables[0].Rows[0][0].ToString());
      }

      //Personas a quienes el contribuyente ha prestado servicios
      string CPPersonasCC = XmlGenerate.ServiciosPropContribuyente(RFC);
      string CPPersonas = "<CPPersonas>{0}</CPPersonas>";
      // string.Format renders a null argument as an empty string, so a null from the data layer
      // still gives an empty CPPersonas element.
      CPPersonas = string.Format(CPPersonas, CPPersonasCC);

      //Documentacion comprobatoria 
      string CPPruebaCC = XmlGenerate.DocumentacionComprobat(RFC);
      string CPPrueba = "<CPPrueba>{0}</CPPrueba>";
      CPPrueba = string.Format(CPPrueba, CPPruebaCC);

      //Documentacion comprobatoria de entrega
      DataSet CPPruebaEntregaCC = XmlGenerate.DocumentacionComprobatEntrega(RFC);
      string CPPruebaEntrega = "<CPPruebaEntrega>{0}</CPPruebaEntrega>";
      if (CPPruebaEntregaCC.Tables[0].Rows.Count.Equals(0))
      {
        CPPruebaEntrega = string.Format(CPPruebaEntrega, string.Empty);
      }
      else
      {
        CPPruebaEntrega = string.Format(CPPruebaEntrega, CPPruebaEntregaCC.Tables[0].Rows[0][0].ToString());
      }

      // Six arguments fill {0} to {5}. Adding a sub-element means changing both the template and
      // this list, because a placeholder without a matching argument makes string.Format throw
      // FormatException.
      CPGeneral = string.Format(CPGeneral,
                                CPIdentificacionContribuyente,
                                CPRepresentanteLegal,
                                CPContadorAutorizado,
                                CPPersonas,
                                CPPrueba,
                                CPPruebaEntrega);

      return CPGeneral;
    }

    /// <summary>
    /// Builds CuestionarioInicial from eleven sub-elements. DataSet sources follow the same rule as
    /// CartaPresentacion: the first cell of the first table, or an empty element when that table
    /// has no rows. CIPersona and CIEstablecimientos arrive as strings and are wrapped without
    /// checks.
    /// </summary>
    private string CuestionarioInicial(string RFC)
    {
      string CIGeneral = "<CuestionarioInicial>{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}</CuestionarioInicial>";

      //Autoevaluacion del Contribuyente
      DataSet CIAutoevaluacionCC = XmlGenerate.Autoevaluacion(RFC);
      string CIAutoevaluacion = "<CIAutoevaluacion>{0}</CIAutoevaluacion>";
      if (CIAutoevaluacionCC.Tables[0].Rows.Count.Equals(0))
      {
        CIAutoevaluacion = string.Format(CIAutoevaluacion, string.Empty);
      }
      else
      {
        CIAutoevaluacion = string.Format(CIAutoevaluacion, CIAutoevaluacionCC.Tables[0].Rows[0][0].ToString());
      }

      //Autoevaluacion del Contribuyente Continuacion
      DataSet CIAutoevaluacionContinuacionCC = XmlGenerate.AutoevaluacionContinuacion(RFC);
      string CIAutoevaluacionContinuacion = "<CIAutoevaluacionContinuacion>{0}</CIAutoevaluacionContinuacion>";
      if (CIAutoevaluacionContinuacionCC.Tables[0].Rows.Count.Equals(0))
      {
        CIAutoevaluacionContinuacion = string.Format(CIAutoevaluacionContinuacion, string.Empty);
      }
      else
      {
        CIAutoevaluacionContinuacion = string.Format(CIAutoevaluacionContinuacion, CIAutoevaluacionContinuacionCC.Tables[0].Rows[0][0].ToString());
      }

      //Personas a quienes el contribuyente retiene impuestos
      string CIPersonaCC = XmlGenerate.PersonasRetieneImpuesto(RFC);
      // The variable is spelled CIPersonA, but the tag written to the output is CIPersona; the tag
      // string, not the variable name, decides the output.
      string CIPersonA = "<CIPersona>{0}</CIPersona>";
      CIPersonA = string.Format(CIPersonA, CIPersonaCC);

      //Establecimientos
      string CIEstablecimientosCC = XmlGenerate.Establecimientos(RFC);
      string CIEstablecimientos = "<CIEstablecimientos>{0}</CIEstablecimientos>";
      CIEstablecimientos = string.Format(CIEstablecimientos, CIEstablecimientosCC);

      //Datos pendientes de la contabilidad
      DataSet CIDatosPendientesCC = XmlGenerate.DatosPendientes(RFC);
      string CIDatosPendientes = "<CIDatosPendientes>{0}</CIDatosPendientes>";
      if (CIDatosPendientesCC.Tables[0].Rows.Count.Equals(0))
      {
        CIDatosPendientes = string.Format(CIDatosPendientes, string.Empty);
      }
      else
      {
        CIDatosPendientes = string.Format(CIDatosPendientes, CIDatosPendientesCC.Tables[0].Rows[0][0].ToString());
      }

      //CIDatos de Personas Por Establecimientos
      DataSet CIPersonasPorEstablecimientosCC = XmlGenerate.CIPersonasPorEstablecimientos(RFC);
      string CIPersonasPorEstablecimientos = "<CIPersonasPorEstablecimientos>{0}</CIPersonasPorEstablecimientos>";
      if (CIPersonasPorEstablecimientosCC.Tables[0].Rows.Count.Equals(0))
      {
        CIPersonasPorEstablecimientos = string.Format(CIPersonasPorEstablecimientos, string.Empty);
      }
      else
      {
        CIPersonasPorEstablecimientos = string.Format(CIPersonasPorEstablecimientos, CIPersonasPorEstablecimientosCC.Tables[0].Rows[0][0].ToString());
      }

      //CIDatos Controlada
      DataSet CIControladaCC = XmlGenerate.CIControlada(RFC);
      string CIControlada = "<CIControlada>{0}</CIControlada>";
      if (CIControladaCC.Tables[0].Rows.Count.Equals(0))
      {
        CIControlada = string.Format(CIControlada, string.Empty);
      }
      else
      {
        CIControlada = string.Format(CIControlada, CIControladaCC.Tables[0].Rows[0][0].ToString());
      }

      //CIDatos Persona Escindida
      DataSet CIPersonaEscindidaCC = XmlGenerate.CIPersonaEscindida(RFC);
      string CIPersonaEscindida = "<CIPersonaEscindida>{0}</CIPersonaEscindida>";
      if (CIPersonaEscindidaCC.Tables[0].Rows.Count.Equals(0))
      {
        CIPersonaEscindida = string.Format(CIPersonaEscindida, string.Empty);
      }
      else
      {
        CIPersonaEscindida = string.Format(CIPersonaEscindida, CIPersonaEscindidaCC.Tables[0].Rows[0][0].ToString());
      }

      //CIDatos Persona Fusionada
      DataSet CIPersonaFusionadaCC = XmlGenerate.CIPersonaFusionada(RFC);
      string CIPersonaFusionada = "<CIPersonaFusionada>{0}</CIPersonaFusionada>";
      if (CIPersonaFusionadaCC.Tables[0].Rows.Count.Equals(0))
      {
        CIPersonaFusionada = string.Format(CIPersonaFusionada, string.Empty);
      }
      else
      {
        CIPersonaFusionada = string.Format(CIPersonaFusionada, CIPersonaFusionadaCC.Tables[0].Rows[0][0].ToString());
      }

      //CIDatos Personas Fusionadas
      DataSet CIPersonaFusionadasCC = XmlGenerate.CIPersonaFusionadas(RFC);
      string CIPersonaFusionadas = "<CIPersonaFusionadas>{0}</CIPersonaFusionadas>";
      if (CIPersonaFusionadasCC.Tables[0].Rows.Count.Equals(0))
      {
        CIPersonaFusionadas = string.Format(CIPersonaFusionadas, string.Empty);
      }
      else
      {
        CIPersonaFusionadas = string.Format(CIPersonaFusionadas, CIPersonaFusionadasCC.Tables[0].Rows[0][0].ToString());
      }

      //CIDatos Personal Escindente
      DataSet CIPersonalEscindenteCC = XmlGenerate.CIPersonalEscindente(RFC);
      string CIPersonalEscindente = "<CIPersonalEscindente>{0}</CIPersonalEscindente>";
      if (CIPersonalEscindenteCC.Tables[0].Rows.Count.Equals(0))
      {
        CIPersonalEscindente = string.Format(CIPersonalEscindente, string.Empty);
      }
      else
      {
        CIPersonalEscindente = string.Format(CIPersonalEscindente, CIPersonalEscindenteCC.Tables[0].Rows[0][0].ToString());
      }

      // Eleven arguments map to {0} to {10} in this order, which is also the order of the child
      // elements in the output.
      CIGeneral = string.Format(CIGeneral,
                                CIAutoevaluacion,
                                CIAutoevaluacionContinuacion,
                                CIPersonA,
                                CIEstablecimientos,
                                CIDatosPendientes,
                                CIPersonasPorEstablecimientos,
                                CIControlada,
                                CIPersonaEscindida,
                                CIPersonaFusionada,
                                CIPersonaFusionadas,
                                CIPersonalEscindente);
      return CIGeneral;
    }

    /// <summary>
    /// Wraps the establishment annexes, followed by the withholding-contributor annexes, in
    /// InformacionCuantitativa. A second instance is created only to reach the instance helpers.
    /// </summary>
    private string InformacionCuantitativa(string RFC)
    {
      StringBuilder IC = new StringBuilder();
      StringBuilder Establecimientos = new StringBuilder();
      StringBuilder Contribuyentes = new StringBuilder();

      DictamenXMLEnvio dictamen = new DictamenXMLEnvio();

      // Establishments are appended first and contributors second, and this order is kept by the
      // {0}{1} template below.
      Establecimientos.Append(dictamen.AnexoEstablecimientos(RFC));
      Contribuyentes.Append(dictamen.AnexoContribuyentes(RFC));
      IC.AppendFormat("<InformacionCuantitativa>{0}{1}</InformacionCuantitativa>", Establecimientos, Contribuyentes);

      return IC.ToString();
    }

    /// <summary>
    /// Wraps the text form of the data layer's NotaAclaratoria result without escaping. The result
    /// must be non-null, since ToString is called on it directly, and it must be valid XML content
    /// for the final parse.
    /// </summary>
    private string NotaAclaratoria(string RFC)
    {
      StringBuilder NA = new StringBuilder();
      StringBuilder notaXAnaliz = new StringBuilder();

      notaXAnaliz.Append(XmlGenerate.NotaAclaratoria(RFC).ToString());
      if (notaXAnaliz.ToString().Equals(0))
      {
        NA.AppendFormat("<NotaAclaratoria>{0}</NotaAclaratoria>", string.Empty);
      }
      else
      {
        NA.AppendFormat("<NotaAclaratoria>{0}</NotaAclaratoria>", notaXAnaliz.ToString());
      }
      return NA.ToString();
    }

    /// <summary>
    /// Follows the same pattern as NotaAclaratoria: the data layer's InformeFiscal result is
    /// converted with ToString and placed verbatim inside the element.
    /// </summary>
    private string InformeFiscal(string RFC)
    {
      StringBuilder IF = new StringBuilder();
      StringBuilder infFiscal = new StringBuilder();

      infFiscal.Append(XmlGenerate.InformeFiscal(RFC).ToString());
      if (infFiscal.ToString().Equals(0))
      {
        IF.AppendFormat("<InformeFiscal>{0}</InformeFiscal>", string.Empty);
      }
      else
      {
        IF.AppendFormat("<InformeFiscal>{0}</InformeFiscal>", infFiscal.ToString());
      }
      return IF.ToString();
    }

    /// <summary>
    /// Follows the same pattern for OpinionProfesional: whatever text the data layer returns
    /// becomes the element's content unchanged.
    /// </summary>
    private string OpinionProfesional(string RFC)
    {
      StringBuilder OP = new StringBuilder();
      StringBuilder opProfesional = new StringBuilder();

      opProfesional.Append(XmlGenerate.OpinionProfesional(RFC).ToString());
      if (opProfesional.ToString().Equals(0))
      {
        OP.AppendFormat("<OpinionProfesional>{0}</OpinionProfesional>", string.Empty);
      }
      else
      {
        OP.AppendFormat("<OpinionProfesional>{0}</OpinionProfesional>", opProfesional.ToString());
      }
      return OP.ToString();
    }

    /// <summary>
    /// Builds AnexosEstablecimientos from seven data-layer calls, each wrapped in its own element
    /// and emitted in the order ICAnexo1, ICAnexo2, ICAnexo3, ICAnexo4, ICAnexo5, ICAnexo5Detalle,
    /// ICAnexo6. For example, if every call returns an empty string, the output is
    /// &lt;AnexosEstablecimientos&gt;&lt;ICAnexo1&gt;&lt;/ICAnexo1&gt;…&lt;ICAnexo6&gt;&lt;/ICAnexo6&gt;&lt;/AnexosEstablecimientos&gt;.
    /// </summary>
    private string AnexoEstablecimientos(string RFC)
    {
      StringBuilder IC = new StringBuilder();

      //-------
      StringBuilder StringICAnexo1 = new StringBuilder();
      // Each annex uses two builders: ICAnexoN holds the raw data-layer text, and StringICAnexoN
      // holds that text wrapped in its tag. Only the wrapped builder goes into the final template.
      StringBuilder ICAnexo1 = new StringBuilder();

      ICAnexo1.Append(XmlGenerate.AnexoEstablecimientoICAnexo1(RFC).ToString());
      if (ICAnexo1.ToString().Equals(0))
      {
        StringICAnexo1.AppendFormat("<ICAnexo1>{0}</ICAnexo1>", string.Empty);
      }
      else
      {
        StringICAnexo1.AppendFormat("<ICAnexo1>{0}</ICAnexo1>", ICAnexo1.ToString());
      }

      //-------
      StringBuilder StringICAnexo2 = new StringBuilder();
      StringBuilder ICAnexo2 = new StringBuilder();

      ICAnexo2.Append(XmlGenerate.AnexoEstablecimientoICAnexo2(RFC).ToString());
      if (ICAnexo2.ToString().Equals(0))
      {
        StringICAnexo2.AppendFormat("<ICAnexo2>{0}</ICAnexo2>", string.Empty);
      }
      else
      {
        StringICAnexo2.AppendFormat("<ICAnexo2>{0}</ICAnexo2>", ICAnexo2.ToString());
      }

      //-------
      StringBuilder StringICAnexo3 = new StringBuilder();
      StringBuilder ICAnexo3 = new StringBuilder();

      ICAnexo3.Append(XmlGenerate.AnexoEstablecimientoICAnexo3(RFC).ToString());
      if (ICAnexo3.ToString().Equals(0))
      {
        StringICAnexo3.AppendFormat("<ICAnexo3>{0}</ICAnexo3>", string.Empty);
      }
      else
      {
        StringICAnexo3.AppendFormat("<ICAnexo3>{0}</ICAnexo3>", ICAnexo3.ToString());
      }

      //-------
      StringBuilder StringICAnexo4 = new StringBuilder();
      StringBuilder ICAnexo4 = new StringBuilder();

      ICAnexo4.Append(XmlGenerate.AnexoEstablecimientoICAnexo4(RFC).ToString());
      if (ICAnexo4.ToString().Equals(0))
      {
        StringICAnexo4.AppendFormat("<ICAnexo4>{0}</ICAnexo4>", string.Empty);
      }
      else
      {
        StringICAnexo4.AppendFormat("<ICAnexo4>{0}</ICAnexo4>", ICAnexo4.ToString());
      }

      //-------
      StringBuilder StringICAnexo5 = new StringBuilder();
      StringBuilder ICAnexo5 = new StringBuilder();

      ICAnexo5.Append(XmlGenerate.AnexoEstablecimientoICAnexo5(RFC).ToString());
      if (ICAnexo5.ToString().Equals(0))
      {
        StringICAnexo5.AppendFormat("<ICAnexo5>{0}</ICAnexo5>", string.Empty);
      }
      else
      {
        StringICAnexo5.AppendFormat("<ICAnexo5>{0}</ICAnexo5>", ICAnexo5.ToString());
      }

      //-------
      StringBuilder StringICAnexo5Detalle = new StringBuilder();
      StringBuilder ICAnexo5Detalle = new StringBuilder();

      ICAnexo5Detalle.Append(XmlGenerate.AnexoEstablecimientoICAnexo5Detalle(RFC).ToString());
      if (ICAnexo5Detalle.ToString().Equals(0))
      {
        StringICAnexo5Detalle.AppendFormat("<ICAnexo5Detalle>{0}</ICAnexo5Detalle>", string.Empty);
      }
      else
      {
        StringICAnexo5Detalle.AppendFormat("<ICAnexo5Detalle>{0}</ICAnexo5Detalle>", ICAnexo5Detalle.ToString());
      }

      //-------
      StringBuilder StringICAnexo6 = new StringBuilder();
      StringBuilder ICAnexo6 = new StringBuilder();

      ICAnexo6.Append(XmlGenerate.AnexoEstablecimientoICAnexo6(RFC).ToString());
      if (ICAnexo6.ToString().Equals(0))
      {
        StringICAnexo6.AppendFormat("<ICAnexo6>{0}</ICAnexo6>", string.Empty);
      }
      else
      {
        StringICAnexo6.AppendFormat("<ICAnexo6>{0}</ICAnexo6>", ICAnexo6.ToString());
      }

      // Seven placeholders must stay matched to these seven arguments, whose positions set the
      // order of the annex elements.
      IC.AppendFormat("<AnexosEstablecimientos>{0}{1}{2}{3}{4}{5}{6}</AnexosEstablecimientos>", StringICAnexo1,
                                                                                               StringICAnexo2,
                                                                                               StringICAnexo3,
                                                                                               StringICAnexo4,
                                                                                               StringICAnexo5,
                                                                                               StringICAnexo5Detalle,
                                                                                               StringICAnexo6);
      return IC.ToString();
    }

    /// <summary>
    /// Builds AnexosContribuyentes the same way from four calls, but the emitted tags carry a
    /// Retenedor suffix (ICAnexo1Retenedor to ICAnexo4Retenedor). The local variables reuse the
    /// ICAnexoN names from AnexoEstablecimientos, so the literal tag strings are what name each
    /// output element.
    /// </summary>
    private string AnexoContribuyentes(string RFC)
    {
      StringBuilder IC = new StringBuilder();

      //-------
      StringBuilder StringICAnexo1 = new StringBuilder();
      StringBuilder ICAnexo1 = new StringBuilder();

      ICAnexo1.Append(XmlGenerate.AnexoContribuyentesICAnexo1(RFC).ToString());
      if (ICAnexo1.ToString().Equals(0))
      {
        StringICAnexo1.AppendFormat("<ICAnexo1Retenedor>{0}</ICAnexo1Retenedor>", string.Empty);
      }
      else
      {
        StringICAnexo1.AppendFormat("<ICAnexo1Retenedor>{0}</ICAnexo1Retenedor>", ICAnexo1.ToString());
      }

      //-------
      StringBuilder StringICAnexo2 = new StringBuilder();
      StringBuilder ICAnexo2 = new StringBuilder();

      ICAnexo2.Append(XmlGenerate.AnexoContribuyentesICAnexo2(RFC).ToString());
      if (ICAnexo2.ToString().Equals(0))
      {
        StringICAnexo2.AppendFormat("<ICAnexo2Retenedor>{0}</ICAnexo2Retenedor>", string.Empty);
      }
      else
      {
        StringICAnexo2.AppendFormat("<ICAnexo2Retenedor>{0}</ICAnexo2Retenedor>", ICAnexo2.ToString());
      }

      //-------
      StringBuilder StringICAnexo3 = new StringBuilder();
      StringBuilder ICAnexo3 = new StringBuilder();

      ICAnexo3.Append(XmlGenerate.AnexoContribuyentesICAnexo3(RFC).ToString());
      if (ICAnexo3.ToString().Equals(0))
      {
        StringICAnexo3.AppendFormat("<ICAnexo3Retenedor>{0}</ICAnexo3Retenedor>", string.Empty);
      }
      else
      {
        StringICAnexo3.AppendFormat("<ICAnexo3Retenedor>{0}</ICAnexo3Retenedor>", ICAnexo3.ToString());
      }

      //-------
      StringBuilder StringICAnexo4 = new StringBuilder();
      StringBuilder ICAnexo4 = new StringBuilder();

      ICAnexo4.Append(XmlGenerate.AnexoContribuyentesICAnexo4(RFC).ToString());
      if (ICAnexo4.ToString().Equals(0))
      {
        StringICAnexo4.AppendFormat("<ICAnexo4Retenedor>{0}</ICAnexo4Retenedor>", string.Empty);
      }
      else
      {
        StringICAnexo4.AppendFormat("<ICAnexo4Retenedor>{0}</ICAnexo4Retenedor>", ICAnexo4.ToString());
      }

      // The four withholding annexes are emitted in numeric order, 1 to 4, inside
      // AnexosContribuyentes.
      IC.AppendFormat("<AnexosContribuyentes>{0}{1}{2}{3}</AnexosContribuyentes>", StringICAnexo1,
                                                                                   StringICAnexo2,
                                                                                   StringICAnexo3,
                                                                                   StringICAnexo4);
      return IC.ToString();
    }

  }
}
