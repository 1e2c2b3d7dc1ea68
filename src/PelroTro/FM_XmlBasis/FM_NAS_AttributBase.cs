/*
 * Holds one simple NAS attribute (element name, short label and text), read from an XmlReader or
 * given as strings, and written back out as one XML line. The reader constructor hands the reader
 * to _Constructor, which moves to the start tag, records its local name and reads its text,
 * setting m_IsEmpty when there is no content. ReadXmlNodes later skips to the matching end tag
 * only for elements not marked empty. Write_XML emits the escaped text, choosing self-closing or
 * paired tags from m_IsEmpty. A static callback shared by all instances receives messages about
 * unhandled tags, and a nested concrete subclass carries NUnit tests of reading and writing.
 */
using System;
using System.Xml;
using System.Text;
using System.Xml.Serialization;

// NAS ファイル読み込み
namespace PelroTro.FM_XmlBasis
{
	// Basiselement der NAS Attribut-Typen
	public abstract class FM_NAS_AttributBase : gml_Object, IFM_NAS_AttributBase
	{
#region DefPr_Delegate
        /// <summary>
        /// Shared by every instance and subclass; stays null until Delegate_SchreibeMeldung is
        /// assigned, and until then messages are dropped.
        /// </summary>
        protected static DelegateFM_SchreibeMeldungCallback _DNUSM;
        /// <summary>
        /// Raw attribute text. Both _Constructor overloads fill it directly, so unlike the Text
        /// setter those paths keep any line breaks.
        /// </summary>
        protected string _Text;

        /// <summary>
        /// Write-only: the callback can be registered but not read back.
        /// </summary>
        public static DelegateFM_SchreibeMeldungCallback Delegate_SchreibeMeldung { set => _DNUSM = value; }
#endregion
        /// <summary>
        /// Forwards the message to the shared callback; the null check makes this a no-op before a
        /// callback is registered.
        /// </summary>
        public static void _reportUnbehandelteNAS_Tags(string message)
        {
            if (_DNUSM != null)
            {
                _DNUSM(message);
            }
        }

        /// <summary>
        /// Returns true on every call; no condition is checked.
        /// </summary>
        public static bool SollAusgabe()
        {
            bool soll = true;
            return soll;
        }
        /// <summary>
        /// Local element name without namespace prefix; it is also the end tag ReadToEndElement
        /// looks for and the tag name Write_XML emits.
        /// </summary>
        public string xmlBezeichnung { get; set; }

        /// <summary>
        /// When non-null, Write_XML takes the decorator branch and wraps the attribute in an extra
        /// element of this name.
        /// </summary>
        public string decorator { get; set; } 
        /// <summary>
        /// "FM_NAS_ATTRIBUTBASE > gml_NAS_Basistypen.cs"         
        /// </summary>
        public override void ReportUnbehandelteNAS_Tags(string message){ _reportUnbehandelteNAS_Tags(message); }
        public FM_NAS_AttributBase() : base() { }
        /// <summary>
        /// Reads the attribute from the reader's current position; the reader must be on or before
        /// the attribute's start element.
        /// </summary>
        public FM_NAS_AttributBase(XmlReader xmlR, string kurzbezeichnung) : base()
        { 
            this.KurzBezeichnung = kurzbezeichnung;
            _Constructor(xmlR); 
        }

		public void _Constructor(XmlReader xmlR)
		{while (xmlR.NodeType != XmlNodeType.Element) xmlR.Read();
			// Runs while still on the start tag, before any Read moves off it; the version in this
			// class does nothing, subclasses may override it.
			ReadAttributes(xmlR);
	           // LocalName drops the prefix, so gmd:FM_NAS_Attribut is stored as FM_NAS_Attribut,
	           // as the PureReader tests expect.
	           xmlBezeichnung = xmlR.LocalName;                // Attribut-Name 
       
            // A self-closing tag has no end element, so the reader is moved past it here and
            // m_IsEmpty tells ReadXmlNodes not to search for one.
            if (xmlR.IsEmptyElement) 
            { xmlR.Read();                                     // if ALKIS NU:Sonderbezeichung='PAP' />
                m_IsEmpty = true;
            } 
            else                                                 // else ALKIS AX:Gebaeudebezeichnung>Schloss Burg</NU:Sonderbezeichung
            {   xmlR.Read();
                
                // ReadContentAsString consumes the node and moves on, so the checks below see the
                // following node.
                if (xmlR.NodeType == XmlNodeType.SignificantWhitespace)   // ALKIS '\n' >   Schloß Bürg </NU:Sonderbezeichung>  ohne CR/Lf
                    {_Text = xmlR.ReadContentAsString(); }

                // A loop because reading one whitespace node may land on another; each pass
                // overwrites _Text with the latest whitespace read.
                while (xmlR.NodeType == XmlNodeType.Whitespace)           //  Fak/GeoVerbund/Grunddaten <EQ/>....
                    { _Text = xmlR.ReadContentAsString(); }

                // The element held only whitespace or nothing: _Text may still hold whitespace
                // read above, m_IsEmpty is set, and the reader stays on the end tag.
                if (xmlR.NodeType == XmlNodeType.EndElement)// keine Sonderbezeichung sondern gleich Node </AX:Gebaeudebezeichnung
                    { m_IsEmpty = true; return; }

                // For content such as 300a, ReadContentAsString joins adjacent text and CDATA and
                // stops at the next markup, leaving the reader there; if a child element comes
                // first, _Text keeps its earlier value.
                if (xmlR.NodeType == XmlNodeType.Text || xmlR.NodeType == XmlNodeType.CDATA || xmlR.NodeType == XmlNodeType.Comment)
                    _Text = xmlR.ReadContentAsString();                              // Sonderbezeichung liegt vor! oder AX:Hausnummer 300a
            }
        }

