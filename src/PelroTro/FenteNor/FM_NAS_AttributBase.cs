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
        /// Shared by all attribute instances. Messages are dropped while no delegate is set.
        /// </summary>
        protected static DelegateNAS_Utility_SchreibeMeldungCallback _DNUSM;

        public static DelegateNAS_Utility_SchreibeMeldungCallback Delegate_SchreibeMeldung
        {
            set { _DNUSM = value; }
        }

        public static void _reportUnbehandelteNAS_Tags(string message)
        {
            if (_DNUSM != null) { _DNUSM(message); }
        }

        protected string _Text;
        public string xmlBezeichnung { get; set; }

        public string decorator { get; set; }


        public override void ReportUnbehandelteNAS_Tags(string message)
        {
            _reportUnbehandelteNAS_Tags(message);
        }

        // Konstruktor
        public FM_NAS_AttributBase()
        {
            // NIX !!!!
        }

        public FM_NAS_AttributBase(XmlReader xmlR, string kurzbezeichnung)
        {
            _Constructor(xmlR, kurzbezeichnung);
        }

        /// <summary>
        /// Shared by the reader constructor and by derived classes that call it after their own
        /// setup.
        /// </summary>
        internal void _Constructor(XmlReader xmlR, string kurzbezeichnung)
        {
            // Grundinitialisierung
            this.KurzBezeichnung = kurzbezeichnung;

            // xmlReader bis zum Start des Tags vorstellen
            while (xmlR.NodeType != XmlNodeType.Element) xmlR.Read();

            // Attribute lesen
            ReadAttributes(xmlR);


            // Attributes were read first, while the reader still stood on the start element. After
            // the Read below, the reader is on the content.
            xmlBezeichnung = xmlR.LocalName;
            // Empty elements are read past and flagged. ReadXmlNodes then does nothing, and
            // Write_XML writes a self-closing tag again.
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
                    _Text = xmlR.ReadContentAsString();
                }

                // Whitespace nodes are consumed one by one. _Text may end up holding only
                // whitespace, which HasValue treats as no value.
                while (xmlR.NodeType == XmlNodeType.Whitespace)
                {
                    _Text = xmlR.ReadContentAsString();
                }

                // Text counts only if it follows directly. If the element holds child elements
                // instead, _Text stays null or whitespace.
                if (xmlR.NodeType != XmlNodeType.EndElement)
                {
                    if (xmlR.NodeType == XmlNodeType.Text)
                    {
                        _Text = xmlR.ReadContentAsString();
                    }
                }
            }
        }

        public FM_NAS_AttributBase(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
        }

        internal void _Constructor(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            // Grundinitialisierung
            _Text = text;
            this.xmlBezeichnung = xmlBezeichnung;
            this.KurzBezeichnung = kurzbezeichnung;
        }


        public override void ReadAttributes(XmlReader xmlR)
        {
            // NIX !!!
        }

        /// <summary>
        /// Skipped for empty elements, because the reader has already moved past them.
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
        /// Stops at the first end tag whose local name matches this element, then moves one node
        /// further so the caller continues after it.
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
        /// Default capacity is 10. The capacity only presizes the list.
        /// </summary>
        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe()
        {
            return FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe(10);
        }

        public static IFM_NAS_SchlüsselWerte_WerteListe CreateIFM_NAS_SchlüsselWerte_WerteListe(int anzahl)
        {
            return new FM_NAS_SchlüsselWerte_WerteListe(anzahl);            
        }

        bool IFM_NAS_AttributBase.HasValue
        {
            // Text made only of whitespace counts as no value.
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
        
        
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            Write_XML(xml_out, tabs, "");
        }

        /// <summary>
        /// Without a decorator, an element with no text is written self-closing only if it was read
        /// as empty; otherwise it gets an open and close pair. This keeps the input form.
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
                        xml_out.AppendLine(tabs + "<" + sNameSpace + xmlBezeichnung + ">" + _Text + "</" + sNameSpace + xmlBezeichnung + ">");
                    }
            }
            else
            {
                Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_ATTRIBUTBASE.WRITE_XML !!! Sollte nie passieren !!!");
                // The decorator wraps the element in one extra enclosing tag.
                xml_out.AppendLine(tabs + "<" + decorator + ">");
                xml_out.AppendLine(tabs + "\t<" + sNameSpace + xmlBezeichnung + ">" + _Text + "</" + sNameSpace + xmlBezeichnung + ">");
                xml_out.AppendLine(tabs + "</" + decorator  + ">");
            }
        }
        #endregion
    }
}
