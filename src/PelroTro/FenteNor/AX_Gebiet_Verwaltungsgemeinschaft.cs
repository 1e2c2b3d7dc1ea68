/*
 * Models a Verwaltungsgemeinschaft area: it reads such an object from a NAS XML stream, keeps its
 * verwaltungsgemeinschaft key and its artDerVerbandsgemeinde code, and writes the object back as
 * indented XML. Reading starts in the XmlReader constructor, which calls ReadXmlNodes. AnalyseXML
 * dispatches elements by local name, handling its own two and passing the rest up to AX_Gebiet.
 * Write_XML wraps the inherited output in the object's own opening and closing tags and appends
 * both attributes in input order. A nested NUnit fixture checks that reading GetEingabe's sample
 * and writing it again yields identical text.
 */
using System;
using PelroTro.FM_XmlBasis;
using System.Xml;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    public sealed class AX_Gebiet_Verwaltungsgemeinschaft : AX_Gebiet
    {
        public AX_Verwaltungsgemeinschaft_Schluessel verwaltungsgemeinschaft { get; set; }
        public IFM_NAS_SchlüsselWerte artDerVerbandsgemeinde { get; set; }
        public AX_Gebiet_Verwaltungsgemeinschaft() : this(true){ }
        /// <summary>
        /// Both the parameterless and the XmlReader constructors pass through here, so
        /// artDerVerbandsgemeinde exists before any element is read or written.
        /// </summary>
        public AX_Gebiet_Verwaltungsgemeinschaft(bool leer):base (leer){ Initialize();}

        private void Initialize()
        {
            artDerVerbandsgemeinde = new AX_Art_Verbandsgemeinde();
        }
        /// <summary>
        /// Passes false for leer and creates the code-list object, then reads the nodes of the
        /// element named AX_Gebiet_Verwaltungsgemeinschaft.
        /// </summary>
        public AX_Gebiet_Verwaltungsgemeinschaft(XmlReader xmlR):this(false)
        {
            ReadXmlNodes("AX_Gebiet_Verwaltungsgemeinschaft",xmlR);
        }
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                //AttributArt Untertypen

                case "verwaltungsgemeinschaft":
                    verwaltungsgemeinschaft = new AX_Verwaltungsgemeinschaft_Schluessel(xmlR,"VWG");
                    break;
                //Danach AttributArt -----------------

                case "artDerVerbandsgemeinde":
                    // Only the key is stored, on the object made in Initialize; for example 1000,
                    // which its list names Samtgemeinde. ReadElementContentAsString also moves the
                    // reader past the closing tag.
                    artDerVerbandsgemeinde.Schlüssel =  xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerVerbandsgemeinde);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
		public override string Objektart 
        {
            get { return "75011";}
        }
        public override string Objekt_Kurzbezeichnung
        {
            get{return "";}
        }

        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // Only gml:id is written, not the input's namespace declarations, which is why the
            // test expects Zeile1_Output rather than Zeile1_Input.
            xml_out.AppendLine("<AX_Gebiet_Verwaltungsgemeinschaft gml:id=\"" + id + "\">");
            // AX_Gebiet adds one tab itself, so with an empty indent the inherited elements and
            // schluesselGesamt come out at one tab.
            base.Write_XML(xml_out, tabs);
            //Untertypen
            if (verwaltungsgemeinschaft != null)
            {
                // The wrapper tags use a fixed single tab, while the key's content gets the indent
                // plus two tabs. With an empty indent, that is the two-tab depth of
                // AX_Verwaltungsgemeinschaft_Schluessel in the sample.
                xml_out.AppendLine("\t<verwaltungsgemeinschaft>");
				verwaltungsgemeinschaft.Write_XML(xml_out, tabs + "\t\t");
                xml_out.AppendLine("\t</verwaltungsgemeinschaft>");
            }
			// Written without a null check because both constructor paths create this object in
			// Initialize. The output order (schluesselGesamt, verwaltungsgemeinschaft,
			// artDerVerbandsgemeinde) follows the sample input.
			artDerVerbandsgemeinde.Write_XML(xml_out,tabs + "\t");
            xml_out.AppendLine("</AX_Gebiet_Verwaltungsgemeinschaft>");
        }
		/// <summary>
		/// Round-trip test: parsing a header plus GetEingabe and writing with an empty indent must
		/// reproduce the body exactly, including tabs and \r\n line ends.
		/// </summary>
		[TestFixture]
        public sealed class AX_Gebiet_VerwaltungsgemeinschaftTests
        {
            AX_Gebiet_Verwaltungsgemeinschaft AX_Gebiet_Verwaltungsgemeinschaft;
            System.Text.StringBuilder xml_out;
            string Zeile1_Input, Zeile1_Output;
            string Eingabe;
            private void InitReader()
            {
                // Set before the reader is built, so parsing runs with NortaZa.XanaDu false.
                NortaZa.XanaDu = false;
                Zeile1_Input = "<AX_Gebiet_Verwaltungsgemeinschaft xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" " +
                "gml:id=\"DEBBAL680003HZXX\">\r\n";
                Zeile1_Output = "<AX_Gebiet_Verwaltungsgemeinschaft gml:id=\"DEBBAL680003HZXX\">\r\n";
				// The same body text serves as input and as expected output, so only the first
				// line differs between the two.
				Eingabe = PelroTro.FenteNor.AX_Gebiet_Verwaltungsgemeinschaft.GetEingabe();
                AX_Gebiet_Verwaltungsgemeinschaft = new AX_Gebiet_Verwaltungsgemeinschaft(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new System.Text.StringBuilder();
            }
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();
                AX_Gebiet_Verwaltungsgemeinschaft.Write_XML(xml_out,"");
                Console.WriteLine(xml_out.ToString());
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output+Eingabe));
            }
        }
		/// <summary>
		/// Static so the fixture can fetch the sample without an instance. It ends with the closing
		/// tag that Write_XML also writes last.
		/// </summary>
		public static string GetEingabe()
		{
			string xml_in = "\t<gml:identifier codeSpace=\"http://www.adv-online.de\">urn:adv:oid:DEBBAL680003HZXX</gml:identifier>\r\n"+
			"\t<lebenszeitintervall>\r\n"+
			"\t\t<AA_Lebenszeitintervall>\r\n"+
			"\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n"+
			"\t\t</AA_Lebenszeitintervall>\r\n"+
			"\t</lebenszeitintervall>\r\n"+
			"\t<modellart>\r\n"+
			"\t\t<AA_Modellart>\r\n"+
			"\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n"+
			"\t\t</AA_Modellart>\r\n"+
			"\t</modellart>\r\n"+
			"\t<anlass>000000</anlass>\r\n"+
			"\t<position>\r\n"+
			"\t\t<gml:Surface gml:id=\"A9P0\">\r\n"+
			"\t\t\t<gml:patches>\r\n"+
			"\t\t\t\t<gml:PolygonPatch>\r\n"+
			"\t\t\t\t\t<gml:exterior>\r\n"+
			"\t\t\t\t\t\t<gml:Ring>\r\n"+
			"\t\t\t\t\t\t\t<gml:curveMember>\r\n"+
			"\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"AAQW\">\r\n"+
			"\t\t\t\t\t\t\t\t\t<gml:segments>\r\n"+
			"\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n"+
			"\t\t\t\t\t\t\t\t\t\t\t<gml:posList>410195.740 5871688.080 410187.385 5871695.900</gml:posList>\r\n"+
			"\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n"+
			"\t\t\t\t\t\t\t\t\t</gml:segments>\r\n"+
			"\t\t\t\t\t\t\t\t</gml:Curve>\r\n"+
			"\t\t\t\t\t\t\t</gml:curveMember>\r\n"+
			"\t\t\t\t\t\t\t<gml:curveMember>\r\n"+
			"\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"AAQX\">\r\n"+
			"\t\t\t\t\t\t\t\t\t<gml:segments>\r\n"+
			"\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n"+
			"\t\t\t\t\t\t\t\t\t\t\t<gml:posList>410187.385 5871695.900 410178.389 5871721.935</gml:posList>\r\n"+
			"\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n"+
			"\t\t\t\t\t\t\t\t\t</gml:segments>\r\n"+
			"\t\t\t\t\t\t\t\t</gml:Curve>\r\n"+
			"\t\t\t\t\t\t\t</gml:curveMember>\r\n"+
			"\t\t\t\t\t\t</gml:Ring>\r\n"+
			"\t\t\t\t\t</gml:exterior>\r\n"+
			"\t\t\t\t</gml:PolygonPatch>\r\n"+
			"\t\t\t</gml:patches>\r\n"+
			"\t\t</gml:Surface>\r\n"+
			"\t</position>\r\n"+
			"\t<schluesselGesamt>1606811</schluesselGesamt>\r\n"+
			"\t<verwaltungsgemeinschaft>\r\n"+
			"\t\t<AX_Verwaltungsgemeinschaft_Schluessel>\r\n"+
			"\t\t\t<land>03</land>\r\n"+
			"\t\t\t<regierungsbezirk>4</regierungsbezirk>\r\n"+
			"\t\t\t<kreis>54</kreis>\r\n"+
			"\t\t\t<verwaltungsgemeinschaft>409</verwaltungsgemeinschaft>\r\n"+
			"\t\t</AX_Verwaltungsgemeinschaft_Schluessel>\r\n"+
			"\t</verwaltungsgemeinschaft>\r\n"+
			"\t<artDerVerbandsgemeinde>1000</artDerVerbandsgemeinde>\r\n"+
			"</AX_Gebiet_Verwaltungsgemeinschaft>\r\n";
			return xml_in;
		}
    }
}
