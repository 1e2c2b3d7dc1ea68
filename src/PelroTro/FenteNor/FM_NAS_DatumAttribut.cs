/*
 * Defines a date-only attribute that keeps the parsing and XML writing of its date attribute base
 * and changes only the output format, so any time part is dropped. Values arrive as text, as a
 * DateTime or from an XmlReader placed on the element. The nested NUnit fixture builds instances
 * each way and checks what Write_XML appends to a StringBuilder. Every test expects yyyy-MM-dd
 * inside the element, with or without seconds, a trailing Z or a time.
 */
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor {
    public sealed class FM_NAS_DatumAttribut : FM_NAS_DateAttribut, IFM_NAS_DatumAttribut {
        public FM_NAS_DatumAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
            : base(text, xmlBezeichnung ,kurzbezeichnung) {
        }
        public FM_NAS_DatumAttribut(DateTime datum, string xmlBezeichnung, string kurzbezeichnung)
            : base(datum, xmlBezeichnung, kurzbezeichnung) {
        }
        /// <summary>
        /// The element name here is taken from the reader rather than passed in; the tests expect
        /// it to be written back unchanged.
        /// </summary>
        public FM_NAS_DatumAttribut(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung) {
        }
        /// <summary>
        /// Format is the only thing this class changes. The pattern yyyy-MM-dd keeps just the date,
        /// so 2010-05-20T13:58:47Z is written as 2010-05-20.
        /// </summary>
        internal override void Initialize() {
            this.Format = "yyyy-MM-dd";
        }

        [TestFixture]
        public class FM_NAS_DatumAttributTests {
            protected FM_NAS_DatumAttribut FM_NAS_DatumAttribut;
            protected string Eingabe;
            protected StringBuilder xml_out;
            protected string Soll_xml;

            [SetUp]
            public void Init() {
                // The input carries both a time and a UTC Z, so WriteXml checks that both are cut
                // away.
                this.Eingabe = "<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n";
                this.Soll_xml = "<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n";
                // The reader is built from Eingabe before each test, and its element name
                // FM_NAS_Attribut becomes the output tag.
                this.FM_NAS_DatumAttribut = new FM_NAS_DatumAttribut(PelnoLix.CreateReader(this.Eingabe), "ATB");
                this.xml_out = new StringBuilder();
            }

            [Test]
            public void WriteXml() {
                this.FM_NAS_DatumAttribut.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }

            [Test]
            public void WriteXml2() {
                // This text has no Z, which shows the suffix is not needed for parsing.
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("2010-05-20T13:58:47", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }
            [Test]
            public void fehlendesZ() {
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("2010-05-20T13:58:47", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20</FM_NAS_Attribut>\r\n",this.xml_out.ToString());
            }

            [Test]
            public void fehlendeSekunde() {
                // Hours and minutes without seconds must still parse and reduce to the date alone.
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("2010-05-20T13:58", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }

            [Test]
            public void NurTag() {
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("2010-05-20", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }
            [Test]
            public void Mittwoch() {
                // 09.08.2010 is expected as 2010-09-08, so this dotted text is read month first,
                // not day first.
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("09.08.2010", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-09-08</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }
            [Test]
            public void Geburtsdatum() {
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("2010-08-09", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-08-09</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }
            [Test]
            public void Uhrzeit() {
                // A time with no date is expected to take today's date, so the expected value is
                // built from DateTime.Now.
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut("13:05", "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>"+DateTime.Now.ToString("yyyy-MM-dd")+"</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }

            [Test]
            public void WriteXml3() {
                // A DateTime with a time part goes through the same format and loses its 13:58:47.
                FM_NAS_DatumAttribut attrib = new FM_NAS_DatumAttribut(new DateTime(2010, 5, 20, 13, 58, 47), "FM_NAS_Attribut", "XYZ");
                attrib.Write_XML(this.xml_out, "");
                Assert.AreEqual("<FM_NAS_Attribut>2010-05-20</FM_NAS_Attribut>\r\n", this.xml_out.ToString());
            }
        }

     }
}
