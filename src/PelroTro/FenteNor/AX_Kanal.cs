/*
 * Reads and writes a canal with a coded condition. The condition object exists from construction
 * on. AnalyseXML only sets its key from the element text and registers it, and Write_XML_Eigene
 * writes it whether or not a zustand element was read.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Kanal (Objektart 44003) mit seinem Zustand. </summary>
    public sealed class AX_Kanal : AX_BenanntesZUSO
    {
        public AX_Zustand_Kanal zustand { get; set; }

        public AX_Kanal() : this(true)
        {
        }

        public AX_Kanal(bool leer) : base(leer)
        {
            zustand = new AX_Zustand_Kanal();
        }

        public AX_Kanal(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Kanal", xmlR);
        }

        public override string Objektart { get { return "44003"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "zustand")
            {
                zustand.Schlüssel = xmlR.ReadElementContentAsString();
                _AlleAttribute.Add(zustand);
            }
            else
                base.AnalyseXML(xmlR);
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            zustand.Write_XML(xml_out, tabs);
        }
    }
}
