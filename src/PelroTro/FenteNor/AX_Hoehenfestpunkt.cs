/*
 * Reads and writes a height fixed point. ordnung is the one coded attribute added here, and
 * LeseQualitaetsangaben supplies the kind of quality data the base class AX_Festpunkt builds for
 * this point type. The class's own output goes through Write_XML_Eigene, and the base class
 * decides where that output lands.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Höhenfestpunkt (Objektart 19002) mit Ordnung und eigenen Qualitätsangaben (Punktstabilität). </summary>
    public sealed class AX_Hoehenfestpunkt : AX_Festpunkt
    {
        public AX_Ordnung_Hoehenfestpunkt ordnung { get; set; }

        public AX_Hoehenfestpunkt() : this(true)
        {
        }

        public AX_Hoehenfestpunkt(bool leer) : base(leer)
        {
            // Created in the constructor every path chains to, so the ordnung case in AnalyseXML
            // only sets the key and Write_XML_Eigene needs no null check.
            ordnung = new AX_Ordnung_Hoehenfestpunkt();
        }

        public AX_Hoehenfestpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Hoehenfestpunkt", xmlR);
        }

        public override string Objektart { get { return "19002"; } }

        protected override FM_NAS_AttributBase LeseQualitaetsangaben(XmlReader xmlR)
        {
            // Returns the height-specific quality object with short name DQH for the base class to
            // use.
            return new AX_DQHoehenfestpunkt(xmlR, "DQH");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "ordnung":
                    ordnung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(ordnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            ordnung.Write_XML(xml_out, tabs);
        }
    }
}
