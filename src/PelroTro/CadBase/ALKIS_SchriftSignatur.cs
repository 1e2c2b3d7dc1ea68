/*
 * Models a text signature: a named set of font, style string, size, colour reference and
 * Freistellung value plus a display priority, built from constructor arguments or read from a
 * SchriftSignatur XML element, and written back as that element. XML input runs through
 * ReadXmlNodes into AnalyseXML, which fills the private fields one child element at a time and
 * passes unknown elements to the base class. GetXml emits the same element names, so its output
 * can be parsed again. Style flags are worked out on demand by substring tests on the style
 * string, and the size is exposed multiplied by 0.25, so 12 gives 3. Nested NUnit tests check the
 * default output, an XML round trip and the style flags.
 */
#region using

using PelroTro.FenteNor;
using NUnit.Framework;
using System;
using System.Globalization;
using System.Text;
using System.Xml;
#endregion

namespace PelroTro.CadBase
{
    #region Methods

    #region SchriftSignatur

    /// <summary>
    /// There are no public setters; the fields below are only assigned by the constructors and
    /// AnalyseXML, so an instance stays as it was built or parsed.
    /// </summary>
    public sealed class ALKIS_SchriftSignatur : ALKIS_Signatur, SignaturToXMLInterface, IALKIS_SchriftSignatur, IALKIS_Signatur, IALKIS_SignaturAbstract
    {
        #region Variablen
        
        private string _Schriftart;
        private string _Schriftstil;
        /// <summary>
        /// Kept exactly as given or read; Schrifthöhe derives from it, while GetXml writes this raw
        /// value.
        /// </summary>
        private double _Schriftgrad;
        private string _Schriftfarbe;
        private string _Freistellung;

        #endregion

        #region Init und Konstrukor

        /// <summary>
        /// Defaults used when nothing else is given; the XmlReader constructor chains here so that
        /// elements missing from the XML keep these values, and the empty test expects exactly this
        /// output.
        /// </summary>
        internal ALKIS_SchriftSignatur() : this("0000", 0, "Arial", "Normal", 12, ALKIS_FarbNamen.LinienfarbeSchwarz, "")
        {
        }

        /// <summary>
        /// Stores every argument unchanged without checks; a null schriftstil is stored too, and
        /// the style flag getters then throw when they call Contains on it.
        /// </summary>
        internal ALKIS_SchriftSignatur(string name, int darstellungspriorität, string schriftart, string schriftstil,
            double schriftgrad, string schriftfarbe, string freistellung = "")
        {
            _Name = name;
            Darstellungsprioritaet = darstellungspriorität;
            _Schriftart = schriftart;
            _Schriftstil = schriftstil;
            _Schriftgrad = schriftgrad;
            _Schriftfarbe = schriftfarbe;
            _Freistellung = freistellung;
        }

        /// <summary>
        /// this() sets the defaults first, then ReadXmlNodes overwrites whichever child elements of
        /// SchriftSignatur it finds.
        /// </summary>
        internal ALKIS_SchriftSignatur(XmlReader xmlN) : this()
        {
            ReadXmlNodes("SchriftSignatur", xmlN);
        }

        #region Zuordnung Xml, Klasse

        /// <summary>
        /// Called for each child element; every ReadElementContentAs call consumes the whole
        /// element and leaves the reader on the next node. Names are matched case-sensitively, so
        /// the lowercase d in darstellungsPrioritaet must match GetXml exactly, and Name or any
        /// other unlisted element goes to base.AnalyseXML.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                case "darstellungsPrioritaet":
                    // Parsed as an xs:int; content that is not an integer makes the reader throw.
                    Darstellungsprioritaet = xmlR.ReadElementContentAsInt();
                    break;

                case "Schriftart":
                    _Schriftart = (xmlR.ReadElementContentAsString());
                    break;

                case "Schriftstil":
                    _Schriftstil = (xmlR.ReadElementContentAsString());
                    break;

