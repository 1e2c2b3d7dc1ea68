/*
 * Models a Baublock feature that is read from an XML element, written back as an adv:AX_Baublock
 * element, and given presentation signatures chosen from its art key. Every constructor runs
 * Initialize first, so art already exists when AnalyseXML stores its key and when Write_XML and
 * PosSignatur read it.
 */
using System.Xml;

namespace PelroTro.FenteNor {
  public sealed class AX_Baublock : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_BauBlock {
    public IFM_NAS_StringAttribut baublockbezeichnung { get; set; }

    public AX_Art_Baublock art { get; set; }

    public AX_Baublock() : this(true) {
    }

    public AX_Baublock(bool leer) : base(leer) {
      Initialize();
    }

    private void Initialize() {
      art = new AX_Art_Baublock();
    }

    /// <summary>
    /// Initialize runs through this(false) before ReadXmlNodes, so the art case in AnalyseXML finds
    /// an object whose Schlüssel it can set.
    /// </summary>
    public AX_Baublock(XmlReader xmlR) : this(false) {
      ReadXmlNodes("AX_Baublock", xmlR);
    }


    public override void AnalyseXML(XmlReader xmlR) {
      switch (xmlR.LocalName) {
        case "baublockbezeichnung":
          baublockbezeichnung = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBZ");
            _AlleAttribute.Add(baublockbezeichnung);
          break;
        case "art":
          art.Schlüssel = xmlR.ReadElementContentAsString();
            _AlleAttribute.Add(art);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public override string Objektart => "75001";
    public override string Objekt_Kurzbezeichnung => "";


    public override SOLDEVAN_SignaturNummern PosSignatur {
      get {
        SOLDEVAN_SignaturNummern f = new SOLDEVAN_SignaturNummern();
        f.LinienSignaturName = "2507";
        if (art != null) {
          f.LinienSignaturName = "2507";
          switch (art.Schlüssel) {
            case "1000":
            case "2000":
              f.LinienSignaturName = "2001";
              f.FlächenSignaturName = "1003";
              f.SchriftSignaturName = "4070";
              break;
            default:
              NAS_Utility.ReportErrorMessages(Objektart + string.Format(" PTO Art {0} id {1}", art.Schlüssel, id));
              break;
          }
        }

        return f;
      }
    }


    public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
      xml_out.AppendLine("<adv:AX_Baublock gml:id=\"" + id + "\">");
      base.Write_XML(xml_out,tabs);
      if (baublockbezeichnung != null) baublockbezeichnung.Write_XML(xml_out,tabs);
      // No null check is needed here because Initialize creates art in every constructor, unlike
      // the optional baublockbezeichnung.
      art.Write_XML(xml_out,tabs);
      xml_out.AppendLine("</adv:AX_Baublock>");
    }

    public override void Accept(IFeatureMemberVisitorInterface visitor) {
      visitor.Visit((IAX_BauBlock)this);
    }
  }
}
