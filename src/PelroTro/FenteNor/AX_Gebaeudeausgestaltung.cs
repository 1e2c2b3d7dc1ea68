/*
 * Reads and writes a building feature object made of a darstellung code and a zeigtAuf relation,
 * and supplies its fixed presentation signatures. The XmlReader constructor first runs the base
 * setup and Initialize, and only then calls ReadXmlNodes. So both attribute objects already exist
 * when AnalyseXML is called for each child element. Element names the class does not handle go on
 * to the base class.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{

    public sealed class AX_Gebaeudeausgestaltung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Eigene Attribute

        /// <summary>
        /// darstellung[1]
        /// </summary>
        public AX_Darstellung_Gebaeudeausgestaltung darstellung { get; set; }

        /// <summary>
        /// zeigtAuf[1..2]
        /// Relation zum  Objekt, das umsäumt wird
        /// </summary>
        public IFM_NAS_Relation zeigtAuf { get; set; }

        #endregion

        #region Initialisierung

        public AX_Gebaeudeausgestaltung() : this(true) { }

        public AX_Gebaeudeausgestaltung(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            darstellung = new AX_Darstellung_Gebaeudeausgestaltung();
            // The relation object is created empty here so that AnalyseXML can fill it in place
            // with Read_NAS_Relations and Write_XML can always call it.
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
        }

        public AX_Gebaeudeausgestaltung(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Gebaeudeausgestaltung", xmlR);
        }

        #endregion

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "darstellung":
                    darstellung.Schlüssel = xmlR.ReadElementContentAsString();
                    // The darstellung object is also registered in _AlleAttribute, alongside being
                    // set as a property.
                    _AlleAttribute.Add(darstellung);
                    break;
                case "zeigtAuf":
                    zeigtAuf.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "91001"; }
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
            // The opening and closing tags carry the adv: prefix and no tabs prefix. The base part
            // and the attributes get tabs unchanged, with no extra indent.
            xml_out.AppendLine("<adv:AX_Gebaeudeausgestaltung gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            darstellung.Write_XML(xml_out, tabs);
            zeigtAuf.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Gebaeudeausgestaltung>");
        }


        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern signaturNummern = new SOLDEVAN_SignaturNummern();


                // These signatures are fixed: every darstellung code gives area signature 1301 and
                // line signature 2505.
                signaturNummern.FlächenSignaturName = "1301";
                signaturNummern.LinienSignaturName = "2505";
                
                return signaturNummern;
            }
        }

        // Allgemeine neu Vermessung
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // No point signature is set, so callers get a PPO_Signatur with its default values for
            // any art.
            PPO_Signatur ppoSig = new PPO_Signatur();

            return ppoSig;
        }

        // Allgemeine neu Vermessung
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur ppoSig = new PTO_Signatur();

            // Every art value gets text signature 4107, and the result is then passed to
            // ReportGetPtosignatur with the art that was asked for.
            ppoSig.Signatur = "4107";
            ReportGetPtosignatur(art, ppoSig);

            return ppoSig;
        }
    }
}