        /// <summary>
        /// Builds the attribute without a reader; m_IsEmpty is not set on this path.
        /// </summary>
        public FM_NAS_AttributBase(string text, string xmlBezeichnung, string kurzbezeichnung) : base() 
        {
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
        }

        public void _Constructor(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            // Assigns the field directly, bypassing the Text setter, so carriage returns and line
            // feeds in text are kept.
            _Text = text;
            this.xmlBezeichnung = xmlBezeichnung;
            this.KurzBezeichnung = kurzbezeichnung;
        }

        /// <summary>
        /// Empty override: this class reads no XML attributes of the element.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
        }
        public override void ReadXmlNodes(string tagname, XmlReader xmlR)
        {
            // Elements marked empty read nothing here, including the case where _Constructor
            // stopped on the end tag.
            if (!m_IsEmpty)
            {
                base.ReadXmlNodes(tagname, xmlR);

                // After the base class has handled the content, skips whatever remains up to and
                // past this element's end tag.
                ReadToEndElement(xmlR);
            }
        }

        protected void ReadToEndElement(XmlReader xmlR)
        {
            // Matches by local name only, so the first end tag whose local name equals
            // xmlBezeichnung ends the loop.
            while (!(xmlR.NodeType == XmlNodeType.EndElement && xmlR.LocalName == xmlBezeichnung))
            { xmlR.Read(); }
            // Moves off the end tag so the caller resumes on the following node.
            xmlR.Read(); //Last Element
        }

        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe()
        {
			// Default overload, passing 10 as anzahl.
			return CreateIFM_NAS_SchlüsselWerte_WerteListe( 10 );
		}
		
		public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe( int anzahl )
		{
			return new FM_NAS_SchlüsselWerte_WerteListe( anzahl );
		}

        /// <summary>
        /// False for null, empty or whitespace-only text, so the single-space element of
        /// InitPureReaderLeerzeichen reports no value although Write_XML still writes the space.
        /// </summary>
        bool IFM_NAS_AttributBase.HasValue { get { return ! string.IsNullOrWhiteSpace(_Text); } }

        public virtual string Text { 
            // Strips line breaks from assigned text, e.g. "Schloss\r\nBurg" becomes "SchlossBurg";
            // the constructors don't go through this setter.
            set { _Text = value.Replace("\n", "").Replace("\r", ""); }
            get { return this._Text; } 
        }
        /// <summary>
        /// Returns the same raw _Text as Text; subclasses can override either one separately.
        /// </summary>
        public virtual string Beschreibung { get { return this._Text; } }
        public virtual string KurzBezeichnung { get; set; }

