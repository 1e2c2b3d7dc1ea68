/*
 * Locality of object type 52001 with a name (NAM) and a second name (ZNM), both read as string
 * attributes and registered in _AlleAttribute. Every other element goes to the base. Write_XML
 * nests the base output one tab deeper inside an element carrying the gml:id, then writes the
 * names that are present.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Ortslage (Objektart 52001) mit Name und Zweitname. </summary>
    public sealed class AX_Ortslage : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public IFM_NAS_StringAttribut name { get; set; }
        public IFM_NAS_StringAttribut zweitname { get; set; }

        public AX_Ortslage() : this(true)
        {
        }

        public AX_Ortslage(bool leer) : base(leer)
        {
        }

        public AX_Ortslage(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Ortslage", xmlR);
        }

        public override string Objektart { get { return "52001"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "name":
                    // The string attribute comes from the gml_Object factory, which reads it from
                    // the current element.
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                default:
                    // Other elements go to the base class so that the inherited fields and
                    // geometry are still read.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Ortslage gml:id=\"" + id + "\">");
            // The base content sits one tab deeper than the opening tag, at the same level as the
            // names that follow.
            base.Write_XML(xml_out, tabs + "\t");
            // Either name stays null when its element was missing, so each is written only when
            // present.
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            if (zweitname != null)
                zweitname.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Ortslage>");
        }
    }
}
