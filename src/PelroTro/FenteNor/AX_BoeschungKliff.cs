/*
 * Reads a slope object from XML: a keyed zustand plus the optional objekthoehe, name and
 * qualitaetsangaben. It writes them back as adv:AX_BoeschungKliff and maps text-placement kinds to
 * signature codes and label text. Only zustand is created up front. The other three stay null
 * until their elements are read, which is why Write_XML and GetPtoSignatur test them for null. The
 * nested AX_Zustand_BoeschungKliff supplies the zustand keys 2400 and 2500.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_BoeschungKliff : AA_ZUSO
    {
        // Attribute------------------------------------------------------------
        public AX_Zustand_BoeschungKliff zustand { get; set; }
        public IFM_NAS_RealAttribut objekthoehe { get; set; }
        public IFM_NAS_StringAttribut name { get; set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
        public AX_BoeschungKliff() : this(true) { }
        public AX_BoeschungKliff(bool leer) : base(leer)
        {
            Initialize();
        }
        // Initialisierung------------------------------------------------------
        private void Initialize()
        {
            // Only zustand is created here. objekthoehe, name and qualitaetsangaben come from the
            // reader helpers in AnalyseXML and remain null when their element is missing.
            zustand = new AX_Zustand_BoeschungKliff();
        }
        public AX_BoeschungKliff(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_BoeschungKliff", xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                case "objekthoehe":
                    // The short codes given to the helpers, HHO and NAM, are the same codes
                    // GetPtoSignatur switches on to choose which value becomes label text.
                    objekthoehe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HHO");
                    _AlleAttribute.Add(objekthoehe);
                    break;
                case "name":
                    name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart
        {
            get { return "61001"; }
        }
        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }
        public override string LayerRing
        {
            get
            {
                string n = base.LayerRing;
                // Unlike the point classes in this namespace, only zustand.Text is appended, not
                // the key.
                if (zustand.Valid) 
                    n += "_" + zustand.Text;
                return n;
            }
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_BoeschungKliff gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs);
            // After the base content, attributes are written in the fixed order zustand,
            // objekthoehe, name, qualitaetsangaben, whatever order they were read in.
            if (zustand.Valid)
            {
                zustand.Write_XML(xml_out, tabs);
            }
            if (objekthoehe != null)
            {
                objekthoehe.Write_XML(xml_out, tabs);
            }
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs);
            }
            xml_out.AppendLine("</adv:AX_BoeschungKliff>");
        }

        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur sig = new PTO_Signatur();
            // Every case overwrites the 4060 preset, and an unknown art ends with NOP.
            sig.Signatur = "4060";
            switch (art)
            {
                case "HHO":
                    sig.Signatur = "4060";
                    if (objekthoehe != null)
                        sig.Schriftinhalt = objekthoehe.Text;
                    break;
                // WeitereHoehe behaves like HHO and uses the height as text. The spelling with a
                // space and umlaut, Weitere Höhe, gets 4060 with no text.
                case "WeitereHoehe":
                    sig.Signatur = "4060";
                    if (objekthoehe != null)
                        sig.Schriftinhalt = objekthoehe.Text;
                    break;
                case "Weitere Höhe":
                    sig.Signatur = "4060";
                    break;
                // ZUS matches the short code of AX_Zustand_BoeschungKliff but sets no
                // Schriftinhalt. Only NAM supplies text here, and only when a name element was
                // read.
                case "ZUS":
                    sig.Signatur = "4118";
                    break;
                case "NAM":
                    sig.Signatur = "4118";
                    if (name != null)
                        sig.Schriftinhalt = name.Text;
                    break;
                case "FreierText":
                    // FreierText gets 4060 and no text.
                    sig.Signatur = "4060";
                    break;
                default:
                    sig.Signatur = "NOP";
                    break;
            }
            return sig;
        }
    }

    public sealed class AX_Zustand_BoeschungKliff : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Filled once for all instances with keys 2400 and 2500, each passed with an empty third
        /// value.
        /// </summary>
        static AX_Zustand_BoeschungKliff()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("2400", "Befestigt", "");
            Liste.Add("2500", "Unbefestigt", "");
        }
        public AX_Zustand_BoeschungKliff()
            : this("    ")
        { }

        /// <summary>
        /// Passes the element name zustand, which matches the case label in
        /// AX_BoeschungKliff.AnalyseXML, and the short code ZUS.
        /// </summary>
        private AX_Zustand_BoeschungKliff(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}
