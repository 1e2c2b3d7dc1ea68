/*
 * Represents a special structure point. Reading, including each sonstigeEigenschaft, is inherited
 * from AX_BesondererPunkt, and this class adds its Objektart and writes the
 * AX_BesondererBauwerkspunkt element around the inherited content.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Besonderer Bauwerkspunkt (Objektart 51011) mit seinen sonstigen Eigenschaften. </summary>
    public sealed class AX_BesondererBauwerkspunkt : AX_BesondererPunkt
    {
        public AX_BesondererBauwerkspunkt() : this(true)
        {
        }

        public AX_BesondererBauwerkspunkt(bool leer) : base(leer)
        {
        }

        public AX_BesondererBauwerkspunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BesondererBauwerkspunkt", xmlR);
        }

        public override string Objektart { get { return "51011"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_BesondererBauwerkspunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // The properties come after the base content, one element per entry in
            // sonstigeEigenschaften; an empty collection writes nothing extra.
            foreach (IFM_NAS_StringAttribut eigenschaft in sonstigeEigenschaften)
                eigenschaft.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_BesondererBauwerkspunkt>");
        }
    }
}
