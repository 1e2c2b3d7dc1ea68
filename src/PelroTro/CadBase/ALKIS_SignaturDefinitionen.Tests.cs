/*
 * NUnit tests for the XML round trip of ALKIS_SignaturDefinitionen: a text is parsed by the string
 * constructor, written again with GetXml, and must equal the input exactly. One test takes its
 * input from the XML of a default-constructed instance, the other from a hand-written document
 * with entries in every section. The tests also write their strings to XML files in the current
 * working directory for inspection, while the assertions only compare strings.
 */
#region using

using System.IO;
using PelroTro.FenteNor;
using NUnit.Framework;
#endregion

namespace PelroTro.CadBase
{
    #region Signaturdefinitionen

    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        #region Testklasse

        /// <summary>
        /// Nested in the partial class, though these tests use only its constructors and GetXml.
        /// </summary>
        [TestFixture]
        public class ALKIS_SignaturDefinitionenTests
        {
            /// <summary>
            /// Expected text filled by CreateOut or CreateOut2; each test refills it before use.
            /// </summary>
            protected string OUTs;

            [Test]
            public void ALKIS_SignaturDefinitionen_Construction_XmlR()
            {
                // The expected text is built first because it is also the input that gets parsed.
                CreateOut();

                ALKIS_SignaturDefinitionen sig = new ALKIS_SignaturDefinitionen(OUTs);
                string s = sig.GetXml();

                // new StreamWriter(path) creates or overwrites the file relative to the working
                // directory, and Dispose flushes and closes it.
                StreamWriter st1 = new StreamWriter("SigDefgetXml.xml");
                st1.Write(s);
                st1.Dispose();
                st1 = null;

                // Equality means parsing and writing reproduce everything the default instance
                // contains.
                Assert.That(s, Is.EqualTo(OUTs));
            }

            /// <summary>
            /// The reference text comes from the parameterless constructor, so this test follows
            /// whatever defaults that constructor sets rather than a fixed text.
            /// </summary>
            public void CreateOut()
            {
                OUTs = "";

                ALKIS_SignaturDefinitionen sigtemp = new ALKIS_SignaturDefinitionen();
                OUTs = sigtemp.GetXml();


                // Saved as SigDefOrig.xml so it can be compared by hand with SigDefgetXml.xml.
                StreamWriter st1 = new StreamWriter("SigDefOrig.xml");
                st1.Write(OUTs);
                st1.Flush();
                st1.Dispose();
                st1 = null;
            }

            [Test]
            public void ALKIS_SignaturDefinitionen_Construction_XmlS2()
            {
                CreateOut2();

                ALKIS_SignaturDefinitionen sig = new ALKIS_SignaturDefinitionen(OUTs);
                string s = sig.GetXml();

                StreamWriter st1 = new StreamWriter("SigDefgetXml_S.xml");
                st1.Write(s);
                st1.Dispose();
                st1 = null;

                Assert.That(s, Is.EqualTo(OUTs));
            }

