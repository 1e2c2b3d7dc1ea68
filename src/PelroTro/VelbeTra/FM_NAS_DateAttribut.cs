/*
 * Parses the text of a date attribute, or takes a DateTime as given, and keeps the result in Wert.
 * Initialize sets the default format and runs before anything formats a date; as an internal
 * virtual method, it can be overridden in a subclass. Write_XML formats Wert with Format only when
 * it writes, so a Format set after construction takes effect. When Wert is DateTime.MinValue, it
 * falls back to the base output.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Compression;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Date attribute: the text from the base class is parsed into Wert, and Wert is written back
    /// normalised to Format whatever form the input text had. A text that is not a date is
    /// written as read.
    /// </summary>
    public class FM_NAS_DateAttribut : FM_NAS_StringAttribut
    {
        private string _Format;
        public virtual string Format
        {
            get
            {
                return _Format;
            }
            set
            {
                _Format = value;
            }
        }
        /// <summary>
        /// Initialize runs first so that Format is set. ErzeugeDatum runs after _Constructor
        /// because it parses this.Text.
        /// </summary>
        public FM_NAS_DateAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            Initialize();
            this._Constructor(text, xmlBezeichnung, kurzbezeichnung);
            this.ErzeugeDatum();
        }

        public FM_NAS_DateAttribut(DateTime datum, string xmlBezeichnung, string kurzbezeichnung)
        {
            Initialize();
            // Format must already be set here, because with a null format DateTime.ToString uses
            // the current culture's general pattern. Wert is then taken from datum directly rather
            // than parsed back, so 2010-05-20 13:58:47 is written as 2010-05-20T13:58:47Z.
            string text = datum.ToString(this.Format);
            this._Constructor(text, xmlBezeichnung, kurzbezeichnung);
            this.Wert = datum;
        }

        /// <summary>
        /// Initialize runs only after the base constructor has read the element, so Format is still
        /// null while the base constructor runs.
        /// </summary>
        public FM_NAS_DateAttribut(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            Initialize();
            this.ErzeugeDatum();
        }

        internal virtual void Initialize()
        {
            // T and Z are not format specifiers and are copied literally. Every value is therefore
            // written with a trailing Z whatever its DateTimeKind, and seconds are always shown,
            // so 13:58 becomes 13:58:00Z.
            Format = "yyyy-MM-ddTHH:mm:ssZ";
        }
        /// <summary>
        /// When the text cannot be parsed as a date, TryParse gives DateTime.MinValue, and
        /// Write_XML then writes the text as read.
        /// </summary>
        private void ErzeugeDatum()
        {
            // The initial DateTime.Now never survives, because TryParse always sets its out
            // argument, to DateTime.MinValue when it fails.
            DateTime value = DateTime.Now;
            // A new DateTimeFormatInfo is culture-independent, so 09.08.2010 is read month first
            // as 8 September 2010. A time alone, such as 13:05, gets today's date, and a text with
            // a trailing Z keeps its clock time under AdjustToUniversal.
            DateTime.TryParse(this.Text, new System.Globalization.DateTimeFormatInfo(), System.Globalization.DateTimeStyles.AdjustToUniversal, out value);
            this.Wert = value;
        }
        public DateTime Wert { get; set; }



        /// <summary>
        /// Only the value is written; the element has no attributes. A text that is not a date is
        /// written as read.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // A value that really is DateTime.MinValue, such as one passed to the DateTime
            // constructor, also takes this path and writes the stored text.
            if (this.Wert == DateTime.MinValue)
            {
                base.Write_XML(xml_out, tabs);
                return;
            }
            xml_out.Append(tabs + "<" + xmlBezeichnung);
            // Because formatting happens here, setting Format to yyyy-MM-dd after construction, as
            // the Geburtsdatum test does, makes the output 2010-08-09.
            xml_out.AppendLine(">" + this.Wert.ToString(this.Format) + "</" + xmlBezeichnung + ">");
        }

        [NUnit.Framework.TestFixture]
        public class FM_NAS_DateAttributTests
        {

            protected FM_NAS_DateAttribut FM_NAS_DateAttributTest;
            protected string Eingabe;
            protected StringBuilder xml_out;
            protected string Soll_xml;

            /// <summary>
            /// Builds a fresh attribute and an empty StringBuilder before each test.
            /// </summary>
            [NUnit.Framework.SetUp]
            public void Init()
            {
                Eingabe = "<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n";
                Soll_xml = "<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n";
                FM_NAS_DateAttributTest = new FM_NAS_DateAttribut(PelnoLix.CreateReader(Eingabe), "ATB");
                xml_out = new StringBuilder();
            }

            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests_WriteXml()
            {
                FM_NAS_DateAttributTest.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Eingabe, xml_out.ToString());
            }

            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_WriteXml()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("2010-05-20T13:58:47", "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Eingabe, xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_fehlendesZ()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("2010-05-20T13:58:47", "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual("<FM_NAS_Attribut>2010-05-20T13:58:47Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_fehlendeSekunde()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("2010-05-20T13:58", "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual("<FM_NAS_Attribut>2010-05-20T13:58:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_NurTag()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("2010-05-20", "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual("<FM_NAS_Attribut>2010-05-20T00:00:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_Mittwoch()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("09.08.2010", "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual("<FM_NAS_Attribut>2010-09-08T00:00:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_Geburtsdatum()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("2010-08-09", "FM_NAS_Attribut", "XYZ");
                d.Format = "yyyy-MM-dd";
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual("<FM_NAS_Attribut>2010-08-09</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests2_Uhrzeit()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut("13:05", "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                // The expected date is taken when the test runs, which matches the date TryParse
                // fills in for a text holding only a time.
                NUnit.Framework.Assert.AreEqual("<FM_NAS_Attribut>" + DateTime.Now.ToString("yyyy-MM-dd") + "T13:05:00Z</FM_NAS_Attribut>\r\n", xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_DateAttributTests3_WriteXml()
            {
                FM_NAS_DateAttribut d = new FM_NAS_DateAttribut(new System.DateTime(2010, 05, 20, 13, 58, 47), "FM_NAS_Attribut", "XYZ");
                d.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Eingabe, xml_out.ToString());
            }
        }
    }
}