        /// <summary> Erst mit " FM_NAS_AttributBase"... </summary>
        /// Verpassen die Übernahme der Variabelnamen mit/ohne '_'
        /// muß also in allen Attributen....
        public override void Write_XML( StringBuilder xml_out, string tabs ) { Write_XML( xml_out, tabs, "" ); }
        /// <summary>
        /// nameSpace is put verbatim before the tag name in both the open and close tag, so callers
        /// pass it including any separator.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs, string nameSpace )
        {
            if ( decorator == null)
            {   string wert = this._Text;
                // Null or empty text lets m_IsEmpty choose between <x /> and <x></x>;
                // whitespace-only text is not empty here and goes to the escaping branch.
                if (string.IsNullOrEmpty(wert))
                {   if (m_IsEmpty)
                        xml_out.AppendLine(tabs + "<" + nameSpace + this.xmlBezeichnung + " />");
                    else
                        xml_out.AppendLine(tabs + "<" + nameSpace + this.xmlBezeichnung + "></" + nameSpace +this.xmlBezeichnung + ">");
                }
                else
                {   // change in memory
                    string addWert = wert;
                    // Escaping applies only to the output copy; _Text keeps the raw characters.
                    // For example "a<b" is written as "a&lt;b".
                    if (addWert.Contains("&")) { addWert = addWert.Replace("&", "&amp;"); }
                    // The ampersand was replaced just above, before < and >; in the other order
                    // the &lt; produced here would be turned into &amp;lt;.
                    if (addWert.Contains("<")) { addWert = addWert.Replace("<", "&lt;"); }
                    if (addWert.Contains(">")) { addWert = addWert.Replace(">", "&gt;"); }
                    xml_out.AppendLine(tabs + "<" + nameSpace + this.xmlBezeichnung + ">" + addWert
                                                       + "</" + nameSpace + this.xmlBezeichnung + ">");
                }
            }
            else
            {   Console.WriteLine(@"PELROTRO.FM_XMLBASIS.FM_NAS_ATTRIBUTBASE.WRITE_XML !!! Sollte nie passieren !!!");
                // Decorator branch: three lines, with the attribute indented one extra tab inside
                // the decorator element; the text is written without the escaping above and the
                // decorator name without nameSpace.
                xml_out.AppendLine(tabs + "<" + this.decorator + ">");
                xml_out.AppendLine(tabs +"\t" +"<" + nameSpace + this.xmlBezeichnung + ">" + this._Text
                                                   + "</" + nameSpace +this.xmlBezeichnung + ">");
                xml_out.AppendLine(tabs + "</" + this.decorator + ">");
            }
        }

        /// <summary> FM_NAS_Attribut mit<TESTS> </summary>   
        internal class FM_NAS_Attribut : FM_NAS_AttributBase
        {
            /// <summary>
            /// Concrete subclass used by the tests; it only forwards to the base constructors and
            /// adds XmlBezeichnung1 to read xmlBezeichnung.
            /// </summary>
            public FM_NAS_Attribut(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung) { }
            public FM_NAS_Attribut(string Text, string xmlBezeichnung, string KurzBezeichnung)
                                                                         : base(Text, xmlBezeichnung, KurzBezeichnung) { }
            public string XmlBezeichnung1{ get { return xmlBezeichnung; } }


            /// <summary>
            /// The Init methods carry no SetUp attribute; each test calls one itself, which sets
            /// one field and nulls the other.
            /// </summary>
            [NUnit.Framework.TestFixture]
            public class FM_NAS_AttributBaseTests
            
            {   private FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBase;
                private FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBase2;
                private string Soll_xml, Soll_xml2;

                public FM_NAS_AttributBaseTests(){ }
                public void InitPureReader()
                {
                    // The expected Soll_xml lacks the gmd prefix because only the local name is
                    // kept and Write_XML is called without nameSpace.
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd"">Erhebung</gmd:FM_NAS_Attribut>" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
                    FM_NAS_AttributBase2 = null;
                    Soll_xml = @"<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>" + "\r\n";
                }
                public void InitPureReaderLeerzeichen()
                {
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd""> </gmd:FM_NAS_Attribut>" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
                    FM_NAS_AttributBase2 = null;
                    Soll_xml = @"<FM_NAS_Attribut> </FM_NAS_Attribut>" + "\r\n";
                }
                public void InitPureReaderEmpty()
                {
                    // Self-closing input sets m_IsEmpty, so the expected output is the
                    // self-closing form as well.
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd"" />" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
                    FM_NAS_AttributBase2 = null;
                    Soll_xml = @"<FM_NAS_Attribut />" + "\r\n";
                }

                [NUnit.Framework.Test]
                public void ReaderTest()
                {
                    string input = "<deco>\r\n<Attribut />\r\n</deco>";
                    // This test has no assertion; it passes as long as reading the document to EOF
                    // throws nothing.
                    var reader = FMXmlReader.CreateReader(input);
                    while (! reader.EOF)
                        reader.Read();

                }
                public void InitConst()
                {
                    // No reader involved, so xmlBezeichnung comes straight from the second
                    // argument and KurzBezeichnung from the third.
                    FM_NAS_AttributBase2 = new FM_NAS_AttributBase.FM_NAS_Attribut("Berechnung", "FM_NAS_Attribut2", "ABC");
                    FM_NAS_AttributBase = null;
                    Soll_xml2 = @"<FM_NAS_Attribut2>Berechnung</FM_NAS_Attribut2>" + "\r\n";
                }

