/*
 * Group of persons, object type 21002, that adds one relation, bestehtAus, to AA_Objekt. The
 * relation is created in the constructor, then filled from every bestehtAus element during
 * reading. It is always written after the base content inside an element carrying the gml:id.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Gruppe von Personen (Objektart 21002), die unter einem Ordnungsbegriff zusammengefasst sind. </summary>
    public sealed class AX_Personengruppe : AA_Objekt
    {
        public IFM_NAS_Relation bestehtAus { get; set; }

        public AX_Personengruppe() : this(true)
        {
        }

        public AX_Personengruppe(bool leer) : base(leer)
        {
            // The XmlReader constructor also runs through here, so the relation exists before
            // AnalyseXML reads into it and before Write_XML writes it.
            bestehtAus = GetFM_NAS_Relation("bestehtAus");
        }

        public AX_Personengruppe(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Personengruppe", xmlR);
        }

        public override string Objektart { get { return "21002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "bestehtAus")
                bestehtAus.Read_NAS_Relations(xmlR);
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Personengruppe gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // The relation is written even when no bestehtAus element was read.
            bestehtAus.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Personengruppe>");
        }
    }
}
