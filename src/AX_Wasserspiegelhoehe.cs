/*
 * Models a water-level height object. It reads its one own attribute from NAS XML, writes that
 * attribute back, and supplies fixed presentation signatures. The XmlReader constructor builds a
 * non-empty instance and reads the element named AX_Wasserspiegelhoehe. AnalyseXML takes the
 * hoeheDesWasserspiegels child and passes every other child to the base class. Write_XML emits the
 * base content before the height, so the attribute follows the inherited ones.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;namespace PelroTro.FenteNor
{
    /// <summary>
    /// Enthält die Identifizierung und die Attributwerte der Objektart AX_Wasserspiegelhoehe
    /// </summary>
    public sealed class AX_Wasserspiegelhoehe : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// hoeheDesWasserspiegels
        /// </summary>
        public IFM_NAS_RealAttribut hoeheDesWasserspiegels { get; set; }

        public AX_Wasserspiegelhoehe() : this(true)
        { }

        public AX_Wasserspiegelhoehe (bool leer) : base(leer)
        { }


        /// <summary>
        /// Chains to this(false) before reading, so the base is constructed as non-empty before any
        /// attribute is parsed.
        /// </summary>
        public AX_Wasserspiegelhoehe(XmlReader xmlR) : this(false)
        { ReadXmlNodes("AX_Wasserspiegelhoehe", xmlR); }


        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "hoeheDesWasserspiegels":
                    // Parsed with the code HWS and also added to _AlleAttribute, so it is held
                    // both in the shared attribute collection and in this property. GetPtoSignatur
                    // switches on the same code.
                    hoeheDesWasserspiegels = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HWS");
                    _AlleAttribute.Add(hoeheDesWasserspiegels);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart 
        { 
            get { return "57001"; }
        }

        public override string Objekt_Kurzbezeichnung 
        { 
            get { return ""; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(@"<adv:AX_Wasserspiegelhoehe gml:id=""" + id + @""">");
            base.Write_XML(xml_out, tabs);
            // Skipped in the output when no such element was read.
            if (hoeheDesWasserspiegels != null)
                hoeheDesWasserspiegels.Write_XML(xml_out, tabs);
            xml_out.AppendLine("</adv:AX_Wasserspiegelhoehe>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur 
        { 
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();
                sig.PunktSignaturName = "3623";
                return sig;
            }
        }

        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur SigEigenschaften = new PPO_Signatur();
            SigEigenschaften.Signatur = "3623";
            return SigEigenschaften;
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur PtoEigenschaften = new PTO_Signatur();
            PtoEigenschaften.Signatur = "4070";
            // Both branches replace the initial 4070, so the returned signature is always 4102.
            // Only HWS adds text, and only when the height and its Text are both non-null.
            switch (art)
            {
                case "HWS":
                    PtoEigenschaften.Signatur = "4102";
                    if (hoeheDesWasserspiegels != null)
                        if (hoeheDesWasserspiegels.Text != null)
                            PtoEigenschaften.Schriftinhalt = hoeheDesWasserspiegels.Text;
                    break;
                default:
                    PtoEigenschaften.Signatur = "4102";
                    ReportGetPtosignatur(art, PtoEigenschaften);
                    break;
            }
            return PtoEigenschaften;
        }
    }
}
