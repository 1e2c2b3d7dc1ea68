/*
 * Models object type 21004, with two relations, beziehtSichAuf and haengtAn. Both relations are
 * created in the constructor through GetFM_NAS_Relation, so neither is ever null. AnalyseXML hands
 * each matching element to its relation's Read_NAS_Relations and sends every other element to the
 * base class. Write_XML writes the base content and then both relations every time.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Verwaltung einer Buchungsstelle (Objektart 21004) durch eine Person. </summary>
    public sealed class AX_Verwaltung : AA_Objekt
    {
        public IFM_NAS_Relation beziehtSichAuf { get; set; }
        public IFM_NAS_Relation haengtAn { get; set; }

        public AX_Verwaltung() : this(true)
        {
        }

        public AX_Verwaltung(bool leer) : base(leer)
        {
            // Creating the relations before ReadXmlNodes runs lets AnalyseXML read straight into
            // them.
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
            haengtAn = GetFM_NAS_Relation("haengtAn");
        }

        public AX_Verwaltung(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Verwaltung", xmlR);
        }

        public override string Objektart { get { return "21004"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "beziehtSichAuf":
                    // Relations are kept only in their own properties and are not added to
                    // _AlleAttribute.
                    beziehtSichAuf.Read_NAS_Relations(xmlR);
                    break;
                case "haengtAn":
                    haengtAn.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Verwaltung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // beziehtSichAuf is always written before haengtAn, whatever order the elements were
            // read in.
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            haengtAn.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Verwaltung>");
        }
    }
}