                [NUnit.Framework.Test]
                public void PureReader_Text_Erhebung()
                {
                    InitPureReader();
                    NUnit.Framework.Assert.That(this.FM_NAS_AttributBase.Text, NUnit.Framework.Is.EqualTo("Erhebung"));
                }
                [NUnit.Framework.Test]
                public void PureReader_KurzBezeichnung()
                {
                    InitPureReader();
                    NUnit.Framework.Assert.That(this.FM_NAS_AttributBase.KurzBezeichnung, NUnit.Framework.Is.EqualTo("ATB"));
                }
                [NUnit.Framework.Test]
                public void PureReader_Beschreibung()
                {
                    InitPureReader();
                    NUnit.Framework.Assert.That(this.FM_NAS_AttributBase.Beschreibung, NUnit.Framework.Is.EqualTo("Erhebung"));
                }
                [NUnit.Framework.Test]
                public void PureReader_xmlBezeichnung()
                {
                    InitPureReader();
                    NUnit.Framework.Assert.That(this.FM_NAS_AttributBase.xmlBezeichnung, NUnit.Framework.Is.EqualTo("FM_NAS_Attribut"));
                }
                [NUnit.Framework.Test]
                public void PureReader_Write_XML_xml_out()
                {
                    InitPureReader();
                    StringBuilder xml_out = new StringBuilder();
                    this.FM_NAS_AttributBase.Write_XML(xml_out, "");
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Soll_xml));
                }
                [NUnit.Framework.Test]
                public void PureReader_Write_XML_xml_out_2()
                {
                    InitPureReader();
                    StringBuilder xml_out = new StringBuilder();
                    // Uses a Write_XML overload taking an int; the assertion expects it to indent
                    // with that many tabs, here two.
                    this.FM_NAS_AttributBase.Write_XML(xml_out, 2);
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo("\t\t" + Soll_xml));
                }
                [NUnit.Framework.Test]
                public void PureReaderEmpty_Write_XML_xml_out_2tabs()
                {
                    InitPureReaderEmpty();
                    StringBuilder xml_out = new StringBuilder();
                    this.FM_NAS_AttributBase.Write_XML(xml_out, "\t\t");
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo("\t\t" + Soll_xml));
                }
                [NUnit.Framework.Test]
                public void PureReaderLeerzeichen_Write_XML_xml_out()
                {
                    InitPureReaderLeerzeichen();
                    StringBuilder xml_out = new StringBuilder();
                    this.FM_NAS_AttributBase.Write_XML(xml_out, "");
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Soll_xml));
                }

                [NUnit.Framework.Test]
                public void Const_Text_Erhebung()
                {
                    InitConst();
                    NUnit.Framework.Assert.That(FM_NAS_AttributBase2.Text, NUnit.Framework.Is.EqualTo("Berechnung"));
                }
                [NUnit.Framework.Test]
                public void Const_KurzBezeichnung()
                {
                    InitConst();
                    NUnit.Framework.Assert.That(FM_NAS_AttributBase2.KurzBezeichnung, NUnit.Framework.Is.EqualTo("ABC"));
                }
                [NUnit.Framework.Test]
                public void Const_Beschreibung()
                {
                    InitConst();
                    NUnit.Framework.Assert.That(FM_NAS_AttributBase2.Beschreibung, NUnit.Framework.Is.EqualTo("Berechnung"));
                }
                [NUnit.Framework.Test]
                public void Const_xmlBezeichnung()
                {
                    InitConst();
                    NUnit.Framework.Assert.That(FM_NAS_AttributBase2.XmlBezeichnung1, NUnit.Framework.Is.EqualTo("FM_NAS_Attribut2"));
                }
                [NUnit.Framework.Test]
                public void Const_Write_XML_xml_out()
                {
                    InitConst();
                    StringBuilder xml_out = new StringBuilder();
                    FM_NAS_AttributBase2.Write_XML(xml_out, "");
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Soll_xml2));
                }
                [NUnit.Framework.Test]
                public void Const_Write_XML_xml_out_2()
                {
                    InitConst();
                    StringBuilder xml_out = new StringBuilder();
                    FM_NAS_AttributBase2.Write_XML(xml_out, 2);
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo("\t\t" + Soll_xml2));
                }
                [NUnit.Framework.Test]
                public void Const_Write_XML_xml_out_2tabs()
                {
                    InitConst();
                    StringBuilder xml_out = new StringBuilder();
                    FM_NAS_AttributBase2.Write_XML(xml_out, "\t\t");
                    NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo("\t\t" + Soll_xml2));
                }
            }
        } //</TESTS>
    }
}
