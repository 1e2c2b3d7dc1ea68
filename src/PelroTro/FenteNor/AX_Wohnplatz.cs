/*
 * Models a Wohnplatz feature with a name, an optional second name and any number of
 * regional-language names, which is read from XML and written back. It also supplies its own
 * presentation: a fixed point signature 6000 with line signature 1704, and text signature 4200,
 * whose content depends on the requested art code. Regional-language names are gathered in a
 * collection created in Initialize and written in the order they were read, after name and
 * zweitname.
 */
using System.Xml;

namespace PelroTro.FenteNor {
  public sealed class AX_Wohnplatz : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
    public IFM_NAS_StringAttribut name { get; set; }
    public IFM_NAS_StringAttribut zweitname { get; set; }

    private IFM_NAS_StringAttribute regionalsprachen;
    public IFM_NAS_StringAttribut regionalsprache { get; set; }

    public AX_Wohnplatz() : this(true) {
    }

    public AX_Wohnplatz(bool leer) : base(leer) {
      Initialize();
    }

    private void Initialize() {
      regionalsprachen = PelroTro.FM_XmlBasis.gml_Object.GetStringAttribute();
    }

    public AX_Wohnplatz(XmlReader xmlR) : this(false) {
      ReadXmlNodes("AX_Wohnplatz", xmlR);
    }


    public override void AnalyseXML(XmlReader xmlR) {
      switch (xmlR.LocalName) {
        case "name":
          name = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
          break;
        case "zweitname":
          zweitname = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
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


    public override string Objektart => "74005";
    public override string Objekt_Kurzbezeichnung => "";


    /// <summary>
    /// Returns signature 6000 whatever art is passed, which matches PunktSignaturName in
    /// PosSignatur.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string art) {
      return new PPO_Signatur {
        Signatur = "6000"
      };
    }


    public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
      xml_out.AppendLine("<adv:AX_Wohnplatz gml:id=\"" + id + "\">");
      base.Write_XML(xml_out,tabs);
      if (name != null) name.Write_XML(xml_out,tabs);
      if (zweitname != null) zweitname.Write_XML(xml_out,tabs);
      foreach (IFM_NAS_StringAttribut f in regionalsprachen) {
        f.Write_XML(xml_out, tabs);
      }
      xml_out.AppendLine("</adv:AX_Wohnplatz>");
    }


    public override SOLDEVAN_SignaturNummern PosSignatur {
      get {
        SOLDEVAN_SignaturNummern f = new SOLDEVAN_SignaturNummern();
        f.LinienSignaturName = "1704";
        f.PunktSignaturName = "6000";
        return f;
      }
    }

    /// <summary>
    /// Every branch uses signature 4200. NAM and ZNM take their text from name or zweitname, and
    /// the text stays unset when that element was not read. Any other code, such as RGS, is
    /// reported without text.
    /// </summary>
    public override PTO_Signatur GetPtoSignatur(string art) {
      PTO_Signatur t = default(PTO_Signatur);
      switch (art) {
        case "NAM":
          t.Signatur = "4200";
          if (name != null) t.Schriftinhalt = name.Text;
          break;
        case "ZNM":
          t.Signatur = "4200";
          if (zweitname != null) t.Schriftinhalt = zweitname.Text;
          break;
        default:
          t.Signatur = "4200";
          ReportGetPtosignatur(art, t);
          break;
      }
      return t;
    }
  }
}
