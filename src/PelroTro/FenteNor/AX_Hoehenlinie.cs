/*
 * Reads and writes a contour line with one real-valued height. Unlike the coded attributes in
 * sibling classes, the height is not created in the constructors; it stays null until a
 * hoeheVonHoehenlinie element is read.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Höhenlinie (Objektart 61008) mit ihrer Höhe. </summary>
    public sealed class AX_Hoehenlinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public IFM_NAS_RealAttribut hoeheVonHoehenlinie { get; set; }

        public AX_Hoehenlinie() : this(true)
        {
        }

        public AX_Hoehenlinie(bool leer) : base(leer)
        {
        }

        public AX_Hoehenlinie(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Hoehenlinie", xmlR);
        }

        public override string Objektart { get { return "61008"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "hoeheVonHoehenlinie")
            {
                // Replaces any earlier value, so a second height element wins. The new attribute
                // is also added to the collected attributes.
                hoeheVonHoehenlinie = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHL");
                _AlleAttribute.Add(hoeheVonHoehenlinie);
            }
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Hoehenlinie gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // Needed because the height may never have been read; in that case the element is left
            // out.
            if (hoeheVonHoehenlinie != null)
                hoeheVonHoehenlinie.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Hoehenlinie>");
        }
    }
}
