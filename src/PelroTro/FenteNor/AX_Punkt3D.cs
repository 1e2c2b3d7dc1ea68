/*
 * Reads a point object with a keyed art and optional 3D quality data from XML and writes it back
 * as AX_Punkt3D. It also derives its layer name, position signatures and text signatures. art is
 * created in every constructor path. qualitaetsangaben stays null unless its element appears, so
 * Write_XML checks it before writing. A nested NUnit fixture parses a complete sample object and
 * checks that Write_XML reproduces the body character for character.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Punkt3D : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        // Attribute------------------------------------------------------------
        public AX_Art_Punkt3D art { get; set; }
        /// <summary>
        /// Null unless a qualitaetsangaben element was read. Write_XML skips it when null.
        /// </summary>
        public AX_DQErhebung3D qualitaetsangaben { get; set; }
        public AX_Punkt3D() : this(true) { }
        public AX_Punkt3D(bool leer) : base(leer)
        {
            Initialize();
        }
        // Initialisierung------------------------------------------------------
        private void Initialize()
        {
            // Created before ReadXmlNodes runs, because AnalyseXML assigns art.Schlüssel without a
            // null check.
            art = new AX_Art_Punkt3D();
        }
        // Konstruktoren -------------------------------------------------------
        public AX_Punkt3D(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Punkt3D", xmlR);
        }
        // Analysemethoden--------------------------------------------------------
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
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
            get { return "62020"; }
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
                // For a valid key 1020, as in the test input, the result is the base name plus
                // _1020_ and that key's BeschreibungFürLayername.
                if (this.art.Valid)
                    n += "_" + this.art.Schlüssel + "_" + this.art.BeschreibungFürLayername;
                return n;
            }
        }
        
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The opening tag has no adv: prefix and keeps only gml:id, so namespace declarations
            // on the input element are not reproduced. The test's expected first line has exactly
            // this form.
            xml_out.AppendLine("<AX_Punkt3D gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (this.art.Valid)
            {
                art.Write_XML(xml_out, tabs + "\t");
            }
            // Written after art, which matches the order in the test input.
            if (this.qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            }            
            xml_out.AppendLine("</AX_Punkt3D>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();
                // The local art shadows the property. this.art still refers to the attribute
                // object, while the local holds its key, or 0000 when the key is invalid.
                string art;
                if (this.art.Valid == true)
                    art = this.art.Schlüssel;
                else
                    art = "0000";
                switch (art)
                {
                    // Keys 1200, 1220, 1230 and 1240 get line signature 2531 only. Any other key
                    // also gets area signature 1410 and reports an error with this object's id.
                    // That includes 0000 and 1020 from the test input.
                    case "1200":
                    case "1220":
                    case "1230":
                    case "1240":
                        sig.LinienSignaturName = "2531";
                        break;
                    default:
                        sig.FlächenSignaturName = "1410";
                        sig.LinienSignaturName = "2531";
                        NAS_Utility.ReportMessages("AX_PUNKT3D.AX_PUNKT3D.POSSIGNATUR.GET", LogEventType.Error,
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
        /// Round-trip test: parses the sample text into an AX_Punkt3D and compares Write_XML output
        /// with the expected text.
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class AX_Punkt3DTests
        {
            private AX_Punkt3D AX_Punkt3D;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            /// <summary>
            /// NortaZa.XanaDu is static. Setting it here affects every other test or code in
            /// the same process that reads it afterwards.
            /// </summary>
            public AX_Punkt3DTests()
            {
                NortaZa.XanaDu = false;
            }
            /// <summary>
            /// Must run at the start of each test, since it builds the object under test and a
            /// fresh output buffer. The input is the namespaced opening tag followed by the body
            /// from GetEingabe.
            /// </summary>
            public void InitReader()
            {                
                Zeile1_Input = "<AX_Punkt3D xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\" xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"DEBBAL680003HZIH\" >\r\n";
                // Expected first line: the same gml:id without namespace declarations, matching
                // what Write_XML emits.
                Zeile1_Output = "<AX_Punkt3D gml:id=\"DEBBAL680003HZIH\">\r\n";
                this.Eingabe = GetEingabe();
                this.AX_Punkt3D = new AX_Punkt3D(PelnoLix.CreateReader(Zeile1_Input + this.Eingabe));
                this.xml_out = new StringBuilder();
            }
            /// <summary>
            /// The body serves both as input and as expected output. Its tabs, \r\n endings and
            /// element order must therefore match what Write_XML writes, with art and
            /// qualitaetsangaben last.
            /// </summary>
            private string GetEingabe()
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
                t += "\t\t\t<sonstigesModell xlink:title=\"NWABK\" xlink:href=\"http://services.interactive-instruments.de/aaa/cl/AA_WeitereModellart/NWABK\" />\r\n";
                t += "\t\t</AA_Modellart>\r\n";
                t += "\t</modellart>\r\n";
                t += "\t<modellart>\r\n";
                t += "\t\t<AA_Modellart>\r\n";
                t += "\t\t\t<sonstigesModell xlink:title=\"NWDKOM\" xlink:href=\"http://services.interactive-instruments.de/aaa/cl/AA_WeitereModellart/NWDKOM\" />\r\n";
                t += "\t\t</AA_Modellart>\r\n";
                t += "\t</modellart>\r\n";
                t += "\t<anlass xlink:title=\"Qualitätssicherung und Datenpflege\" xlink:href=\"https://registry.gdi-de.org/codelist/de.adv-online.gid/AA_Anlassart/010704\" />\r\n";
                t += "\t<zeigtAufExternes>\r\n";
                t += "\t\t<AA_Fachdatenverbindung>\r\n";
                t += "\t\t\t<art>urn:nw:fdv:0901</art>\r\n";
                t += "\t\t\t<fachdatenobjekt>\r\n";
                t += "\t\t\t\t<AA_Fachdatenobjekt>\r\n";
                t += "\t\t\t\t\t<uri>urn:adv:oid:DENWL5010000001G</uri>\r\n";
                t += "\t\t\t\t</AA_Fachdatenobjekt>\r\n";
                t += "\t\t\t</fachdatenobjekt>\r\n";
                t += "\t\t</AA_Fachdatenverbindung>\r\n";
                t += "\t</zeigtAufExternes>\r\n";
                t += "\t<position>\r\n";
                t += "\t\t<gml:Point gml:id=\"DENWAEDA1B00001g_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                t += "\t\t\t<gml:pos>481468.662 5750774.412</gml:pos>\r\n";
                t += "\t\t</gml:Point>\r\n";
                t += "\t</position>\r\n";
                t += "\t<art>1020</art>\r\n";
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
                t += "</AX_Punkt3D>\r\n";
                return t;
            }

            // --------------------- Tests -------------------------

            [NUnit.Framework.Test]
            public void T000_WriteXml()
            {
                this.InitReader();
                this.AX_Punkt3D.Write_XML(this.xml_out, "");
                // Passes only if every element is read and written back with the same order and
                // indentation. AppendLine ends lines with Environment.NewLine, which has to be
                // \r\n to match the expected text.
                NUnit.Framework.Assert.That(this.xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }
    }
}