                case "Schriftgrad":
                    // Read with XML Schema number rules, independent of the current culture, which
                    // matches the invariant-culture text GetXml writes; 11.5 reads back as 11.5
                    // even under a German locale.
                    _Schriftgrad = (xmlR.ReadElementContentAsDouble());
                    break;

                case "Schriftfarbe":
                    _Schriftfarbe = (xmlR.ReadElementContentAsString());
                    break;

                case "Freistellung":
                    _Freistellung = (xmlR.ReadElementContentAsString());
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #endregion

        #region Getter und Setter

        /// <summary>
        /// Signaturtyp ist immer SchriftSignatur.
        /// </summary>
        public override ALKIS_SignaturTyp SignaturTyp { get { return ALKIS_SignaturTyp.SchriftSignatur; } }

        #region Public

        /// <summary>
        /// Schriftart Die darzustellende Schriftart.
        /// </summary>
        public string Schriftart { get { return _Schriftart; } }
        /// <summary>
        /// Schriftstil Die Darstellungsform der Schrift mit. Zulässige Werte: normal kursiv fett kursiv lk fett lk kursiv lk fett kursiv
        /// </summary>
        public string Schriftstil { get { return _Schriftstil; } }
        /// <summary>
        /// Schriftgrad Schriftgroesse in Pica ( 1pt =1/72 inch = 1/28,35 cm )
        /// nach meinmer erfahrung soloten 4 einheiten in pica = mm und mit 0.25 multi
        /// </summary>
        public double Schrifthöhe { get { return ((Double)_Schriftgrad) * 0.25; } }
        /// <summary>
        /// Statt Farbdefinitionen über RGB (red-green-blue)-Farbanteile (3 rationale Zahlen zwischen 0 und 1) direkt zu schreiben, wird in einer Symboldefinitionen auf eine Schriftfarbe referenziert
        /// </summary>
        public string Schriftfarbe { get { return _Schriftfarbe; } }

        /// <summary>
        /// Private, so only GetXml and the nested tests read it.
        /// </summary>
        private string Freistellung { get { return _Freistellung; } }

        /// <summary>
        /// Zulässige Werte: "normal"
        /// </summary>
        private bool Normal { get { return _Schriftstil.Contains("Normal"); } }
        /// <summary>
        /// Zulässige Werte: "fett"
        /// </summary>
        public bool Fett { get { return _Schriftstil.Contains("Fett"); } }
        /// <summary>
        /// Zulässige Werte: "kursiv"
        /// </summary>
        public bool Kursiv { get { return _Schriftstil.Contains("Kursiv"); } }
        /// <summary>
        /// "unterstrichen"
        /// </summary>
        public bool Unterstrichen { get { return _Schriftstil.Contains("Unterstrichen"); } }
        /// <summary>
        /// "Großbuchstaben"
        /// </summary>
        public bool Großbuchstaben { get { return _Schriftstil.Contains("Großbuchstaben"); } }

        #endregion

        #endregion

        #region schreiben

        /// <summary>
        /// Schreiben.
        /// </summary>
        public override void GetXml(StringBuilder sb)
        {
            // The leading \r\n plus AppendLine puts a blank line before the element; AppendLine
            // ends each line with Environment.NewLine, so the tests' \r\n expectations only match
            // where that is \r\n.
            sb.AppendLine("\r\n<SchriftSignatur>");

            // Only Name passes through SecurityElement.Escape, which turns <, >, &, double quotes
            // and apostrophes into entities; the other strings are appended as they stand.
            sb.AppendLine("<Name>" + System.Security.SecurityElement.Escape(Name) + "</Name>");
            sb.AppendLine("<darstellungsPrioritaet>" + Darstellungsprioritaet.ToString() + "</darstellungsPrioritaet>");
            sb.AppendLine("<Schriftart>" + Schriftart + "</Schriftart>");
            sb.AppendLine("<Schriftstil>" + Schriftstil + "</Schriftstil>");
            // Invariant culture keeps a decimal point on any locale: 12 is written as 12 and 11.5
            // as 11.5, which AnalyseXML reads back unchanged.
            sb.AppendLine("<Schriftgrad>" + _Schriftgrad.ToString(CultureInfo.InvariantCulture) + "</Schriftgrad>");
            sb.AppendLine("<Schriftfarbe>" + Schriftfarbe + "</Schriftfarbe>");
            // An empty value still yields an empty element, as the expected default output shows.
            sb.AppendLine("<Freistellung>" + Freistellung + "</Freistellung>");

            sb.AppendLine("</SchriftSignatur>");
        }

