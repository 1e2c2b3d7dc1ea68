/*
 * Reads a 3D line object with a keyed art and optional 3D quality data from XML and writes it back
 * as AX_Strukturlinie3D. It also derives its layer name, position signatures and text signatures.
 * art is created in every constructor path, while qualitaetsangaben stays null unless its element
 * is read. A nested NUnit fixture checks the read-write round trip on a sample object with a
 * composite curve position. AX_Art_Strukturlinie3D holds the shared list of five art keys, which
 * both LayerRing and PosSignatur rely on.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Strukturlinie3D : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        // Attribute------------------------------------------------------------
        public AX_Art_Strukturlinie3D art { get; set; }
        /// <summary>
        /// Null unless a qualitaetsangaben element was read. Write_XML skips it when null.
        /// </summary>
        public AX_DQErhebung3D qualitaetsangaben { get; set; }
        public AX_Strukturlinie3D() : this(true) { }
        public AX_Strukturlinie3D(bool leer) : base(leer)
        {
            Initialize();
        }
        // Initialisierung------------------------------------------------------
        private void Initialize()
        {
            // Must exist before ReadXmlNodes runs, because AnalyseXML assigns art.Schlüssel
            // directly.
            art = new AX_Art_Strukturlinie3D();
        }
        // Konstruktoren -------------------------------------------------------
        public AX_Strukturlinie3D(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Strukturlinie3D", xmlR);
        }
        // Analysemethoden--------------------------------------------------------
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
                    // Stores the element text as the key in the shared art object. Any element
                    // name other than art or qualitaetsangaben goes to base.AnalyseXML.
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;
                case "qualitaetsangaben":
                    // Q3D is the short code handed to the reader helper for this attribute.
                    qualitaetsangaben = AA_Objekt.GetAX_DQErhebung3D(xmlR, "Q3D");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        // Properties -----------------------------------------------------------
        public override string Objektart
        {
            get { return "62030"; }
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
                // For key 1200, as in the test input, the result is the base name plus _1200_ and
                // that key's BeschreibungFürLayername.
                if (this.art.Valid)
                    n += "_" + this.art.Schlüssel + "_" + this.art.BeschreibungFürLayername;
                return n;
            }
        }
        
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag has no adv: prefix and keeps only gml:id, so namespace declarations
            // on the input element are dropped. The test's expected first line has exactly this
            // form.
            xml_out.AppendLine("<AX_Strukturlinie3D gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (this.art.Valid)
            {
                art.Write_XML(xml_out, tabs + "\t");
            }
            // Written after art, matching the order in the test input.
            if (this.qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            }            
            xml_out.AppendLine("</AX_Strukturlinie3D>");
        }


        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();
                string art;
                // The local art shadows the property. this.art is the attribute object, and the
                // local holds its key, or 0000 when the key is invalid.
                if (this.art.Valid == true)
                    art = this.art.Schlüssel;
                else
                    art = "0000";
                // Four of the five listed keys get line signature 2531 only.
                switch (art)
                {                    
                    case "1200"://Geländekante, allgemein
                    case "1220"://Oberkante
                    case "1230"://Unterkante
                    case "1240"://Sonstige Begrenzungskante
                        sig.LinienSignaturName = "2531";
                        break;
                    default:
                        sig.FlächenSignaturName = "1410";
                        sig.LinienSignaturName = "2531";
                        NAS_Utility.ReportMessages("AX_STRUKTURLINIE3D.AX_STRUKTURLINIE3D.POSSIGNATUR.GET", LogEventType.Error,
                                                   " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
                        break;
                }
                return sig;
            }
        }

        // Methoden -------------------------------------------------------------

        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            // Returns a new signature with nothing set, whatever ppoart is.
            PPO_Signatur sig = new PPO_Signatur();
            return sig;
        }

        // Einzelsignatur

        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur sig = new PTO_Signatur();
            // Every art gets 4111. The art and the signature are then handed to
            // ReportGetPtosignatur.
            sig.Signatur = "4111";
            ReportGetPtosignatur(art, sig);
            return sig;
        }

        /// <summary>
        /// Round-trip test: parses the sample text into an AX_Strukturlinie3D and compares
        /// Write_XML output with the expected text.
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class AX_Strukturlinie3DTests
        {
            private AX_Strukturlinie3D AX_Strukturlinie3D;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            public AX_Strukturlinie3DTests()
            { }
            /// <summary>
            /// Must run at the start of each test, since it builds the object under test and a
            /// fresh output buffer. The input is the namespaced opening tag followed by the body
            /// from GetEingabe.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<AX_Strukturlinie3D xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZIH\" >\r\n";
                // Expected first line: the same gml:id without namespace declarations, matching
                // what Write_XML emits.
                Zeile1_Output = "<AX_Strukturlinie3D gml:id=\"DEBBAL680003HZIH\">\r\n";
                this.Eingabe = GetEingabe();
                this.AX_Strukturlinie3D = new AX_Strukturlinie3D(PelnoLix.CreateReader(Zeile1_Input + this.Eingabe));
                this.xml_out = new StringBuilder();
            }

            /// <summary>
            /// Public and static, so the sample body can be built without an instance of the
            /// fixture. Unlike the AX_Punkt3D sample, it gives sonstigesModell and anlass as
            /// element text and has an istTeilVon reference.
            /// </summary>
            public static string GetEingabe()
            {
                string t = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW31AL1000VRak</gml:identifier>\r\n";
                t += "\t<lebenszeitintervall>\r\n";
                t += "\t\t<AA_Lebenszeitintervall>\r\n";
                t += "\t\t\t<beginnt>2011-10-07T07:58:13Z</beginnt>\r\n";
                t += "\t\t</AA_Lebenszeitintervall>\r\n";
                t += "\t</lebenszeitintervall>\r\n";
                t += "\t<modellart>\r\n";
                t += "\t\t<AA_Modellart>\r\n";
                t += "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                t += "\t\t</AA_Modellart>\r\n";
                t += "\t</modellart>\r\n";
                t += "\t<modellart>\r\n";
                t += "\t\t<AA_Modellart>\r\n";
                t += "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n";
                t += "\t\t</AA_Modellart>\r\n";
                t += "\t</modellart>\r\n";
                t += "\t<modellart>\r\n";
                t += "\t\t<AA_Modellart>\r\n";
                t += "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
                t += "\t\t</AA_Modellart>\r\n";
                t += "\t</modellart>\r\n";
                t += "\t<anlass>000000</anlass>\r\n";
                t += "\t<istTeilVon xlink:href=\"urn:adv:oid:DENW31AL1000VRVH\" />\r\n";
                // A composite curve with one two-point segment, which base.Write_XML has to
                // reproduce line for line.
                t += "\t<position>\r\n";
                t += "\t\t<gml:CompositeCurve gml:id=\"o62040.id.82864632.position_complex.Geom_0\">\r\n";
                t += "\t\t\t<gml:curveMember>\r\n";
                t += "\t\t\t\t<gml:Curve gml:id=\"o62040.id.82864632.position_complex.Geom_1\">\r\n";
                t += "\t\t\t\t\t<gml:segments>\r\n";
                t += "\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
                t += "\t\t\t\t\t\t\t<gml:posList>351698.634 5662605.229 351709.348 5662600.945</gml:posList>\r\n";
                t += "\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
                t += "\t\t\t\t\t</gml:segments>\r\n";
                t += "\t\t\t\t</gml:Curve>\r\n";
                t += "\t\t\t</gml:curveMember>\r\n";
                t += "\t\t</gml:CompositeCurve>\r\n";
                t += "\t</position>\r\n";
                // Key 1200 is in the PosSignatur case list, so this sample would get line
                // signature 2531 only.
                t += "\t<art>1200</art>\r\n";
                t += "\t<qualitaetsangaben>\r\n";
                t += "\t\t<AX_DQErhebung3D>\r\n";
                t += "\t\t\t<herkunft3D>\r\n";
                t += "\t\t\t\t<gmd:LI_Lineage>\r\n";
                t += "\t\t\t\t\t<gmd:processStep>\r\n";
                t += "\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                t += "\t\t\t\t\t\t\t<gmd:description>\r\n";
                t += "\t\t\t\t\t\t\t\t<AX_LI_ProcessStep3D_Description>Erhebung</AX_LI_ProcessStep3D_Description>\r\n";
                t += "\t\t\t\t\t\t\t</gmd:description>\r\n";
                t += "\t\t\t\t\t\t\t<gmd:source>\r\n";
                t += "\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                t += "\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                t += "\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung3D>5000</AX_Datenerhebung3D>\r\n";
                t += "\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                t += "\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                t += "\t\t\t\t\t\t\t</gmd:source>\r\n";
                t += "\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                t += "\t\t\t\t\t</gmd:processStep>\r\n";
                t += "\t\t\t\t</gmd:LI_Lineage>\r\n";
                t += "\t\t\t</herkunft3D>\r\n";
                t += "\t\t</AX_DQErhebung3D>\r\n";
                t += "\t</qualitaetsangaben>\r\n";
                t += "</AX_Strukturlinie3D>\r\n";
                return t;
            }

            // --------------------- Tests -------------------------

            [NUnit.Framework.Test]
            public void T000_WriteXml()
            {
                this.InitReader();
                this.AX_Strukturlinie3D.Write_XML(this.xml_out, "");
                // Passes only if every element is read and written back with the same order and
                // indentation. AppendLine ends lines with Environment.NewLine, which has to be
                // \r\n to match the expected text.
                NUnit.Framework.Assert.That(this.xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
    }

    /// <summary>
    /// All instances share one key list, filled once by the static constructor. Each instance
    /// points InterneListe at it.
    /// </summary>
    public sealed class AX_Art_Strukturlinie3D : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        //Initialisierung der Werteliste
        static AX_Art_Strukturlinie3D()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);
            // Each entry passes a key, a short text and a longer description as its third value.
            Liste.Add("1200", "Geländekante, allgemein", "'Geländekante, allgemein' ist die einzelne Kante unterschiedlich geneigter Geländeflächen und keine Obergruppe anderer Geländekanten.");
            Liste.Add("1220", "Oberkante", "'Oberkante' ist die obere Kante eines ZUSO Böschung, Kliff oder eines Bauwerkes wie z.B. Kai- oder Stützmauer.");
            Liste.Add("1230", "Unterkante", "'Unterkante' ist die untere Kante eines ZUSO Böschung, Kliff oder eines Bauwerkes wie z.B. Kai- oder Stützmauer.");
            Liste.Add("1240", "Sonstige Begrenzungskante", "'Sonstige Begrenzungskante' sind alle Kanten, die nicht anderen Kanten zugeordnet werden können (z.B. Trennschraffe).");
            Liste.Add("1250", "Oberkante zugleich Unterkante", "'Oberkante zugleich Unterkante'beschreibt den Wechsel der Böschungsneigung (Gefällewechsel) innerhalb von ZUSO Böschung, Kliff.");
        }
        public AX_Art_Strukturlinie3D()
            : this("    ")
        { }
        /// <summary>
        /// The element name art matches the case label in AX_Strukturlinie3D.AnalyseXML. ART is the
        /// short code.
        /// </summary>
        private AX_Art_Strukturlinie3D(string schlüssel)
            : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }
    }
}
