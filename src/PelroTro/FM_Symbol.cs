using PelroTro.CadBase;
using PelroTro.FenteNor;
using NUnit.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Xml;

namespace PelroTro
{
    /// <summary>
    /// Stellt Anweisungsdaten zur Anordnung der Symbole innerhalb der Fläche dar.
    /// Es kann stets nur entweder der Abstand oder die Anzahl an Symbolen festleget werden.
    /// Gibt es mehrere Anweisungen in einer Fläche so gilt die jeweils letzte
    /// ist aus einem die Föäche umschließenden Objekt eine festlegung vorhanden, so gilt diese nur dann
    /// wenn es eine fläche ohne eigene Positionierung ist.
    /// Es müssen immer beide Parameter für den Versatz angegeben werden, also doppelter Wert: eine kann aber 0 sein.
    /// </summary>
    public sealed class ALKIS_FlächenPositionierungAnordnung : FM_AA_XmlBase, SignaturToXMLInterface
    {
        // Absoluter Abstand der Symbole innerhalb der Fläche in 1/10 mm
        private int _Abstand;

        // Anzahl der Symbole
        private int _Dichte;

        // Versatz der ersten Zeile in X und Y von mitte-unetn-links in 1/10 mm
        private int _Versatz;

        // Absoluter Abstand der Zeilen
        private int _Zeilenabstand;

        /// <summary>
        /// Erfolgt die Verteilung über den Abstand
        /// </summary>
        /// <param name="abstand"></param>
        /// <param name="zeilenabstand"></param>
        /// <param name="versatz"></param>
        public ALKIS_FlächenPositionierungAnordnung(int abstand, int zeilenabstand, int versatz)
        {
            // Dichte keeps its default of 0, which the Dichte property defines as "spread by
            // Abstand".
            Abstand = abstand;
            Zeilenabstand = zeilenabstand;
            Versatz = versatz;
        }

        /// <summary>
        /// Erfolgt die Verteilung über die Dichte
        /// </summary>
        /// <param name="abstand"></param>
        /// <param name="zeilenabstand"></param>
        /// <param name="versatz"></param>
        /// <param name="Dichte"></param>
        public ALKIS_FlächenPositionierungAnordnung(int abstand, int zeilenabstand, int versatz, int Dichte)
            : this(abstand, zeilenabstand, versatz)
        {
            // A non-zero Dichte switches the spread to a fixed number of symbols. Abstand and the
            // other values are still stored and written out.
            this.Dichte = Dichte;
        }

        /// <summary>
        /// Reads the child elements of FlächenPositionierungAnordnung. Any element that is absent
        /// leaves its field at 0.
        /// </summary>
        public ALKIS_FlächenPositionierungAnordnung(XmlReader xmlR)
        {
            ReadXmlNodes("FlächenPositionierungAnordnung", xmlR);
        }

        /// <summary>
        /// Absoluter Abstand der Symbole innerhalb der Fläche in 1/10 mm
        /// </summary>
        public int Abstand
        {
            get { return _Abstand; }
            set { _Abstand = value; }
        }

        /// <summary>
        /// Anzahl der Symbole (0 => Abstand)
        /// </summary>
        public int Dichte
        {
            get { return _Dichte; }
            set { _Dichte = value; }
        }

        /// <summary>
        /// Versatz der ersten Zeile in X und Y von mitte-unetn-links in 1/10 mm
        /// </summary>
        public int Versatz
        {
            get { return _Versatz; }
            set { _Versatz = value; }
        }

        /// <summary>
        /// Absoluter Abstand der Zeilen
        /// </summary>
        public int Zeilenabstand
        {
            get { return _Zeilenabstand; }
            set { _Zeilenabstand = value; }
        }

        /// <summary>
        /// Each known element is read with ReadElementContentAsInt, which moves the reader past
        /// that element. Content that is not an integer throws. Unknown names go to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                case "Abstand":
                    _Abstand = xmlR.ReadElementContentAsInt();
                    break;

                case "Zeilenabstand":
                    _Zeilenabstand = xmlR.ReadElementContentAsInt();
                    break;

                case "Versatz":
                    _Versatz = xmlR.ReadElementContentAsInt();
                    break;

