/*
 * Models object type 19006, a sketch with a sketch type and a sketch name. AnalyseXML fills
 * skizzenart or skizzenname by element name, records each in _AlleAttribute, and passes any other
 * element to the base class. Write_XML writes the base content and then both attributes inside the
 * element.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Skizze zu einem Punkt (Objektart 19006): Skizzenart und Skizzenname. </summary>
    public sealed class AX_Skizze : AA_Objekt
    {
        public AX_Skizzenart_Skizze skizzenart { get; set; }
        public IFM_NAS_StringAttribut skizzenname { get; set; }

        public AX_Skizze() : this(true)
        {
        }

        public AX_Skizze(bool leer) : base(leer)
        {
            // skizzenart is created before reading, so its key can be assigned and it can be
            // written without a null check.
            skizzenart = new AX_Skizzenart_Skizze();
        }

        public AX_Skizze(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Skizze", xmlR);
        }

        public override string Objektart { get { return "19006"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "skizzenart":
                    // Only the key text is stored in the existing object; a second skizzenart
                    // element overwrites the key.
                    skizzenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(skizzenart);
                    break;
                case "skizzenname":
                    skizzenname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SKN");
                    _AlleAttribute.Add(skizzenname);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Skizze gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // skizzenart is always written, even when no key was read; skizzenname only when it is
            // not null.
            skizzenart.Write_XML(xml_out, tabs + "\t");
            if (skizzenname != null)
                skizzenname.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Skizze>");
        }
    }
}