        #endregion

        #region Tests

        #region Parser

        /// <summary>
        /// Unlike the XmlReader constructor this does not chain to the default constructor, so any
        /// element absent from the string leaves its field null or 0.
        /// </summary>
        public ALKIS_SchriftSignatur(string xml)
        {
            ReadXmlNodes("SchriftSignatur", xml);
        }

        /// <summary>
        /// Being nested in the class lets these tests read the private Normal property.
        /// </summary>
        [TestFixture]
        public class ALKIS_SchriftSignaturTests
        {
            protected string OUTs;

            [Test]
            public void ALKIS_SchriftSignatur_ConstructionEmpty()
            {
                ALKIS_SchriftSignatur emderC = new ALKIS_SchriftSignatur();
                StringBuilder sbi = new StringBuilder();
                emderC.GetXml(sbi);

                CreateOutEmpty();
                Assert.That(sbi.ToString(), Is.EqualTo(OUTs));
            }

            [Test]
            public void ALKIS_SchriftSignatur_ConstructionXmlS()
            {
                CreateOut();

                // The arbitrary values in CreateOut, such as ArialX and NormalX, show that strings
                // pass through without checks, and Schriftgrad 123 is parsed into a double and
                // printed again as 123.
                ALKIS_SchriftSignatur emderC = new ALKIS_SchriftSignatur(OUTs);

                StringBuilder sbi = new StringBuilder();
                emderC.GetXml(sbi);
                CreateOut();

                // Passes only if GetXml reproduces the parsed text character for character,
                // including the leading blank line and every line break.
                Assert.That(OUTs, Is.EqualTo(sbi.ToString()));

            }

            public void CreateOut()
            {
                OUTs = "";
                OUTs += "\r\n<SchriftSignatur>\r\n";
                OUTs += "<Name>0001</Name>\r\n";
                OUTs += "<darstellungsPrioritaet>2</darstellungsPrioritaet>\r\n";
                OUTs += "<Schriftart>ArialX</Schriftart>\r\n";
                OUTs += "<Schriftstil>NormalX</Schriftstil>\r\n";
                OUTs += "<Schriftgrad>123</Schriftgrad>\r\n";
                OUTs += "<Schriftfarbe>XSchwarz_C0_M0_Y0_K100_R000_G000_B000</Schriftfarbe>\r\n";
                OUTs += "<Freistellung>M</Freistellung>\r\n";
                OUTs += "</SchriftSignatur>\r\n";
            }

            public void CreateOutEmpty()
            {
                OUTs = "";

                OUTs += "\r\n<SchriftSignatur>\r\n";
                OUTs += "<Name>0000</Name>\r\n";
                OUTs += "<darstellungsPrioritaet>0</darstellungsPrioritaet>\r\n";
                OUTs += "<Schriftart>Arial</Schriftart>\r\n";
                OUTs += "<Schriftstil>Normal</Schriftstil>\r\n";
                OUTs += "<Schriftgrad>12</Schriftgrad>\r\n";
                OUTs += "<Schriftfarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B000</Schriftfarbe>\r\n";
                OUTs += "<Freistellung></Freistellung>\r\n";
                OUTs += "</SchriftSignatur>\r\n";
            }
            #endregion

            #region PublicProperties


