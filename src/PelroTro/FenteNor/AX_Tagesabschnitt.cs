/*
 * Models a day-section object of type 72009 with one optional string attribute,
 * tagesabschnittsnummer. It reads that attribute from XML, passes other elements to the base
 * class, and writes the attribute back when set. Its text label shows the number with text
 * signature 4100.
 */
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Tagesabschnitt : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        #region Eigenschaften

        /// <summary>
        /// Null until read from XML. Write_XML skips it, and the label text stays unset, while it
        /// is null.
        /// </summary>
        public IFM_NAS_StringAttribut tagesabschnittsnummer { get; set; }

        #endregion

        public AX_Tagesabschnitt()
            : this(true)
        {
        }
        
        /// <summary>
        /// The parameterless constructor passes true; the XML constructor passes false and then
        /// reads the elements.
        /// </summary>
        public AX_Tagesabschnitt(bool leer)
            : base(leer)
        {
           Initialize();
        }

        #region Initialisierungen

        /// <summary>
        /// Has nothing to create, because the only attribute is made while reading.
        /// </summary>
        void Initialize()
        {
        }
        #endregion

        #region XML

        public AX_Tagesabschnitt(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Tagesabschnitt", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "tagesabschnittsnummer":
                    // A later tagesabschnittsnummer element replaces the earlier attribute object.
                    tagesabschnittsnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "TNU");
                    _AlleAttribute.Add(tagesabschnittsnummer);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region Datenaustausch


        public override string Objektart { get { return "72009"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Anfang
            xml_out.AppendLine("<adv:AX_Tagesabschnitt gml:id=\"" + id + "\">");
            #region gml_Object
            base.Write_XML(xml_out, tabs);
            if (tagesabschnittsnummer != null) { tagesabschnittsnummer.Write_XML(xml_out, tabs); }

            #endregion 
            // Ende
            xml_out.AppendLine("</adv:AX_Tagesabschnitt>");

        }
        #endregion

        #endregion

        #region Signatur

        /// <summary>
        /// Returns a new object on each call. Text signature 4100 matches the one GetPtoSignatur
        /// sets.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern Sig = new SOLDEVAN_SignaturNummern();
            Sig.FlächenSignaturName = "1740";
            Sig.LinienSignaturName = "2003";
            Sig.SchriftSignaturName = "4100";
                return Sig;
            }
        }

        /// <summary>
        /// Ignores art and always returns point signature 3707.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur PPOsig = new PPO_Signatur();
            
            {
                PPOsig.Signatur = "3707";
            }

            return PPOsig;

        }

        /// <summary>
        /// Fills the label before looking at art. TNU and FreierText therefore return the number
        /// text with signature 4100, and any other art is passed to ReportGetPtosignatur with those
        /// values already set.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur PTOsig = new PTO_Signatur();

            #region TNU
            if (tagesabschnittsnummer != null)
            {
                PTOsig.Schriftinhalt = tagesabschnittsnummer.Text;
            }

            PTOsig.Signatur = "4100";

            #endregion


            switch (art)
            {
                case "TNU":
                    break;

                case "FreierText":
                    break;

                default:
                    this.ReportGetPtosignatur(art, PTOsig);
                    break;
            }

            return PTOsig;
        }


        #endregion


    }
}
