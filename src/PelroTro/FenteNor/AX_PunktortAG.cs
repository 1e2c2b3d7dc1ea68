/*
 * Adds the AX_PunktortAG element layer on top of AX_Punktort. It supplies a fixed type code 14002
 * and an empty short name, reads through ReadXmlNodes under that element name, and writes by
 * wrapping the base output in its own start and end tags.
 */
using System.Text;
using System.Xml;



namespace PelroTro.FenteNor
{
    // entspricht 14002 AX_PunktortAG
    /// <summary>Punktort</summary>
    /// <remarks>Punktort (mit amtlichem Koordinatenwert).</remarks>
    /// <element name="position" type="gml:PointPropertyType">
    /// <texbezug>{AX_PunktortAG.position}</texbezug>
    /// <name>position</name>
    /// <cardinality>1</cardinality>
    /// <definition>Punktkoordinaten.</definition>
    /// </element>
    public sealed partial class AX_PunktortAG : AX_Punktort
    {
        public AX_PunktortAG():this(true)
        {
        }


        public AX_PunktortAG(bool leer):base(leer)
        {
        }



        public AX_PunktortAG(XmlReader xmlR)
            : this(false)
        {
            // This runs only after this(false) and the base constructor have finished, so the
            // parsed values land on an already built object.
            ReadXmlNodes("AX_PunktortAG", xmlR);
        }


        public override string Objektart
        {
            get { return "14002"; }
        }


        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }


        public override void AnalyseXML(System.Xml.XmlReader xmlR)
        {
            base.AnalyseXML(xmlR);
        }



        override public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_PunktortAG gml:id=\"" + id + "\">");
            // The children get one extra tab so they nest inside the start and end tags written on
            // the lines around this call.
            base.Write_XML(xml_out, "\t" + tabs);
            xml_out.AppendLine(tabs + "</AX_PunktortAG>");
        }
    }
}
