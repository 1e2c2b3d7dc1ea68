/*
 * Holds one simple NAS attribute: the element's local name, a short label chosen by the caller,
 * and its text content. It is filled either by reading an element from an XmlReader or from three
 * strings, and is written back as a single XML line. Reading goes through _Constructor, which
 * moves the reader past the start tag and keeps any leading text; ReadXmlNodes then consumes the
 * rest up to the matching end tag. Reports about unhandled tags all go through one static delegate
 * shared by every instance of every subclass, and they are dropped until that delegate is set. A
 * nested subclass carries NUnit tests that pin down how reading and writing behave.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Speichert Wert und Bezeichnung der NAS-Datei.
    /// </summary>
    /// <remarks>
    /// Eingefügte Klasse: Alle NAS-Attribute, wie z. B. Gemarkung, Hausnummer
    /// erweitern diese Klasse.
    /// 
    /// Die Vererbung bringt den Vorteil, dass die Basiskomponente immer gleich
    /// behandelt wird und nicht auf Eigenheiten der einzelnen NAS-Attribute
    /// geachtet werden müssen.
    /// </remarks>
    public abstract class FM_NAS_AttributBase : FM_AA_XmlBase, IFM_NAS_AttributBase
    {
        /// <summary>
        /// Static, so one callback serves all attributes of all subclasses; it stays null until
        /// Delegate_SchreibeMeldung is assigned.
        /// </summary>
        protected static DelegateNAS_Utility_SchreibeMeldungCallback _DNUSM;

        /// <summary>
        /// Write-only property; assigning null turns reporting off again for every instance.
        /// </summary>
        public static DelegateNAS_Utility_SchreibeMeldungCallback Delegate_SchreibeMeldung
        {
            set { _DNUSM = value; }
        }

        /// <summary>
        /// Forwards the message only when a callback is set; with none set the message is discarded
        /// without error.
        /// </summary>
        public static void _reportUnbehandelteNAS_Tags(string message)
        {
            if (_DNUSM != null) { _DNUSM(message); }
        }

        /// <summary>
        /// Raw text content; stays null until a constructor or the Text setter assigns it, and
        /// HasValue treats null and whitespace alike as no value.
        /// </summary>
        protected string _Text;
        /// <summary>
        /// Local name of the element as read, without namespace prefix, e.g. FM_NAS_Attribut for
        /// gmd:FM_NAS_Attribut; ReadToEndElement also uses it as the end tag to wait for.
        /// </summary>
        public string xmlBezeichnung { get; set; }

        /// <summary>
        /// When not null, Write_XML puts the element inside an extra tag of this name instead of
        /// using the plain forms.
        /// </summary>
        public string decorator { get; set; }


        /// <summary>
        /// Routes the instance-level report into the shared static callback.
        /// </summary>
        public override void ReportUnbehandelteNAS_Tags(string message)
        {
            _reportUnbehandelteNAS_Tags(message);
        }

        // Konstruktor
        public FM_NAS_AttributBase()
        {
            // NIX !!!!
        }

        /// <summary>
        /// Reads the element found at or after the reader's current position; the work happens in
        /// _Constructor.
        /// </summary>
        public FM_NAS_AttributBase(XmlReader xmlR, string kurzbezeichnung)
        {
            _Constructor(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Skips non-element nodes to the next start tag, reads its attributes and name, then moves
        /// the reader past the start tag. On an empty element it sets IsEmpty; otherwise it keeps
        /// only text that directly follows the start tag, possibly after whitespace or a comment.
        /// The reader is left inside the element, so the caller still has to consume the rest, e.g.
        /// through ReadXmlNodes. Each text branch overwrites _Text, so the last one read wins.
        /// </summary>
        internal void _Constructor(XmlReader xmlR, string kurzbezeichnung)
        {
            // Grundinitialisierung
            this.KurzBezeichnung = kurzbezeichnung;

            // xmlReader bis zum Start des Tags vorstellen
            while (xmlR.NodeType != XmlNodeType.Element) xmlR.Read();

            // Attribute lesen
            ReadAttributes(xmlR);


            // Taken before the next Read, because afterwards the reader sits on the content node
            // and LocalName no longer names this element.
            xmlBezeichnung = xmlR.LocalName;
            // For <x/> there is no end tag, so one Read already leaves the element; IsEmpty then
            // makes ReadXmlNodes skip the end-tag search and makes Write_XML choose the
            // self-closing form.
            if (xmlR.IsEmptyElement)
            {
                // <Element ... />
                xmlR.Read();
                this.IsEmpty = true;
            }
            else
            {
                xmlR.Read();

                // Steht auf Text ??????
                if (xmlR.NodeType == XmlNodeType.SignificantWhitespace)
                {
                    // Whitespace that the reader reports as significant is kept as the text, e.g.
                    // the single space in <x> </x>.
                    _Text = xmlR.ReadContentAsString();
                }

                // ReadContentAsString moves past the node it reads, so the loop ends at the first
                // node that is not whitespace; an element holding only whitespace keeps that
                // whitespace as _Text.
                while (xmlR.NodeType == XmlNodeType.Whitespace)
                {
                    _Text = xmlR.ReadContentAsString();
                }

                // Text counts only if it follows directly or after a comment. If the element holds
                // child elements instead, _Text stays null or whitespace.
                if (xmlR.NodeType != XmlNodeType.EndElement)
                {
                    // ReadContentAsString skips comments and joins the text around them, so
                    // <x><!-- c -->Erhebung</x> yields Erhebung, as
                    // PureReaderKommentar_Text_Erhebung checks.
                    if (xmlR.NodeType == XmlNodeType.Text || xmlR.NodeType == XmlNodeType.Comment)
                    {
                        _Text = xmlR.ReadContentAsString();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the element again into this attribute, keeping its KurzBezeichnung (used for
        /// updates).
        /// </summary>
        public void _Constructor(XmlReader xmlR)
        {
            // Reuses the current KurzBezeichnung, so an earlier construction must already have set
            // it.
            _Constructor(xmlR, KurzBezeichnung);
        }

        /// <summary>
        /// Builds the attribute from values alone, with no reader involved.
        /// </summary>
        public FM_NAS_AttributBase(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
        }

        /// <summary>
        /// Stores the text exactly as given; unlike the Text setter, it does not strip line breaks.
        /// </summary>
        internal void _Constructor(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            // Grundinitialisierung
            _Text = text;
            this.xmlBezeichnung = xmlBezeichnung;
            this.KurzBezeichnung = kurzbezeichnung;
        }


        /// <summary>
        /// Empty override, so XML attributes on the element are neither stored nor written back.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // NIX !!!
        }

        /// <summary>
        /// For a non-empty element, hands the reader to the base implementation and then moves it
        /// past the matching end tag; for an empty element, _Constructor has already moved past it.
        /// </summary>
        public override void ReadXmlNodes(string tagname, XmlReader xmlR)
        {
            if (!IsEmpty)
            {
                base.ReadXmlNodes(tagname, xmlR);
                ReadToEndElement(xmlR);
            }
        }

        /// <summary>
        /// Reads node by node until an end tag whose local name equals xmlBezeichnung, then one
        /// node further, so the reader ends after this element. Only the local name is compared, so
        /// a prefix on the end tag does not matter.
        /// </summary>
        protected void ReadToEndElement(XmlReader xmlR)
        {
            // Lies <?? bis </??>
            while (xmlR.NodeType != XmlNodeType.EndElement || xmlR.LocalName != xmlBezeichnung)
            {
                xmlR.Read();
            }

            // ...und ein Schritt weiter (</??> muss nicht immer mit einem Space abgeschlossen sein
            xmlR.Read();
        }




        #region IFM_NAS_AttributBase-Gedöns

        /// <summary>
        /// A capacity of 10 is only the starting size of the sorted list; the list grows as entries
        /// are added.
        /// </summary>
        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe()
        {
            return FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe(10);
        }

        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe(int anzahl)
        {
            return new FM_NAS_SchlüsselWerte_WerteListe(anzahl);            
        }

        /// <summary>
        /// Explicit interface member, reachable only through IFM_NAS_AttributBase; null, empty and
        /// whitespace-only text all count as no value, e.g. the single space read from &lt;x&gt;
        /// &lt;/x&gt;.
        /// </summary>
        bool IFM_NAS_AttributBase.HasValue
        {
            get { return (!string.IsNullOrWhiteSpace(_Text)); }
        }
        /// <inheritdoc/>
        public virtual string Text { get { return _Text; } set { _Text = value.Replace("\n", "").Replace("\r", ""); } }
        /// <inheritdoc/>
        public virtual string Beschreibung { get { return _Text; } }
        /// <inheritdoc/>
        public virtual string KurzBezeichnung { get; set; }
        #endregion
        #region Vererbungen IFM_XML_Geometry_Write und IFM_AA_XmlBase_Analyse und deren Folgen
        
        
        /// <summary>
        /// Writes with no namespace prefix, so output uses the bare local name, e.g.
        /// &lt;FM_NAS_Attribut&gt;Erhebung&lt;/FM_NAS_Attribut&gt; for gmd-prefixed input.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            Write_XML(xml_out, tabs, "");
        }

        /// <summary>
        /// Chooses the form from the state: with no text, a self-closing tag if IsEmpty and an
        /// empty open and close pair otherwise; with text, the escaped text between tags. Each form
        /// ends with a line break. sNameSpace is pasted directly in front of the name, so it must
        /// carry its own colon, e.g. gml:.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs, string sNameSpace)
        {
            
            if (decorator == null)
            {
                    if (string.IsNullOrEmpty(_Text))
                    {
                        if (IsEmpty)
                        {
                            xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + " />");
                        }
                        else
                        {
                            xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + "></" + sNameSpace + xmlBezeichnung + ">");
                        }
                    }
                    else
                    {
                        // Only _Text is escaped; the element name and sNameSpace are written as
                        // given.
                        xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + ">" + EscapeText(_Text) + "</" + sNameSpace + xmlBezeichnung + ">");
                    }
            }
            else
            {
                Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_ATTRIBUTBASE.WRITE_XML !!! Sollte nie passieren !!!");
                xml_out.AppendLine(tabs + "<" + decorator + ">");
                xml_out.AppendLine(tabs + "\t<" + sNameSpace + xmlBezeichnung + ">" + EscapeText(_Text) + "</" + sNameSpace + xmlBezeichnung + ">");
                xml_out.AppendLine(tabs + "</" + decorator  + ">");
            }
        }

        /// <summary>
        /// Escapes &amp;, &lt; and &gt; for element content, replacing &amp; first so that the
        /// ampersands in &amp;lt; and &amp;gt; are not escaped a second time, e.g. a&lt;b&amp;c
        /// becomes a&amp;lt;b&amp;amp;c; null comes back unchanged.
        /// </summary>
        private static string EscapeText(string s)
        {
            if (s == null) return s;
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
        #endregion

        /// <summary> FM_NAS_Attribut mit<TESTS> </summary>   
        internal class FM_NAS_Attribut : FM_NAS_AttributBase
        {
            /// <summary>
            /// Concrete subclass used by the tests; its constructors only pass their arguments to
            /// the base constructors.
            /// </summary>
            public FM_NAS_Attribut(XmlReader xmlR, string KurzBezeichnung) : base(xmlR, KurzBezeichnung) { }
            public FM_NAS_Attribut(string Text, string xmlBezeichnung, string KurzBezeichnung)
                                                                         : base(Text, xmlBezeichnung, KurzBezeichnung) { }
            /// <summary>
            /// Exposes xmlBezeichnung under a second name for the tests.
            /// </summary>
            public string XmlBezeichnung1{ get { return xmlBezeichnung; } }


            /// <summary>
            /// Each test first calls one Init method, which sets one of the two attribute fields,
            /// clears the other and sets the expected output Soll_xml or Soll_xml2.
            /// </summary>
            [NUnit.Framework.TestFixture]
            public class FM_NAS_AttributBaseTests
            
            {   private FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBase;
                private FM_NAS_AttributBase.FM_NAS_Attribut FM_NAS_AttributBase2;
                private string Soll_xml, Soll_xml2;

                public FM_NAS_AttributBaseTests(){ }
                public void InitPureReader()
                {
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd"">Erhebung</gmd:FM_NAS_Attribut>" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
                    FM_NAS_AttributBase2 = null;
                    // The expected output has no gmd prefix and no namespace declaration, because
                    // only the local name is kept; it ends with a line break like the one
                    // AppendLine adds.
                    Soll_xml = @"<FM_NAS_Attribut>Erhebung</FM_NAS_Attribut>" + "\r\n";
                }
                public void InitPureReaderLeerzeichen()
                {
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd""> </gmd:FM_NAS_Attribut>" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
                    FM_NAS_AttributBase2 = null;
                    // A single space is kept as text, so it is written between an open and a close
                    // tag instead of in the self-closing form.
                    Soll_xml = @"<FM_NAS_Attribut> </FM_NAS_Attribut>" + "\r\n";
                }
                public void InitPureReaderEmpty()
                {
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd"" />" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
                    FM_NAS_AttributBase2 = null;
                    // An empty input element gives back the self-closing form.
                    Soll_xml = @"<FM_NAS_Attribut />" + "\r\n";
                }

                [NUnit.Framework.Test]
                public void ReaderTest()
                {
                    // Only walks a nested input to its end; there is no assertion, so the test
                    // passes as long as nothing throws.
                    string input = "<deco>\r\n<Attribut />\r\n</deco>";
                    var reader = FMXmlReader.CreateReader(input);
                    while (! reader.EOF)
                        reader.Read();

                }
                public void InitConst()
                {
                    // Built from strings, so xmlBezeichnung is exactly the name passed in,
                    // FM_NAS_Attribut2.
                    FM_NAS_AttributBase2 = new FM_NAS_AttributBase.FM_NAS_Attribut("Berechnung", "FM_NAS_Attribut2", "ABC");
                    FM_NAS_AttributBase = null;
                    Soll_xml2 = @"<FM_NAS_Attribut2>Berechnung</FM_NAS_Attribut2>" + "\r\n";
                }

                [NUnit.Framework.Test]
                public void PureReader_Text_Erhebung()
                {
                    InitPureReader();
                    // The Text getter returns _Text as read; only the setter removes line breaks.
                    NUnit.Framework.Assert.That(this.FM_NAS_AttributBase.Text, NUnit.Framework.Is.EqualTo("Erhebung"));
                }
                [NUnit.Framework.Test]
                public void PureReaderKommentar_Text_Erhebung()
                {
                    string input = @"<gmd:FM_NAS_Attribut xmlns:gmd=""http://www.isotc211.org/2005/gmd""><!-- Quelle -->Erhebung</gmd:FM_NAS_Attribut>" + "\r\n";
                    FM_NAS_AttributBase = new FM_NAS_AttributBase.FM_NAS_Attribut(PelnoLix.CreateReader(input), "ATB");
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
                    // Beschreibung returns the same _Text as Text unless a subclass overrides it.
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
                    // Integer indent overload; the test expects 2 to put two tab characters before
                    // the line.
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
