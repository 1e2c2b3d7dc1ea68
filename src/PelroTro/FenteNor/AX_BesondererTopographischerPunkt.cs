/*
 * Represents a special topographic point. Its reading, including each sonstigeEigenschaft, comes
 * from AX_BesondererPunkt, and this class adds only its Objektart and the writing of the
 * AX_BesondererTopographischerPunkt element.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Besonderer topographischer Punkt (Objektart 61009) mit seinen sonstigen Eigenschaften. </summary>
    public sealed class AX_BesondererTopographischerPunkt : AX_BesondererPunkt
    {
        public AX_BesondererTopographischerPunkt() : this(true)
        {
        }

        public AX_BesondererTopographischerPunkt(bool leer) : base(leer)
        {
        }

        public AX_BesondererTopographischerPunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BesondererTopographischerPunkt", xmlR);
        }

        public override string Objektart { get { return "61009"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_BesondererTopographischerPunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Each stored sonstigeEigenschaft is written after the base content, so a point
            // without any produces only the base content inside its element.
            foreach (IFM_NAS_StringAttribut eigenschaft in sonstigeEigenschaften)
                eigenschaft.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_BesondererTopographischerPunkt>");
        }
    }
}
