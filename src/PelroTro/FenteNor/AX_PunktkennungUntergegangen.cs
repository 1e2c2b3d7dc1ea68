/*
 * Models object type 16002, reading it from XML and writing it back in the same shape. The
 * XmlReader constructor first chains through this(false), which creates the art key attribute with
 * element name "art" and short name "ART". ReadXmlNodes then passes each child element to
 * AnalyseXML. AnalyseXML fills punktkennung or art, records each in _AlleAttribute, and hands
 * every other element to the base class. Write_XML writes the base content inside the element and
 * then the two own attributes, one tab deeper.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Punktkennung eines untergegangenen Punktes (Objektart 16002) mit der Art der Punktkennung. </summary>
    public sealed class AX_PunktkennungUntergegangen : AA_Objekt
    {
        public IFM_NAS_StringAttribut punktkennung { get; set; }
        public AX_Art_Punktkennung art { get; set; }

        public AX_PunktkennungUntergegangen() : this(true)
        {
        }

        /// <summary>
        /// Hier steht die Liste im Element "art" mit der Kurzbezeichnung "ART".
        /// </summary>
        public AX_PunktkennungUntergegangen(bool leer) : base(leer)
        {
            // art is created in both constructor paths, so AnalyseXML can set its key and
            // Write_XML can write it without a null check.
            art = new AX_Art_Punktkennung();
            art.xmlBezeichnung = "art";
            art.KurzBezeichnung = "ART";
        }

        public AX_PunktkennungUntergegangen(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_PunktkennungUntergegangen", xmlR);
        }

        public override string Objektart { get { return "16002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "punktkennung":
                    punktkennung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PKN");
                    _AlleAttribute.Add(punktkennung);
                    break;
                case "art":
                    // Only the key text is taken into the existing art object, so a repeated art
                    // element overwrites the key.
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_PunktkennungUntergegangen gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // punktkennung stays null unless the element was read; art is written even when no key
            // was read.
            if (punktkennung != null)
                punktkennung.Write_XML(xml_out, tabs + "\t");
            art.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_PunktkennungUntergegangen>");
        }
    }
}
