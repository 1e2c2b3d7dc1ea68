/*
 * Punktort of object type 14004. All content is read and written by AX_Punktort; this class only
 * names the element for ReadXmlNodes, supplies the type number and wraps the base output in its
 * own tag.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    // entspricht 14004 AX_PunktortTA
    /// <summary> Punktort eines Grenzpunkts (Punktort TA), aufgebaut wie AX_PunktortAG. </summary>
    public sealed class AX_PunktortTA : AX_Punktort
    {
        public AX_PunktortTA() : this(true)
        {
        }

        public AX_PunktortTA(bool leer) : base(leer)
        {
        }

        public AX_PunktortTA(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_PunktortTA", xmlR);
        }

        public override string Objektart
        {
            get { return "14004"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_PunktortTA gml:id=\"" + id + "\">");
            // Putting the tab in front of tabs gives the same indentation as appending it, as long
            // as tabs holds only tab characters.
            base.Write_XML(xml_out, "\t" + tabs);
            xml_out.AppendLine(tabs + "</AX_PunktortTA>");
        }
    }
}
