/*
 * Models a small landscape part with an optional landscape type and name, which is read from XML
 * and written back, and supplies its own presentation signatures. There is no Initialize, so
 * landschaftstyp is created only when its element is read and stays null otherwise; every method
 * that reads it checks for null first. The signature methods build their values from Objektart,
 * the requested art code and the type key.
 */
using System.Xml;

namespace PelroTro.FenteNor {
  public sealed class AX_KleinraeumigerLandschaftsteil : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_KleinraeumigerLandschaftsteil {
    public AX_Landschaftstyp landschaftstyp { get; set; }
    public IFM_NAS_StringAttribut name { get; set; }

    public AX_KleinraeumigerLandschaftsteil() : this(true) {
    }

    public AX_KleinraeumigerLandschaftsteil(bool leer) : base(leer) {
    }

    public AX_KleinraeumigerLandschaftsteil(XmlReader xmlR) : this(false) {
      ReadXmlNodes("AX_KleinraeumigerLandschaftsteil", xmlR);
    }


    public override void AnalyseXML(XmlReader xmlR) {
      switch (xmlR.LocalName) {
        case "landschaftstyp":
          // The object is created on first use because the constructors leave landschaftstyp null.
          if (landschaftstyp == null) landschaftstyp = new AX_Landschaftstyp();
          landschaftstyp.Schlüssel = xmlR.ReadElementContentAsString();
            _AlleAttribute.Add(landschaftstyp);
          break;
        case "name":
          name = PelroTro.FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
            _AlleAttribute.Add(name);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public override string Objektart => "74002";
    public override string Objekt_Kurzbezeichnung => "";


    public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
      xml_out.AppendLine("<adv:AX_KleinraeumigerLandschaftsteil gml:id=\"" + id + "\">");
      base.Write_XML(xml_out,tabs);
      if (landschaftstyp != null) landschaftstyp.Write_XML(xml_out,tabs);
      if (name != null) name.Write_XML(xml_out,tabs);
      xml_out.AppendLine("</adv:AX_KleinraeumigerLandschaftsteil>");
    }

    public override void Accept(IFeatureMemberVisitorInterface visitor) {
      visitor.Visit((IAX_KleinraeumigerLandschaftsteil)this);
    }
    public override bool IsPtoSignatur => true;

    public override SOLDEVAN_SignaturNummern PosSignatur {
      get {
        SOLDEVAN_SignaturNummern f = new SOLDEVAN_SignaturNummern();
        return f;
      }
    }


    public override PPO_Signatur GetPpoSignatur(string art) {
      // Three blanks as art mean that no code was given, and they are replaced by LTY. With no
      // type read, the key part is also LTY, so a blank call yields 74002_LTY_LTY.
      if (art == "   ") art = "LTY";
      PPO_Signatur p = default(PPO_Signatur);
      string l;
      if (landschaftstyp != null) { l = landschaftstyp.Schlüssel; } else { l = "LTY"; }
      p.Signatur = Objektart + "_" + art + "_" + l;
      return p;
    }
    
    public override PTO_Signatur GetPtoSignatur(string art) {
      PTO_Signatur t = default(PTO_Signatur);
      t.Signatur = "4206";
      // Signature 4206 is used in every case. LTP takes the type's Beschreibung as its text and
      // NAM takes the name text. Any other code is reported together with the text value left
      // unset.
      switch (art) {
        case "LTP":
          if (landschaftstyp != null) {
            t.Schriftinhalt = landschaftstyp.Beschreibung;
            t.Signatur = "4206";
          }
          break;
        case "NAM":
          if (name != null) t.Schriftinhalt = name.Text;
          break;
        default:
          ReportGetPtosignatur(art, t);
          break;
      }
      return t;
    }
  }
}