                case "Dichte":
                    _Dichte = xmlR.ReadElementContentAsInt();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
        /// Always writes all four values, even zero ones, in this order. AppendLine ends each line
        /// with Environment.NewLine ("\r\n" on Windows). The round-trip tests compare the text
        /// character by character.
        /// </summary>
        public void GetXml(StringBuilder sb)
        {
            sb.AppendLine("<FlächenPositionierungAnordnung>");

            sb.AppendLine("<Abstand>" + Abstand.ToString() + "</Abstand>");
            sb.AppendLine("<Zeilenabstand>" + Zeilenabstand.ToString() + "</Zeilenabstand>");
            sb.AppendLine("<Versatz>" + Versatz.ToString() + "</Versatz>");
            sb.AppendLine("<Dichte>" + Dichte.ToString() + "</Dichte>");

            sb.AppendLine("</FlächenPositionierungAnordnung>");
        }

        public ALKIS_FlächenPositionierungAnordnung(string xml)
        {
            ReadXmlNodes("FlächenPositionierungAnordnung", xml);
        }

        #region Nested Types

        /// <summary>
        /// Each test builds an instance, writes it out again and compares the result exactly with
        /// the expected text.
        /// </summary>
        [TestFixture]
        public sealed class ALKIS_FlächenPositionierungAnordnungTest
        {

            #region Test-Methoden

            [Test]
            public void ALKIS_FlächenPositionierungAnordnungTest_Construction_123()
            {
                var x = new ALKIS_FlächenPositionierungAnordnung(1, 2, 3);
                Assert.That(x.Abstand, Is.EqualTo(1));
                Assert.That(x.Zeilenabstand, Is.EqualTo(2));
                Assert.That(x.Versatz, Is.EqualTo(3));
                // The three-argument constructor leaves Dichte at 0.
                Assert.That(x.Dichte, Is.EqualTo(0));
            }

            [Test]
            public void ALKIS_FlächenPositionierungAnordnungTest_Construction_4567()
            {
                var x = new ALKIS_FlächenPositionierungAnordnung(4, 5, 6, 7);
                Assert.That(x.Abstand, Is.EqualTo(4));
                Assert.That(x.Zeilenabstand, Is.EqualTo(5));
                Assert.That(x.Versatz, Is.EqualTo(6));
                Assert.That(x.Dichte, Is.EqualTo(7));
            }

            [Test]
            public void ALKIS_FlächenPositionierungAnordnung_Construction_XmlReader()
            {
                CreateOut();
                XmlReader r = FMXmlReader.CreateReader(OUTs);
                // Moves the reader onto the first node before the reader constructor parses from
                // there.
                r.Read();

                var x = new ALKIS_FlächenPositionierungAnordnung(r);
                var sb = new StringBuilder();
                x.GetXml(sb);
                Assert.That(sb.ToString(), Is.EqualTo(OUTs));
            }

            [Test]
            public void ALKIS_FlächenPositionierungAnordnung_Construction_XmlS()
            {
                CreateOut();
                var x = new ALKIS_FlächenPositionierungAnordnung(OUTs);
                var sb = new StringBuilder();
                x.GetXml(sb);
                Assert.That(sb.ToString(), Is.EqualTo(OUTs));
            }

            #endregion Test-Methoden

            #region Private Fields

            private string OUTs;

            #endregion Private Fields

            #region Private Methods

            /// <summary>
            /// Sets Abstand 1 and Dichte 4 together, so the round trip must keep both values even
            /// though only one of them decides the spread.
            /// </summary>
            public void CreateOut()
            {
                OUTs = "";
                OUTs += "<FlächenPositionierungAnordnung>\r\n";
                OUTs += "<Abstand>1</Abstand>\r\n";
                OUTs += "<Zeilenabstand>2</Zeilenabstand>\r\n";
                OUTs += "<Versatz>3</Versatz>\r\n";
                OUTs += "<Dichte>4</Dichte>\r\n";
                OUTs += "</FlächenPositionierungAnordnung>\r\n";
            }

            #endregion Private Methods
        }

        #endregion Nested Types
    }
}
