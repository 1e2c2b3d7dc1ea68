/*
 * Reads and writes a topographic line object and turns its liniendarstellung code into line and
 * text signatures. The XmlReader constructor first runs Initialize, then ReadXmlNodes, which hands
 * each child element to AnalyseXML. Elements other than liniendarstellung and sonstigeEigenschaft
 * go to the base class. PosSignatur maps the code to a line signature, and GetPtoSignatur chooses
 * a text signature from the requested art.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_TopographischeLinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Eigene Attribut

        /// <summary>
        /// liniendarstellung[1]
        /// </summary>
        public AX_Liniendarstellung_TopographischeLinie liniendarstellung { get; set; }

        /// <summary>
        /// <para>[0..1]</para>
        /// </summary>
        public IFM_NAS_StringAttribut sonstigeEigenschaft { get; set; }

        #endregion

        #region Initialisierung 

        public AX_TopographischeLinie() : this(true) { }

        public AX_TopographischeLinie(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Only liniendarstellung is created up front. sonstigeEigenschaft stays null unless
            // the input contains that element, which is why Write_XML checks it.
            liniendarstellung = new AX_Liniendarstellung_TopographischeLinie();
        }

        public AX_TopographischeLinie(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_TopographischeLinie", xmlR);
        }

        #endregion

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "liniendarstellung":
                    // Unlike in the building feature class, the code object is not added to
                    // _AlleAttribute here.
                    liniendarstellung.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "sonstigeEigenschaft":
                    // If the element occurs more than once, each later one replaces the earlier
                    // value, so only the last is kept.
                    sonstigeEigenschaft = GetFM_NAS_StringAttribut(xmlR, "SOE");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// eine topographische Linie ist die (nicht übermittelnde) Teilfläche einer Tatsächlichen Nutzung.
        /// </summary>
        public override string Objektart
        {
            get { return "91002"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Es werden einzelne Attribute ausgegeben
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The tags carry the adv: prefix and no tabs prefix. The child parts are written with
            // tabs unchanged.
            xml_out.AppendLine("<adv:AX_TopographischeLinie gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            liniendarstellung.Write_XML(xml_out, tabs);
            if (sonstigeEigenschaft != null)
            {
                sonstigeEigenschaft.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</adv:AX_TopographischeLinie>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern signaturNummern = new SOLDEVAN_SignaturNummern();

                string Liniendarstellung;
                // If no key was ever set, 9999 stands in, so files with too little data still get
                // a line signature.
                if (liniendarstellung.IsSchlüssel)
                { Liniendarstellung = liniendarstellung.Schlüssel; }
                else
                { Liniendarstellung = "9999"; }   // Passt nicht zum Objektartenkatalog, ist aber eine gültige Vorgabe für unterbestimmte Dateien

                // Example: key 2000 gives 2006. A missing key becomes 9999 and gives 2008, the
                // same as 3000. Any other key, such as 4000, matches no branch and leaves
                // LinienSignaturName at its default.
                if (Liniendarstellung == "1000")
                {
                    // durchgezogen
                    signaturNummern.LinienSignaturName = "2001";
                }
                else if (Liniendarstellung == "2000")
                {
                    // gestrichelt lang
                    signaturNummern.LinienSignaturName = "2006";
                }
                else if (Liniendarstellung == "3000")
                {
                    // gestrichelt kurz
                    signaturNummern.LinienSignaturName = "2008";
                }
                else if (Liniendarstellung == "9999")
                {
                    // Vorgabe
                    signaturNummern.LinienSignaturName = "2008";
                }

                
                
                return signaturNummern;
            }
        }

        // Allgemeine neu Vermessung
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // No point signature is set, so the default PPO_Signatur comes back for any art.
            PPO_Signatur signatur = new PPO_Signatur();

            return signatur;
        }

        // Allgemeine neu Vermessung
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto = new PTO_Signatur();

            // Only FreierText gets 4070. Any other art, including null, gets 4077 and is passed to
            // ReportGetPtosignatur.
            switch (art)
            {
                case "FreierText":
                    pto.Signatur = "4070";
                    break;
                default:
                    pto.Signatur = "4077";
                    ReportGetPtosignatur(art, pto);
                    break;
            }
            return pto;
        }
    }
}