            [Test]
            public void ALKIS_SchriftSignatur_Construction_Normal()
            {
                ALKIS_SchriftSignatur schLg = new ALKIS_SchriftSignatur("8111",
                    380,
                    "Arial",
                    "Normal",
                    11.0000,
                    ALKIS_FarbNamen.LinienfarbeSchwarz,
                    ""
                );

                // The flags are case-sensitive substring tests on Schriftstil, so "Normal" sets
                // Normal and leaves the other three false.
                Assert.That(schLg.Normal, Is.True);
                Assert.That(schLg.Fett, Is.False);
                Assert.That(schLg.Kursiv, Is.False);
                Assert.That(schLg.Unterstrichen, Is.False);
            }

            [Test]
            public void ALKIS_SchriftSignatur_Construction_Kursiv()
            {
                ALKIS_SchriftSignatur schLg = new ALKIS_SchriftSignatur("8111",
                    380,
                    "Arial",
                    "Kursiv",
                    11.0000,
                    ALKIS_FarbNamen.LinienfarbeSchwarz,
                    ""
                );

                Assert.That(schLg.Normal, Is.False);
                Assert.That(schLg.Fett, Is.False);
                Assert.That(schLg.Kursiv, Is.True);
                Assert.That(schLg.Unterstrichen, Is.False);
            }

            [Test]
            public void ALKIS_SchriftSignatur_Construction_Fett()
            {
                ALKIS_SchriftSignatur schLg = new ALKIS_SchriftSignatur("8111",
                    380,
                    "Arial",
                    "Fett",
                    11.0000,
                    ALKIS_FarbNamen.LinienfarbeSchwarz,
                    ""
                );

                Assert.That(schLg.Normal, Is.False);
                Assert.That(schLg.Fett, Is.True);
                Assert.That(schLg.Kursiv, Is.False);
                Assert.That(schLg.Unterstrichen, Is.False);
            }

            [Test]
            public void ALKIS_SchriftSignatur_Construction_Unterstrichen()
            {
                ALKIS_SchriftSignatur schLg = new ALKIS_SchriftSignatur("8111",
                    380,
                    "Arial",
                    "Unterstrichen",
                    11.0000,
                    ALKIS_FarbNamen.LinienfarbeSchwarz,
                    ""
                );

                Assert.That(schLg.Normal, Is.False);
                Assert.That(schLg.Fett, Is.False);
                Assert.That(schLg.Kursiv, Is.False);
                Assert.That(schLg.Unterstrichen, Is.True);
            }

            [Test]
            public void ALKIS_SchriftSignatur_Construction_NormalUnterstrichen()
            {
                ALKIS_SchriftSignatur schLg = new ALKIS_SchriftSignatur("8111",
                    380,
                    "Arial",
                    "NormalUnterstrichen",
                    11.0000,
                    ALKIS_FarbNamen.LinienfarbeSchwarz,
                    ""
                );

                // "NormalUnterstrichen" contains both Normal and Unterstrichen, so both flags are
                // true together; no flag excludes another.
                Assert.That(schLg.Normal, Is.True);
                Assert.That(schLg.Fett, Is.False);
                Assert.That(schLg.Kursiv, Is.False);
                Assert.That(schLg.Unterstrichen, Is.True);
            }



            [Test]
            public void ALKIS_SchriftSignatur_Construction_FettKursiv()
            {
                ALKIS_SchriftSignatur schLg = new ALKIS_SchriftSignatur("8111",
                    380,
                    "Arial",
                    "FettKursiv",
                    11.0000,
                    ALKIS_FarbNamen.LinienfarbeSchwarz,
                    ""
                );

                // "FettKursiv" sets Fett and Kursiv at once, while Normal stays false because the
                // string lacks that word.
                Assert.That(schLg.Normal, Is.False);
                Assert.That(schLg.Fett, Is.True);
                Assert.That(schLg.Kursiv, Is.True);
                Assert.That(schLg.Unterstrichen, Is.False);
            }

            #endregion
        }

        #endregion  
    }

    #endregion

    #endregion
}
