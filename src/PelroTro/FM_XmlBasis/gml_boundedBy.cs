/*
 * Reads and writes a gml:boundedBy element, which holds either one envelope or a gml:Null marker,
 * and exposes the envelope's coordinates and bounding box. Parsing hands an Envelope child to
 * gml_Envelope together with the output mode, and records a Null child in a flag. The coordinate
 * properties forward to the wrapped envelope. Writing emits the envelope when one exists and is
 * valid, and gml:Null otherwise, so an incomplete envelope is written as Null. A nested NUnit
 * fixture checks round trips for the pos, corner and Null forms and for envelopes built in code.
 */
using System;
using System.Text;
using System.Xml; 
using System.IO.Compression;
using NUnit.Framework;

namespace PelroTro.FM_XmlBasis
{
    // <gml:boundedBy>
    //    <gml:Envelope>
    //      <gml:pos srsName="urn:adv:crs:ETRS89_UTM32">391114.430 5787553.404</gml:pos>
    //      <gml:pos srsName="urn:adv:crs:ETRS89_UTM32">397338.208 5792313.592</gml:pos>
    //    </gml:Envelope>
    //
    // oder:
    //    <gml:Envelope srsName="urn:adv:crs:ETRS89_UTM32">
    //      <gml:lowerCorner>391114.430 5787553.404</gml:lowerCorner>
    //      <gml:upperCorner>397338.208 5792313.592</gml:upperCorner>
    //    </gml:Envelope>
    //
    //    oder:
    // <gml:boundedBy>
    //  <gml:Null />
    // </gml:boundedBy>

    public sealed class gml_boundedBy : PelnoLix
    {
        /// <summary>
        /// Stays null when parsed input has no Envelope child; GetBoundingBox and Write_XML test
        /// for that.
        /// </summary>
        private gml_Envelope m_Envelope = null;
        /// <summary>
        /// Set when a gml:Null child was read; it makes IsValid return false.
        /// </summary>
        private bool m_IsNull = false;
        /// <summary>
        /// Handed to a parsed envelope, where it chooses the srsName prefix for the corner form.
        /// </summary>
        private string m_ArtAuszug = "ALKIS"; // "XPlan"

        /// <summary>
        /// The new envelope has all edges at NaN, so it is invalid, and is written as gml:Null,
        /// until all four coordinates are set.
        /// </summary>
        public gml_boundedBy(string crs)
        {
            m_Envelope = new gml_Envelope(crs);
        }
        /// <summary>
        /// m_ArtAuszug must be assigned before ReadXmlNodes, because AnalyseXML passes it to the
        /// envelope while parsing.
        /// </summary>
        public gml_boundedBy(XmlReader xmlR, string artAuszug)
	    {
            m_ArtAuszug = artAuszug;
            ReadXmlNodes("boundedBy", xmlR);
	    }
        /// <summary>
        /// Parses in ALKIS mode.
        /// </summary>
        public gml_boundedBy(XmlReader xmlR)
            : this(xmlR, "ALKIS")
        {
        }

        #region PelnoLix Member

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Envelope":
                    // The envelope constructor consumes the Envelope element's own children.
                    m_Envelope = new gml_Envelope(xmlR, m_ArtAuszug); 
                    break;
                case "Null":
                    m_IsNull = true;
                    // Moves the reader off the Null element.
                    xmlR.Read();
                    break;
                default: base.AnalyseXML(xmlR); break;
            } 
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Read-only here; crs is set through the envelope constructor or while parsing.
        /// </summary>
        public string crs
        {
            get { return m_Envelope.crs; }
        }

        public double Links
        {
            get { return m_Envelope.Links; }
            set { m_Envelope.Links = value; }
        }

        public double Rechts
        {
            get { return m_Envelope.Rechts; }
            set { m_Envelope.Rechts = value; }
        }

        public double Unten
        {
            get { return m_Envelope.Unten; }
            set { m_Envelope.Unten = value; }
        }

        public double Oben
        {
            get { return m_Envelope.Oben; }
            set { m_Envelope.Oben = value; }
        }

        /// <summary>
        /// Set to true before writing to get the lowerCorner/upperCorner form for an envelope built
        /// in code.
        /// </summary>
        public bool IsUpperLower
        {
            get { return m_Envelope.IsUpperLower; }
            set { m_Envelope.IsUpperLower = value; }
        }

