/*
 * Holds a postal address part made of four optional string attributes, read from XML and written
 * back. The reader constructor lets the base consume the reader first and then calls the inherited
 * ReadXmlNodes with the element name "AX_Post". AnalyseXML builds an attribute for each recognised
 * local name and passes anything else to the base. Write_XML emits only the attributes that were
 * set.
 */
using PelroTro.FM_XmlBasis;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class AX_Post : FM_NAS_AttributBase
    {
        public IFM_NAS_StringAttribut postleitzahl { get; set; }
        public IFM_NAS_StringAttribut ortsnamePost { get; set; }
        public IFM_NAS_StringAttribut zusatzOrtsname { get; set; }
        public IFM_NAS_StringAttribut strassenname { get; set; }

        /// <summary>
        /// Leaves all four attributes null, so Write_XML emits only the two pairs of wrapper
        /// elements.
        /// </summary>
        public AX_Post()
        {
        }
        public AX_Post(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
            // Hier nun der Inhalt der AX_Klasse
            // Ich gehe davon aus, dass der Reader auf dem ersten Unterobjekt seht
            // Immer wieder bis das Objekt endet
            ReadXmlNodes("AX_Post", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            // A repeated element replaces the attribute created earlier, so only the last
            // occurrence is kept.
            switch (xmlR.LocalName)
            {
                case "postleitzahl":
                    postleitzahl = new FM_NAS_StringAttribut(xmlR, "PLZ");
                    break;
                case "ortsnamePost":
                    ortsnamePost = new FM_NAS_StringAttribut(xmlR, "ONM");
                    break;
                case "zusatzOrtsname":
                    zusatzOrtsname = new FM_NAS_StringAttribut(xmlR, "ZON");
                    break;
                case "strassenname":
                    strassenname = new FM_NAS_StringAttribut(xmlR, "STN");
                    break;
                default:
                    // testen ob basisAttribute, wenn wir schon hier sind
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #region Initialisierungen
        public string Objektart { get { return "12007"; } }
        public string Objekt_Kurzbezeichnung { get { return ""; } }
        #endregion Initialisierungen

        #region FM_NAS_AttributBase

        /// <summary>
        /// Writes the outer xmlBezeichnung element, AX_Post one tab deeper, and each non-null
        /// attribute two tabs deeper. For example, with tabs "\t" the attributes start at three
        /// tabs.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<AX_Post>");
            if (postleitzahl != null) postleitzahl.Write_XML(xml_out, tabs + "\t\t");
            if (ortsnamePost != null) ortsnamePost.Write_XML(xml_out, tabs + "\t\t");
            if (zusatzOrtsname != null) zusatzOrtsname.Write_XML(xml_out, tabs + "\t\t");
            if (strassenname != null) strassenname.Write_XML(xml_out, tabs + "\t\t");
            xml_out.AppendLine(tabs + "\t</AX_Post>");
            xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");

        }
        #endregion FM_NAS_AttributBase

    }
}
