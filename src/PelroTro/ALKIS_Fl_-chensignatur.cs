/*
 * An area signature whose display elements are area elements. It can be built from name and
 * description, from an XmlReader, or from an XML string; the last two leave parsing to the
 * inherited ALKIS_Signatur reading. Add appends to the inherited element list, and Flächenelement
 * reads back that list's first entry. The nested NUnit fixture reads one sample signature and
 * checks three things: the text round trip, the element count and the fill colour.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;
using NUnit.Framework;
using System.Text;
using System.Xml;

namespace PelroTro
{
    /// <summary>
    /// Eine Flächensignatur besteht aus eine anonymen Flächenelement, das einen Polygon für die Darstellungslayout erzeugt.
    /// </summary>
    public sealed class ALKIS_Flächensignatur : ALKIS_Signatur, IALKIS_Flächensignatur
    {
        #region Internal Constructors

        public ALKIS_Flächensignatur(string name, string beschreibung)
            : base(name, beschreibung)
        {
        }

        #endregion

        public ALKIS_Flächensignatur(XmlReader xmlN)
            : base(xmlN)
        {
        }

        #region Internal Methods

        /// <summary>
        /// Appends to the inherited element list. Flächenelement returns index 0, so the first
        /// element added is the one that property exposes.
        /// </summary>
        internal void Add(IALKIS_Signatur_Flächenelement element)
        {
            _Darstellungselemente.Add(element);
        }
        #endregion Internal Methods

        #region Public Properties

        /// <summary>
        /// Returns the first display element cast to the concrete ALKIS_Signatur_Flächenelement. At
        /// least one element must be present, and an entry of another class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public IALKIS_Signatur_Flächenelement Flächenelement
        {
            get { return (ALKIS_Signatur_Flächenelement)Darstellungselemente[0]; }
        }

        public override ALKIS_SignaturTyp SignaturTyp { get { return ALKIS_SignaturTyp.FlächenSignatur; } }

        #endregion Public Properties

        /// <summary>
        /// Chains to the (name, beschreibung) constructor with empty strings. It then fills name,
        /// description and elements from the &lt;Signatur&gt; element of the given XML text.
        /// </summary>
        public ALKIS_Flächensignatur(string xml, string a, string b)
            : this("", "")
        {
            ReadXmlNodes("Signatur", xml);
        }

        #region Nested Types

        [TestFixture]
        public sealed class ALKIS_FlächensignaturTest
        {
            #region Test-Methoden

            [Test]
            public void ALKIS_Flächensignatur_Construction_XmlS()
            {
                CreateOut();

                // Parses the sample, writes it back with GetXml and expects exactly the same text,
                // including the leading \r\n and every line end.
                var x = new ALKIS_Flächensignatur(OUTs, "", "");
                var sb = new StringBuilder();
                x.GetXml(sb);
                CreateOut();
                Assert.AreEqual(OUTs, sb.ToString());
            }

            [Test]
            public void ALKIS_Flächensignatur_Count_XmlS()
            {
                CreateOut();

                var x = new ALKIS_Flächensignatur(OUTs, "", "");

                // The sample holds one FlaechenElement, which must yield exactly one display
                // element.
                Assert.That(x.Darstellungselemente.Count, Is.EqualTo(1));
            }

            [Test]
            public void ALKIS_Flächensignatur_FlächenElementFlächenfarbe_XmlS()
            {
                CreateOut();

                IALKIS_Flächensignatur x = new ALKIS_Flächensignatur(OUTs, "", "");

                // Goes through the interface property, so this reads Darstellungselemente[0].
                IALKIS_Signatur_Flächenelement fe = x.Flächenelement;

                Assert.That(fe.Flächenfarbe, Is.EqualTo("Weiß_C0_M0_Y0_K0_R255_G255_B255"));
            }

            #endregion Test-Methoden

            #region Private Fields

            private string OUTs;

            #endregion Private Fields

            #region Private Methods

            public void CreateOut()
            {
                // The leading \r\n and the \r\n after each line must match what GetXml writes,
                // because the round-trip test compares whole strings.
                OUTs = "";
                OUTs += "\r\n<Signatur>\r\n";
                OUTs += "<Name>1003</Name>\r\n";
                OUTs += "<SignaturTyp>FlächenSignatur</SignaturTyp>\r\n";
                OUTs += "<Beschreibung></Beschreibung>\r\n";
                OUTs += "<darstellungsPrioritaet>110</darstellungsPrioritaet>\r\n";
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
            }

            #endregion Private Methods
        }

        #endregion Nested Types
    }
}
