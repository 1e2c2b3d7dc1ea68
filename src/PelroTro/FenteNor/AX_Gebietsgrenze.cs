/*
 * Models a Gebietsgrenze feature on top of AX_Gebiet. Its one extra attribute, the boundary-type
 * key, is created in Initialize, filled from the artDerGebietsgrenze element, and written after
 * the base content.
 */
using System.Xml;

namespace PelroTro.FenteNor {
  public sealed class AX_Gebietsgrenze : AX_Gebiet {
    public IFM_NAS_SchlüsselWerte artDerGebietsgrenze { get; set; }

    public AX_Gebietsgrenze() : this(true) {
    }

    public AX_Gebietsgrenze(bool leer) : base(leer) {
      Initialize();
    }

    private void Initialize() {
      artDerGebietsgrenze = new AX_ArtDerGebietsgrenze_Gebietsgrenze();
    }

    public AX_Gebietsgrenze(XmlReader xmlR) : this(false) {
      ReadXmlNodes("AX_Gebietsgrenze", xmlR);
    }


    public override void AnalyseXML(XmlReader xmlR) {
      switch (xmlR.LocalName) {
        case "artDerGebietsgrenze":
          // This only sets the key on the object that Initialize created, so that object must
          // exist before ReadXmlNodes runs. It is also recorded in _AlleAttribute.
          artDerGebietsgrenze.Schlüssel = xmlR.ReadElementContentAsString();
            _AlleAttribute.Add(artDerGebietsgrenze);
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public override string Objektart => "75009";
    public override string Objekt_Kurzbezeichnung => "";


    public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) {
      xml_out.AppendLine("<AX_Gebietsgrenze gml:id=\"" + id + "\">");
      base.Write_XML(xml_out,tabs);
      artDerGebietsgrenze.Write_XML(xml_out,tabs);
      xml_out.AppendLine("</AX_Gebietsgrenze>");
    }
  }
}