            /// <summary>
            /// The text must match GetXml output character for character: the XML declaration, the
            /// Signaturen root, then FlächenSignaturen, LinienSignaturen, SymbolSignaturen,
            /// SchriftSignaturen and Positionierungsregeln in this order, each opened after a blank
            /// line, with every line ended by \r\n.
            /// </summary>
            public void CreateOut2()
            {
                OUTs = "";

                OUTs += "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
                OUTs += "<Signaturen>\r\n";

                OUTs += "\r\n<FlächenSignaturen>\r\n";
                OUTs += "\r\n<Signatur>\r\n";
                OUTs += "<Name>DefaultFläche</Name>\r\n";
                OUTs += "<SignaturTyp>FlächenSignatur</SignaturTyp>\r\n";
                // Empty elements such as Beschreibung are kept here; the round trip only passes if
                // GetXml emits them too.
                OUTs += "<Beschreibung></Beschreibung>\r\n";
                OUTs += "<darstellungsPrioritaet>360</darstellungsPrioritaet>\r\n";
                OUTs += "<BezugsPunkt>0 0</BezugsPunkt>\r\n";
                OUTs += "<FlaechenElement>\r\n";
                OUTs += "<flaechenPosition>Polygon -50 0; 50 0</flaechenPosition>\r\n";
                OUTs += "<flaechenFarbe>Weiß_C0_M0_Y0_K0_R255_G255_B255</flaechenFarbe>\r\n";
                OUTs += "<randlinieBreite>18</randlinieBreite>\r\n";
                OUTs += "<randlinieAbschluss>Rund</randlinieAbschluss>\r\n";
                OUTs += "<randlinieScheitel>Rund</randlinieScheitel>\r\n";
                OUTs += "<randlinieFarbe>Keine Flächenfüllung</randlinieFarbe>\r\n";
                OUTs += "</FlaechenElement>\r\n";

                OUTs += "</Signatur>\r\n";

                // A second area signature with the same content but another Name makes the section
                // hold more than one entry.
                OUTs += "\r\n<Signatur>\r\n";
                OUTs += "<Name>1000</Name>\r\n";
                OUTs += "<SignaturTyp>FlächenSignatur</SignaturTyp>\r\n";
                OUTs += "<Beschreibung></Beschreibung>\r\n";
                OUTs += "<darstellungsPrioritaet>360</darstellungsPrioritaet>\r\n";
                OUTs += "<BezugsPunkt>0 0</BezugsPunkt>\r\n";
                OUTs += "<FlaechenElement>\r\n";
                OUTs += "<flaechenPosition>Polygon -50 0; 50 0</flaechenPosition>\r\n";
                OUTs += "<flaechenFarbe>Weiß_C0_M0_Y0_K0_R255_G255_B255</flaechenFarbe>\r\n";
                OUTs += "<randlinieBreite>18</randlinieBreite>\r\n";
                OUTs += "<randlinieAbschluss>Rund</randlinieAbschluss>\r\n";
                OUTs += "<randlinieScheitel>Rund</randlinieScheitel>\r\n";
                OUTs += "<randlinieFarbe>Keine Flächenfüllung</randlinieFarbe>\r\n";
                OUTs += "</FlaechenElement>\r\n";

                OUTs += "</Signatur>\r\n";
                OUTs += "</FlächenSignaturen>\r\n";

                OUTs += "\r\n<LinienSignaturen>\r\n";
                OUTs += "\r\n<Signatur>\r\n";
                OUTs += "<Name>DefaultLinie</Name>\r\n";
                OUTs += "<SignaturTyp>LinienSignatur</SignaturTyp>\r\n";
                OUTs += "<Beschreibung></Beschreibung>\r\n";
                OUTs += "<darstellungsPrioritaet>361</darstellungsPrioritaet>\r\n";
                OUTs += "<BezugsPunkt>0 0</BezugsPunkt>\r\n";
                OUTs += "<LinienZug>\r\n";
                OUTs += "<linienFarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B000</linienFarbe>\r\n";
                OUTs += "<strichStaerke>18</strichStaerke>\r\n";
                OUTs += "<linienAbschluss>Abgeschnitten</linienAbschluss>\r\n";
                OUTs += "<linienScheitel>Spitz</linienScheitel>\r\n";
                OUTs += "<linienPosition>-50 0; 50 0</linienPosition>\r\n";
                OUTs += "</LinienZug>\r\n";

                OUTs += "</Signatur>\r\n";
                OUTs += "</LinienSignaturen>\r\n";

                OUTs += "\r\n<SymbolSignaturen>\r\n";
                OUTs += "\r\n<Signatur>\r\n";
                OUTs += "<Name>2004</Name>\r\n";
                OUTs += "<SignaturTyp>SymbolSignatur</SignaturTyp>\r\n";
                OUTs += "<Beschreibung>Zuordnungspfeil</Beschreibung>\r\n";
                OUTs += "<darstellungsPrioritaet>700</darstellungsPrioritaet>\r\n";
                OUTs += "<BezugsPunkt>0 0</BezugsPunkt>\r\n";
                OUTs += "<FlaechenElement>\r\n";
                OUTs += "<flaechenPosition>Polygon 0 0; -150 60; -150 -60</flaechenPosition>\r\n";
                OUTs += "<flaechenFarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B000</flaechenFarbe>\r\n";
                OUTs += "<randlinieBreite>18</randlinieBreite>\r\n";
                OUTs += "<randlinieAbschluss>Rund</randlinieAbschluss>\r\n";
                OUTs += "<randlinieScheitel>Rund</randlinieScheitel>\r\n";
                OUTs += "<randlinieFarbe>Keine Flächenfüllung</randlinieFarbe>\r\n";
                OUTs += "</FlaechenElement>\r\n";
                OUTs += "</Signatur>\r\n";
                OUTs += "</SymbolSignaturen>\r\n";

                OUTs += "\r\n<SchriftSignaturen>\r\n";
                // Same layout as ALKIS_SchriftSignatur.GetXml produces: a blank line before the
                // element, Schriftgrad 12 with no decimal part and an empty Freistellung element.
                OUTs += "\r\n<SchriftSignatur>\r\n";
                OUTs += "<Name>ArialFett12schwarz</Name>\r\n";
                OUTs += "<darstellungsPrioritaet>0</darstellungsPrioritaet>\r\n";
                OUTs += "<Schriftart>Arial</Schriftart>\r\n";
                OUTs += "<Schriftstil>Fett</Schriftstil>\r\n";
                OUTs += "<Schriftgrad>12</Schriftgrad>\r\n";
                OUTs += "<Schriftfarbe>Schwarz_C0_M0_Y0_K100_R000_G000_B000</Schriftfarbe>\r\n";
                OUTs += "<Freistellung></Freistellung>\r\n";
                OUTs += "</SchriftSignatur>\r\n";
                OUTs += "</SchriftSignaturen>\r\n";

                // Placement rules use Flächenpositionierung entries instead of Signatur; the
                // distinct values 1 to 4 make a swapped field show up as a mismatch.
                OUTs += "\r\n<Positionierungsregeln>\r\n";
                OUTs += "\r\n<Flächenpositionierung>\r\n";
                OUTs += "<Name>1101</Name>\r\n";
                OUTs += "<SignaturTyp>FlächenPosition</SignaturTyp>\r\n";
                OUTs += "<Untertyp>regelmäßig</Untertyp>\r\n";
                OUTs += "<FlächenPositionierungAnordnung>\r\n";
                OUTs += "<Abstand>1</Abstand>\r\n";
                OUTs += "<Zeilenabstand>2</Zeilenabstand>\r\n";
                OUTs += "<Versatz>3</Versatz>\r\n";
                OUTs += "<Dichte>4</Dichte>\r\n";
                OUTs += "</FlächenPositionierungAnordnung>\r\n";
                OUTs += "</Flächenpositionierung>\r\n";
                OUTs += "</Positionierungsregeln>\r\n";

                OUTs += "</Signaturen>\r\n";
            }
        }

        #endregion
    }

    #endregion
}
