/*
 * Object type 75002 with no attributes of its own. The geometry base class reads and writes all of
 * its content. This class supplies the element name for reading and writing and gives the type
 * number.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Wirtschaftliche Einheit (Objektart 75002): nur die Angaben der Geometrieobjekte. </summary>
    public sealed class AX_WirtschaftlicheEinheit : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_WirtschaftlicheEinheit() : this(true)
        {
        }

        public AX_WirtschaftlicheEinheit(bool leer) : base(leer)
        {
        }

        public AX_WirtschaftlicheEinheit(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_WirtschaftlicheEinheit", xmlR);
        }

        public override string Objektart { get { return "75002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_WirtschaftlicheEinheit gml:id=\"" + id + "\">");
            // The base content is written one tab deeper, inside the element that carries the gml
            // id.
            base.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_WirtschaftlicheEinheit>");
        }
    }
}