        /// <summary>
        /// A Null marker makes the result false regardless of any envelope; otherwise the
        /// envelope's four-edge check decides.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (m_IsNull)
                { return false; }
                else
                { return m_Envelope.IsValid; }
            }
        }
        #endregion
        #region Methoden
        /// <summary>
        /// Returns null when there is no envelope or the envelope is invalid.
        /// </summary>
        public ISimpleBoundingBox GetBoundingBox()
        {
            if (m_Envelope == null)
            { return null; }
            return m_Envelope.GetBoundingBox();
        }
        # endregion

        /// <summary>
        /// Writes no namespace declarations. An Envelope is written only when it exists and has all
        /// four edges, indented by one more tab; in every other case gml:Null is written. m_IsNull
        /// is not consulted, so a Null that was read and an incomplete envelope produce the same
        /// output.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:boundedBy>");
            Boolean b = false;
            if (m_Envelope != null)
            {
                if (m_Envelope.IsValid)
                { 
                    b = true; 
                }
            }

            if (b)
            {
                m_Envelope.Write_XML(xml_out, tabs + "\t");
            }
            else
            {
                xml_out.AppendLine(tabs + "\t<gml:Null />");
            }

            xml_out.AppendLine(tabs + "</gml:boundedBy>");
        }
        #region Unit Tests
        /// <summary>
        /// Nested inside gml_boundedBy so that the tests can reach the private m_Envelope field.
        /// </summary>
        [TestFixture]
        public sealed class gml_boundedByTests
        {
            private gml_boundedBy gml_boundedBy;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            /// <summary>
            /// Runs before each test.
            /// </summary>
            [SetUp]
            public void Init()
            {
                NortaZa.XanaDu = false;
            }
            public void InitReader_pos()
            {
                // The input's opening tag declares the gml prefix so that the fragment parses. The
                // expected output starts with the bare tag that Write_XML writes, followed by the
                // same body text, tabs and line breaks included.
                Zeile1_Input = "<gml:boundedBy xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_pos();
                XmlReader xmlR = PelnoLix.CreateReader(Zeile1_Input + Eingabe);

                gml_boundedBy = new gml_boundedBy(xmlR);
                xml_out = new StringBuilder();
            }
            public void InitReader_upperLower()
            {
                Zeile1_Input = "<gml:boundedBy xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_UpperLower();
                XmlReader xmlR = PelnoLix.CreateReader(Zeile1_Input + Eingabe);

                gml_boundedBy = new gml_boundedBy(xmlR);
                xml_out = new StringBuilder();
            }
            public void InitReader_Null()
            {
                Zeile1_Input = "<gml:boundedBy xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" >\r\n";
                Zeile1_Output = "<gml:boundedBy>\r\n";
                Eingabe = GetEingabe_Null();
                XmlReader xmlR = PelnoLix.CreateReader(Zeile1_Input + Eingabe);

                gml_boundedBy = new gml_boundedBy(xmlR);
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Body after the opening tag. It serves as both parsed input and expected output, so
            /// Write_XML must reproduce it character for character.
            /// </summary>
            private string GetEingabe_pos()
            {
                string rt = "\t<gml:Envelope>\r\n";
                rt += "\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM32\">391114.430 5787553.404</gml:pos>\r\n";
                rt += "\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM32\">397338.208 5792313.592</gml:pos>\r\n";
                rt += "\t</gml:Envelope>\r\n";
                rt += "</gml:boundedBy>\r\n";
                return rt;
            }
            private string GetEingabe_UpperLower()
            {
                string rt = "\t<gml:Envelope srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
                rt += "\t\t<gml:lowerCorner>391114.430 5787553.404</gml:lowerCorner>\r\n";
                rt += "\t\t<gml:upperCorner>397338.208 5792313.592</gml:upperCorner>\r\n";
                rt += "\t</gml:Envelope>\r\n";
                rt += "</gml:boundedBy>\r\n";
                return rt;
            }
            /// <summary>
            /// Body with a Null marker and no Envelope.
            /// </summary>
            private string GetEingabe_Null()
            {
                string rt = "\t<gml:Null />\r\n";
                rt += "</gml:boundedBy>\r\n";
                return rt;
            }
            #region Row reader, pos
            [Test]
            public void T001_Reader_pos_WriteXml()
            {
                InitReader_pos();
                gml_boundedBy.Write_XML(xml_out, "");
                // Round trip: pos input leaves IsUpperLower false, so the output must use two
                // gml:pos elements again.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }

            [Test]
            public void T002_Reader_pos_Left()
            {
                InitReader_pos();

                // The first gml:pos fills Links with its first number.
                Assert.That(gml_boundedBy.m_Envelope.Links, Is.EqualTo(391114.430));
            }

            [Test]
            public void T003_Reader_pos_Unten()
            {
                InitReader_pos();

                Assert.That(gml_boundedBy.m_Envelope.Unten, Is.EqualTo(5787553.404));
            }

            [Test]
            public void T004_Reader_pos_Rechts()
            {
                InitReader_pos();

                // The second gml:pos fills Rechts and Oben.
                Assert.That(gml_boundedBy.m_Envelope.Rechts, Is.EqualTo(397338.208));
            }
            [Test]
            public void T005_Reader_pos_Oben()
            {
                InitReader_pos();

                Assert.That(gml_boundedBy.m_Envelope.Oben, Is.EqualTo(5792313.592));
            }

            [Test]
            public void T006_Reader_pos_IsValid()
            {
                InitReader_pos();

                Assert.That(gml_boundedBy.IsValid, Is.EqualTo(true));
            }
            #endregion
            #region Row reader, upperLower
            [Test]
            public void T100_Reader_upperLower_WriteXml()
            {
                InitReader_upperLower();
                gml_boundedBy.Write_XML(xml_out, "");
                // Corner input sets IsUpperLower, so the output keeps lowerCorner/upperCorner with
                // srsName on Envelope. The test expects that srsName to come back unchanged.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }
            #endregion
            #region Row reader, Null
            [Test]
            public void T200_Reader_Null_IsValid()
            {
                InitReader_Null();

                // The Null marker alone makes IsValid false.
                Assert.That(gml_boundedBy.IsValid, Is.EqualTo(false));
            }
            [Test]
            public void T200_Reader_Null_WriteXml()
            {
                InitReader_Null();
                // No envelope exists, so Write_XML falls back to gml:Null and reproduces the
                // input.
                gml_boundedBy.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }
            #endregion
            #region Constructed, pos
            [Test]
            public void T300_Constructed_WriteXml()
            {
                Eingabe = GetEingabe_pos();
                // crs is given without a prefix because the writer prepends urn:adv:crs:.
                // IsUpperLower defaults to false, so the pos form is expected.
                gml_boundedBy = new gml_boundedBy("ETRS89_UTM32");
                gml_boundedBy.m_Envelope.Links = 391114.430;
                gml_boundedBy.m_Envelope.Unten = 5787553.404;
                gml_boundedBy.m_Envelope.Rechts = 397338.208;
                gml_boundedBy.m_Envelope.Oben = 5792313.592;
                xml_out = new StringBuilder();
                gml_boundedBy.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }
            #endregion
            #region Constructed, upperLower
            [Test]
            public void T300_Constructed_WriteXml_UpperLower()
            {
                Eingabe = GetEingabe_UpperLower();
                gml_boundedBy = new gml_boundedBy("ETRS89_UTM32");
                // Sets the edges through the forwarding properties rather than through the private
                // field.
                gml_boundedBy.Links = 391114.430;
                gml_boundedBy.Unten = 5787553.404;
                gml_boundedBy.Rechts = 397338.208;
                gml_boundedBy.Oben = 5792313.592;
                // Switches the built envelope to the corner form; its ALKIS default yields srsName
                // urn:adv:crs:ETRS89_UTM32 on Envelope.
                gml_boundedBy.IsUpperLower = true;
                xml_out = new StringBuilder();
                gml_boundedBy.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }
            #endregion
            #region Constructed, IsValid
            [Test]
            public void T301_Constructed_IsValid_TRUE()
            {
                gml_boundedBy = new gml_boundedBy("ETRS89_UTM32");
                gml_boundedBy.m_Envelope.Links = 391114.430;
                gml_boundedBy.m_Envelope.Unten = 5787553.404;
                gml_boundedBy.m_Envelope.Rechts = 397338.208;
                gml_boundedBy.m_Envelope.Oben = 5792313.592;
                Assert.That(gml_boundedBy.IsValid, Is.EqualTo(true));
            }
            [Test]
            public void T302_Constructed_IsValid_FALSE()
            {
                // Oben is left at NaN, so the envelope is incomplete.
                gml_boundedBy = new gml_boundedBy("ETRS89_UTM32");
                gml_boundedBy.m_Envelope.Links = 391114.430;
                gml_boundedBy.m_Envelope.Unten = 5787553.404;
                gml_boundedBy.m_Envelope.Rechts = 397338.208;
                Assert.That(gml_boundedBy.IsValid, Is.EqualTo(false));
            }
            [Test]
            public void T303_Constructed_IsValid_FALSE_WriteXml()
            {
                // An incomplete envelope is expected to be written as gml:Null.
                Eingabe = GetEingabe_Null();
                gml_boundedBy = new gml_boundedBy("ETRS89_UTM32");
                gml_boundedBy.m_Envelope.Links = 391114.430;
                gml_boundedBy.m_Envelope.Unten = 5787553.404;
                gml_boundedBy.m_Envelope.Rechts = 397338.208;
                xml_out = new StringBuilder();
                gml_boundedBy.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }
            #endregion

        }
        #endregion
    }
}
