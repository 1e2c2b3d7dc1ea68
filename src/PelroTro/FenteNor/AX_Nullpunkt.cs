/*
 * Zero point of object type 56002 with one key attribute, artDesNullpunktes. Every constructor
 * path creates that attribute, so AnalyseXML and Write_XML use it without null checks. The
 * attribute class below has an empty shared value list and starts with the key of four spaces.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Nullpunkt (Objektart 56002) mit seiner Art. </summary>
    public sealed class AX_Nullpunkt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_ArtDesNullpunktes_Nullpunkt artDesNullpunktes { get; set; }

        public AX_Nullpunkt() : this(true)
        {
        }

        public AX_Nullpunkt(bool leer) : base(leer)
        {
            // The XmlReader constructor also runs through here via this(false), so the attribute
            // exists before AnalyseXML assigns its key.
            artDesNullpunktes = new AX_ArtDesNullpunktes_Nullpunkt();
        }

        public AX_Nullpunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Nullpunkt", xmlR);
        }

        public override string Objektart { get { return "56002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "artDesNullpunktes")
            {
                // Only the key is replaced; the object itself stays the one created in the
                // constructor.
                artDesNullpunktes.Schlüssel = xmlR.ReadElementContentAsString();
                _AlleAttribute.Add(artDesNullpunktes);
            }
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Nullpunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            // The attribute is always written, even when no artDesNullpunktes element was read, in
            // which case it carries the initial four-space key.
            artDesNullpunktes.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Nullpunkt>");
        }
    }

    /// <summary> artDesNullpunktes von AX_Nullpunkt; der Katalog liegt nicht vor, die Liste ist leer. </summary>
    public sealed class AX_ArtDesNullpunktes_Nullpunkt : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Created once and shared by all instances, with no entries added.
        /// </summary>
        private static readonly IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        public AX_ArtDesNullpunktes_Nullpunkt() : this("    ")
        {
        }

        private AX_ArtDesNullpunktes_Nullpunkt(string schlüssel) : base(schlüssel, "artDesNullpunktes", "ART")
        {
            InterneListe = Liste;
        }
    }
}
