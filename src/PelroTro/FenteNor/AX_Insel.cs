/*
 * Models an Insel feature read from XML, with a name and any number of regional-language names.
 * Each regionalsprache element is added to the regionalsprachen collection created in Initialize,
 * and Write_XML outputs all of them after the name.
 */
using System.Xml;

namespace PelroTro.FenteNor {
  public sealed class AX_Insel : AX_FM_BasisGeometrieobjekt {
    public IFM_NAS_StringAttribut name { get; set; }

    /// <summary>
    /// Collects every regionalsprache element that is read, while the regionalsprache property
    /// keeps only the latest one. Write_XML outputs from this collection.
    /// </summary>
    private IFM_NAS_StringAttribute regionalsprachen;
    public IFM_NAS_StringAttribut regionalsprache { get; set; }

    public AX_Insel() : this(true) {
    }

    public AX_Insel(bool leer) : base(leer) {
      Initialize();
    }

    private void Initialize() {
      regionalsprachen = PelroTro.FM_XmlBasis.gml_Object.GetStringAttribute();
    }

    public AX_Insel(XmlReader xmlR) : this(false) {
      ReadXmlNodes("AX_Insel", xmlR);
    }

    public override void AnalyseXML(XmlReader xmlR) {
      switch (xmlR.LocalName) {
        case "name":
          name = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
          break;
        case "regionalsprache":
          regionalsprache = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
            _AlleAttribute.Add(regionalsprache);
            regionalsprachen.Add(regionalsprache);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }
    public override string Objektart => "74004";
    public override string Objekt_Kurzbezeichnung => "";


    public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
      xml_out.AppendLine("<adv:AX_Insel gml:id=\"" + id + "\">");
      base.Write_XML(xml_out,tabs);
      // The name is optional and is skipped when no name element was read.
      if (name != null) name.Write_XML(xml_out,tabs);
      foreach (IFM_NAS_StringAttribut k in regionalsprachen) {
        k.Write_XML(xml_out, tabs);
      }
      xml_out.AppendLine("</adv:AX_Insel>");
    }
  }
}
