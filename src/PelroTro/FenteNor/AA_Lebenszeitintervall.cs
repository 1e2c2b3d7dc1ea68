/*
 * Holds a lifetime interval as two strings, a start and an optional end, and moves them between
 * XML and the object. The XmlReader constructor passes the reader to the base constructor and then
 * to ReadXmlNodes with the type's element name. AnalyseXML takes beginnt and endet itself and
 * hands any other element back to the base. Write_XML nests an element named after the type inside
 * one named by xmlBezeichnung and leaves out any value that is null. A nested NUnit fixture checks
 * that reading and then writing reproduces the input, that unknown content is dropped, and that
 * defaults are filled.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    #region Attribute

	/// <summary>
	/// Both values are plain strings and are not parsed as timestamps here, so the text read is
	/// kept as it is and written back as it is.
	/// </summary>
	public sealed class AA_Lebenszeitintervall : FM_NAS_AttributBase, IAA_Lebenszeitintervall
	{
        /// <summary>
        /// Backing field of beginnt. The property adds no logic, so a null set is stored as is.
        /// Write_XML then leaves beginnt out, while getIdForm calls Replace on it and needs it
        /// non-null.
        /// </summary>
        private string _beginnt;
		public string beginnt
		{
            get
            {
                return this._beginnt;              
            }
            set
            {
                this._beginnt = value;
            }
		}

		/// <summary>
		/// Stays null unless an endet element is read or the property is set, and Write_XML omits
		/// the element while it is null.
		/// </summary>
		public string endet { get; set; }

        /// <summary>
        /// Element name of the type, set by the static constructor. It is used to read
        /// (ReadXmlNodes, Update1) and to write the inner element.
        /// </summary>
        static string ObjektArt;

        static AA_Lebenszeitintervall()
        {
            ObjektArt = "AA_Lebenszeitintervall";
        }

		// wird in der NUnit-Testumgebung benötigt
        public AA_Lebenszeitintervall()
            : this("lebenszeitintervall", "LIV")
        {
        }
		
		/// <summary>
		/// Builds an instance without XML. beginnt gets a fixed default value, endet stays null,
		/// and the two arguments become the outer element name and the short code. The
		/// parameterless constructor calls this, so a new object writes the outer element, the type
		/// element and only beginnt.
		/// </summary>
		public AA_Lebenszeitintervall(string xmlBezeichnung, string kurzbezeichnung)
		{
            beginnt = "9999-01-01T00:00:00Z";
            
            this.xmlBezeichnung = xmlBezeichnung;
			KurzBezeichnung = kurzbezeichnung;
		}

		/// <summary>
		/// beginnt gets no default on this path, so if the input has no beginnt element it stays
		/// null and is not written.
		/// </summary>
		public AA_Lebenszeitintervall(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
            ReadXmlNodes(AA_Lebenszeitintervall.ObjektArt, xmlR);
		}

        // Wird für die Updates benötigt (kein IXmlserializable vorhanden)
        public void Update(XmlReader xmlR)
        {
            // Passes the reader to _Constructor first and then to ReadXmlNodes, the same two steps
            // as the XmlReader constructor but on an existing object. In Constructed_Update the
            // short code stays "LIV" afterwards and endet is taken from the input.
            _Constructor(xmlR);
            ReadXmlNodes(AA_Lebenszeitintervall.ObjektArt, xmlR);
        }

        /// <summary>
        /// Moves the reader forward to the next element with the type's name, puts it back on the
        /// element node and hands that single node to AnalyseXML. Its local name matches neither
        /// case there, so it goes to base.AnalyseXML.
        /// </summary>
        public void Update1(XmlReader xmlR)
        {           
            xmlR.ReadToFollowing("AA_Lebenszeitintervall");
            xmlR.MoveToElement();
           
            AnalyseXML(xmlR);
        }
		
		/// <summary>
		/// Called with the reader on one element. ReadElementContentAsString reads its text and
		/// moves past its end tag, so each case consumes exactly its element. A repeated beginnt or
		/// endet overwrites the earlier value. Other names, such as the extra element in the tests,
		/// go to the base, and Reader_WriteXml_falsch shows they don't reach the output.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch(xmlR.LocalName)
			{				
                case "beginnt":
					beginnt = xmlR.ReadElementContentAsString();
					break;

                case "endet":
					endet = xmlR.ReadElementContentAsString();
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Deletes every hyphen and then every colon from beginnt and keeps all other characters,
		/// so "a-b:c" becomes "abc".
		/// </summary>
		public string getIdForm()
		{			
			string str = beginnt.Replace("-","");
			str = str.Replace(":","");
			
			return str;
		}

        	
		/// <summary>
		/// Each line is prefixed by tabs: the outer element, the type element one tab deeper, and
		/// the values two tabs deeper. AppendLine ends every line with Environment.NewLine, so the
		/// tests' expected strings with \r\n only match where that is the newline.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs) 
		{
            xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
	       {
                xml_out.AppendLine(tabs + "\t<" + AA_Lebenszeitintervall.ObjektArt + ">");

                if (beginnt != null)
                {
                    xml_out.AppendLine(tabs + "\t\t<beginnt>" + beginnt + "</beginnt>");
                }

                if (endet != null)
                {
                    xml_out.AppendLine(tabs + "\t\t<endet>" + endet + "</endet>");
                }

                xml_out.AppendLine(tabs + "\t</" + AA_Lebenszeitintervall.ObjektArt + ">");
            }

        xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");

		}

    #region NUnit Tests

    /// <summary>
    /// Nested NUnit fixture without a SetUp method. Each test calls one of the Init methods itself,
    /// so every test starts with fresh fields.
    /// </summary>
    [TestFixture]
    public sealed class AA_LebenszeitintervallTests
    {
        AA_Lebenszeitintervall AA_Lebenszeitintervall;
        string Eingabe;
        /// <summary>
        /// Zeile1_Input is the first line fed to the reader and Zeile1_Output the first line
        /// expected back. They differ when the input's opening tag carries attributes, because
        /// Write_XML writes only the bare element name.
        /// </summary>
        string Zeile1_Input;
        string Zeile1_Output;
        System.Text.StringBuilder xml_out;

        /// <summary>
        /// The input is the outer opening line plus GetEingabe, read with short code
        /// "lebenszeitintervall". The tests expect the output to equal this input exactly.
        /// </summary>
        public void InitReader()
        {
            Zeile1_Input = "<lebenszeitintervall>\r\n";
            Zeile1_Output = "<lebenszeitintervall>\r\n";
            Eingabe = GetEingabe();
            AA_Lebenszeitintervall = new AA_Lebenszeitintervall(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "lebenszeitintervall");
            xml_out = new System.Text.StringBuilder();
        }

        /// <summary>
        /// Here the opening tag declares an extra namespace and the content holds an unknown
        /// element. The expected output is the plain opening line plus GetEingabe, so both extras
        /// must disappear.
        /// </summary>
        public void InitReader_falsch()
        {
            Zeile1_Input = "<lebenszeitintervall xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">\r\n";
            Zeile1_Output = "<lebenszeitintervall>\r\n";
            Eingabe = GetEingabe_falsch();
            AA_Lebenszeitintervall = new AA_Lebenszeitintervall(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "lebenszeitintervall");
            xml_out = new System.Text.StringBuilder();
        }

        static string GetEingabe()
        {
            string str = "\t<AA_Lebenszeitintervall>\r\n";
            str += "\t\t<beginnt>2012-01-11T07:03:49Z</beginnt>\r\n";
            str += "\t\t<endet>2014-01-11T07:03:49Z</endet>\r\n";
            str += "\t</AA_Lebenszeitintervall>\r\n";
            str += "</lebenszeitintervall>\r\n";

            return str;
        }

        static string GetEingabe_falsch()
        {
            string str = "\t<AA_Lebenszeitintervall>\r\n";
            str += "\t\t<beginnt>2012-01-11T07:03:49Z</beginnt>\r\n";
            str += "\t\t<endet>2014-01-11T07:03:49Z</endet>\r\n";
            str += "\t\t<mickey>2014-01-11T07:03:49Z</mickey>\r\n";
            str += "\t</AA_Lebenszeitintervall>\r\n";
            str += "</lebenszeitintervall>\r\n";

            return str;
        }

        [Test]
        public void Reader_WriteXml()
        {
            InitReader();

            AA_Lebenszeitintervall.Write_XML(xml_out, "");
            Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
        }

        [Test]
        public void Reader_WriteXml_falsch()
        {
            InitReader_falsch();

            AA_Lebenszeitintervall.Write_XML(xml_out, "");
            Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + GetEingabe()));
        }

        [Test]
        public void Beginnt()
        {
            InitReader();
            Assert.That(AA_Lebenszeitintervall.beginnt, Is.EqualTo("2012-01-11T07:03:49Z"));
        }

        [Test]
        public void Id()
        {
            InitReader();
            Assert.That(AA_Lebenszeitintervall.getIdForm(), Is.EqualTo("20120111T070349Z"));
        }

        /// <summary>
        /// Uses the parameterless constructor. The expected text holds only the default beginnt,
        /// since endet is null.
        /// </summary>
        public void Init_void()
        {
            Zeile1_Input = "<lebenszeitintervall xmlns:gmd=\"http://www.isotc211.org/2005/gmd\">\r\n";
            Zeile1_Output = "<lebenszeitintervall>\r\n";
            Eingabe = GetEingabe_Void();
            AA_Lebenszeitintervall = new AA_Lebenszeitintervall();
            xml_out = new System.Text.StringBuilder();
        }

        static string GetEingabe_Void()
        {
            string str = "\t<AA_Lebenszeitintervall>\r\n";
            str += "\t\t<beginnt>9999-01-01T00:00:00Z</beginnt>\r\n";
            str += "\t</AA_Lebenszeitintervall>\r\n";
            str += "</lebenszeitintervall>\r\n";

            return str;
        }

        [Test]
        public void Void_WriteXml()
        {
            Init_void();

            AA_Lebenszeitintervall.Write_XML(xml_out, "");
            Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
        }

        [Test]
        public void Void_Kurzbezeichnung()
        {
            Init_void();

            Assert.That(AA_Lebenszeitintervall.KurzBezeichnung, Is.EqualTo("LIV"));
        }

        /// <summary>
        /// Uses the two-string constructor with its own names. This shows the outer element and the
        /// short code come from the arguments, while the inner element stays the type name.
        /// </summary>
        public void Init_xmlBezeichnung()
        {
            Eingabe = GetEingabe_xmlBezeichnung();
            AA_Lebenszeitintervall = new AA_Lebenszeitintervall("Lebens", "leb");
            xml_out = new System.Text.StringBuilder();
        }

        static string GetEingabe_xmlBezeichnung()
        {
            string str = "\t<AA_Lebenszeitintervall>\r\n";
            str += "\t\t<beginnt>9999-01-01T00:00:00Z</beginnt>\r\n";
            str += "\t</AA_Lebenszeitintervall>\r\n";
            str += "</Lebens>\r\n";
            return str;
        }

        [Test]
        public void xmlBezeichnung_WriteXml()
        {
            Init_xmlBezeichnung();

            AA_Lebenszeitintervall.Write_XML(xml_out, "");
            Assert.That(xml_out.ToString(), Is.EqualTo("<Lebens>\r\n" + Eingabe));
        }

        [Test]
        public void xmlBezeichnung_Kurzbezeichnung()
        {
            Init_xmlBezeichnung();

            Assert.That(AA_Lebenszeitintervall.KurzBezeichnung, Is.EqualTo("leb"));
        }

        /// <summary>
        /// The write comes before the assertion, so the test also fails if Write_XML throws on a
        /// fresh instance.
        /// </summary>
        [Test]
        public void Constructed_Init()
        {
            AA_Lebenszeitintervall = new AA_Lebenszeitintervall();
            xml_out = new System.Text.StringBuilder();
            AA_Lebenszeitintervall.Write_XML(xml_out, "");
            Assert.That(AA_Lebenszeitintervall.KurzBezeichnung, Is.EqualTo("LIV"));

        }

        /// <summary>
        /// Puts the interval inside an outer dummy element and gives only endet.
        /// </summary>
        static string GetEingabe_Update()
        {
            string str = "<AX_Dummy>\r\n";
            str += "<lebenszeitintervall>\r\n";
            str += "<AA_Lebenszeitintervall>\r\n";
            str += "<endet>2015-01-11T07:03:49Z</endet>\r\n";
            str += "</AA_Lebenszeitintervall>\r\n";
            str += "</lebenszeitintervall>\r\n";
            str += "</AX_Dummy>\r\n";

            return str;
        }

        [Test]
        public void Constructed_Update()
        {
            AA_Lebenszeitintervall = new AA_Lebenszeitintervall();
            xml_out = new System.Text.StringBuilder();
            AA_Lebenszeitintervall.Write_XML(xml_out, "");

            XmlReader xmlR = PelnoLix.CreateReader(GetEingabe_Update());
            // The three Read calls move the reader forward from the start of the document before
            // Update takes over.
            xmlR.Read();
            xmlR.Read();
            xmlR.Read();
            AA_Lebenszeitintervall.Update(xmlR);

            // A fresh builder, so the second write is not appended to the first.
            xml_out = new System.Text.StringBuilder();
            AA_Lebenszeitintervall.Write_XML(xml_out, "");

            Assert.That(AA_Lebenszeitintervall.KurzBezeichnung, Is.EqualTo("LIV"));
            Assert.That(AA_Lebenszeitintervall.endet, Is.EqualTo("2015-01-11T07:03:49Z"));
        }
    }

    #endregion NUnit Tests
    }

    #endregion
}
