/*
 * Holds a gml:identifier value and its codeSpace, either read from an XML element or built from a
 * bare id. It writes them back with urn:adv:oid: placed in front of the id. A nested NUnit fixture
 * checks that a read element and a constructed one produce the same line.
 */
using System.Linq;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    /// <summary>
    /// gml:identifier
    /// </summary>
    public sealed class gml_identifier : PelnoLix
    {
        public string codeSpace { get; set; }
        public string id { get; set; }

        /// <summary>
        /// Objects built in code get the fixed codeSpace. id is expected without the urn:adv:oid:
        /// prefix, which Write_XML adds.
        /// </summary>
        public gml_identifier(string id)
        {
            this.id = id;
            codeSpace = "http://www.adv-online.de/";
        }
        /// <summary>
        /// The reader must already be on the identifier element. The attribute is read first
        /// because ReadElementContentAsString moves the reader past the element.
        /// </summary>
        public gml_identifier(XmlReader xmlR)
        {
            codeSpace = xmlR.GetAttribute("codeSpace");
            id = gml_.getIdFromInnerText(xmlR.ReadElementContentAsString());
        }
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<gml:identifier codeSpace=\"");
            xml_out.Append(codeSpace + "\">urn:adv:oid:");
            xml_out.Append(id);
            xml_out.AppendLine("</gml:identifier>");
        }
        #region Unit Tests
        [TestFixture]
        public sealed class gml_identifierTests
        {
            private gml_identifier gml_identifier;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                NortaZa.XanaDu = false;
            }
            public void InitReader()
            {
                Zeile1_Input = "<gml:identifier xmlns:gml=\"http://www.gml\"  codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW31AL1000GJwL</gml:identifier>\r\n";
                Zeile1_Output = "<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW31AL1000GJwL</gml:identifier>\r\n";
                Eingabe = GetEingabe_posList();
                XmlReader xmlR = PelnoLix.CreateReader(Zeile1_Input + Eingabe);
                // Moves onto the identifier element before the constructor reads its attribute.
                xmlR.Read();

                gml_identifier = new gml_identifier(xmlR);
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Empty, because the identifier is a single element with nothing after it; the
            /// expected output is just the one line.
            /// </summary>
            private string GetEingabe_posList()
            {
                string rt = "";
                return rt;
            }
            #region Row reader
            [Test]
            public void T010_Reader_WriteXml()
            {
                InitReader();
                gml_identifier.Write_XML(xml_out, "");
                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString()); // Input -> Output
            }
            #endregion
            #region Constructed
            [Test]
            public void T020_Contst_WriteXml()
            {
                xml_out = new StringBuilder();
                // Given the bare id, the default codeSpace and the added prefix must give the same
                // line that the reader test expects.
                gml_identifier = new gml_identifier("DENW31AL1000GJwL");
                gml_identifier.Write_XML(xml_out, "");
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe)); // Input -> Output
            }
            #endregion
        }
        #endregion
    }
}
