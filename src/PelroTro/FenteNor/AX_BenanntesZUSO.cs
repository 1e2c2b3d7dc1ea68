/*
 * Shares the reading and writing of the naming attributes among the named composite objects.
 * AnalyseXML stores name, zweitname, bezeichnung and gewaesserkennzahl as string attributes,
 * registers each in _AlleAttribute and forwards all other elements to AA_ZUSO. Write_XML wraps the
 * output in an element named after Objekt_Klassenname and writes the base content and the naming
 * attributes that are present. It then calls Write_XML_Eigene so a subclass can append its own
 * attributes before the closing tag.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Gemeinsames der zusammengesetzten Objekte mit Namen (Wasserlauf, Kanal, Hafen, Schleuse,
    /// Netzknoten): Name, Zweitname, Bezeichnung und bei den Gewässern die Gewässerkennzahl.
    /// </summary>
    public abstract class AX_BenanntesZUSO : AA_ZUSO
    {
        /// <summary>
        /// All four stay null until the matching element is read, and Write_XML skips any that are
        /// null.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }
        public IFM_NAS_StringAttribut bezeichnung { get; set; }
        public IFM_NAS_StringAttribut gewaesserkennzahl { get; set; }

        protected AX_BenanntesZUSO(bool leer) : base(leer)
        {
        }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "gewaesserkennzahl":
                    gewaesserkennzahl = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GWK");
                    _AlleAttribute.Add(gewaesserkennzahl);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Using Objekt_Klassenname instead of a fixed tag lets every subclass reuse this
            // method, and the opening and closing tags always match.
            xml_out.AppendLine(tabs + "<" + Objekt_Klassenname + " gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            if (zweitname != null)
                zweitname.Write_XML(xml_out, tabs + "\t");
            if (bezeichnung != null)
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            if (gewaesserkennzahl != null)
                gewaesserkennzahl.Write_XML(xml_out, tabs + "\t");
            // Subclass attributes therefore always follow the four naming attributes; the default
            // hook writes nothing.
            Write_XML_Eigene(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + Objekt_Klassenname + ">");
        }

        /// <summary> Die weiteren Attribute der Objektart. </summary>
        protected virtual void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
        }
    }
}
