/*
 * Models a Landschaft feature with a landscape type key, an optional name and any number of
 * regional-language names, which is read from XML and written back. Initialize creates the type
 * key and the regionalsprachen collection, so both exist before AnalyseXML fills them, and
 * Write_XML can output the type without a null check.
 */
using System.Xml;

namespace PelroTro.FenteNor {
  public sealed class AX_Landschaft : AX_FM_BasisGeometrieobjekt {
    public IFM_NAS_SchlüsselWerte landschaftstyp { get; set; }
    public IFM_NAS_StringAttribut name { get; set; }

    private IFM_NAS_StringAttribute regionalsprachen;
    public IFM_NAS_StringAttribut regionalsprache { get; set; }

    public AX_Landschaft() : this(true) {
    }

    public AX_Landschaft(bool leer) : base(leer) {
      Initialize();
    }

    private void Initialize() {
      landschaftstyp = new AX_Landschaftstyp();
      regionalsprachen = PelroTro.FM_XmlBasis.gml_Object.GetStringAttribute();

    }

    public AX_Landschaft(XmlReader xmlR) : this(false) {
      ReadXmlNodes("AX_Landschaft", xmlR);
    }


    public override void AnalyseXML(XmlReader xmlR) {
      switch (xmlR.LocalName) {
        case "landschaftstyp":
          // A repeated landschaftstyp element overwrites the key but adds the same object to
          // _AlleAttribute again.
          landschaftstyp.Schlüssel = xmlR.ReadElementContentAsString();
            _AlleAttribute.Add(landschaftstyp);
          break;
        case "name":
          name = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
          break;
        case "regionalsprache":
          regionalsprache = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
            _AlleAttribute.Add(regionalsprache);
            // The property keeps only the last entry, while the collection keeps every entry for
            // Write_XML.
            regionalsprachen.Add(regionalsprache);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public override string Objektart => "74001";
    public override string Objekt_Kurzbezeichnung => "";


    public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
      xml_out.AppendLine("<adv:AX_Landschaft gml:id=\"" + id + "\">");
      base.Write_XML(xml_out,tabs);
      landschaftstyp.Write_XML(xml_out,tabs);
      if (name != null) name.Write_XML(xml_out,tabs);
      foreach (IFM_NAS_StringAttribut v in regionalsprachen) {
        v.Write_XML(xml_out, tabs);
      }
      xml_out.AppendLine("</adv:AX_Landschaft>");
    }
  }
}
