using System;
using System.Globalization;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> FM_NAS_StringAttribut </summary>
    public class FM_NAS_StringAttribut : FM_NAS_AttributBase, IFM_NAS_StringAttribut
    {
        /// <summary>
        /// Parameterless constructor for callers that fill the attribute later; every field keeps
        /// its default.
        /// </summary>
        public FM_NAS_StringAttribut()
        {
        }
        /// <summary>
        /// Builds the attribute from values already known, without reading any XML.
        /// </summary>
        public FM_NAS_StringAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
            : base(text, xmlBezeichnung, kurzbezeichnung)
        {
        }
        /// <summary>
        /// Reads the attribute from the reader's current position. On return the reader is placed
        /// after the element, ready for the next sibling.
        /// </summary>
        public FM_NAS_StringAttribut(XmlReader xmlR, string kurzbezeichnung)
        {
            _Constructor(xmlR, kurzbezeichnung);
        }
        internal void _Constructor(XmlReader xmlR, string kurzbezeichnung)
        {
            // Set before any reading, so the short name is kept even if parsing later throws.
            KurzBezeichnung = kurzbezeichnung;
            // Skips whitespace and other non-element nodes until the attribute's start tag.
            // Attributes and the local name can only be read while the reader is on that element.
            while (xmlR.NodeType != XmlNodeType.Element)// überlese Whitespace
                xmlR.Read();
            // Must run while the reader is still on the start tag; once Read() moves on, the tag's
            // XML attributes can no longer be reached. Subclasses override this, e.g. the real
            // attribute reads only uom.
            ReadAttributes(xmlR);
            xmlBezeichnung = xmlR.LocalName;
            // A self-closing element such as <a/> has no end tag. One Read() moves past it, and
            // the attribute is flagged as empty instead of given text.
            if (xmlR.IsEmptyElement)
            {
                xmlR.Read();
                IsEmpty = true;
            }
            else
            {
                xmlR.Read();
                switch (xmlR.NodeType)
                {
                    // The element holds a child element rather than text. The reader is left on
                    // that child and Text stays unset.
                    case XmlNodeType.Element://nicht belegt dann Whitespace
                        break;
                    case XmlNodeType.Text:
                        try
                        {
                            // ReadContentAsString stops on the closing tag, so the Read() after
                            // this block is what moves past the end element.
                            Text = xmlR.ReadContentAsString();
                        }
                        catch (XmlException e)
                        {
                            // XML errors are thrown again, prefixed with this method's name, so
                            // the caller can see where parsing stopped.
                            throw new XmlException("PELROTRO.FENTENOR.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR\r\n" + e.ToString());
                        }
                        catch(Exception e)
                        {
                            // Any other error does not end the load. Text becomes "???" and the
                            // reader moves one node on so it does not stay on the bad node.
                            System.Console.WriteLine("2 " + e.ToString());
                            Text = "???";
                            xmlR.Read();
                        }
                        xmlR.Read();
                        // Skips one whitespace node after the end tag, so the next attribute
                        // starts on its own element.
                        if (xmlR.NodeType == XmlNodeType.Whitespace)
                            xmlR.Read();
                        break;
                    // <a></a> with nothing between the tags. Text keeps its prior value and only
                    // the end tag is consumed.
                    case XmlNodeType.EndElement:
                        xmlR.Read();
                        break;
                    case XmlNodeType.Whitespace:
                        // Writes the backing field directly, not the Text property, so a subclass
                        // override of the Text setter is not called for content made only of
                        // whitespace.
                        _Text = xmlR.ReadContentAsString();
                        xmlR.Read();
                        break;
                    default:
                        System.Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR 4 " + xmlBezeichnung + " " + xmlR.LocalName + " " + xmlR.NodeType.ToString() + " " + xmlR.ReadState.ToString());
                        // Unexpected node type: the reader steps forward to the next element, at
                        // most about six nodes. It returns early if the file ends.
                        int count = 0;
                        while (xmlR.NodeType != XmlNodeType.Element)
                        {
                            if (xmlR.ReadState == ReadState.EndOfFile)
                                return;
                            System.Console.WriteLine("PELROTRO.FENTENOR.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR 4 " + xmlBezeichnung + " " + xmlR.LocalName + " " + xmlR.NodeType.ToString() + " " + count.ToString() + " " + xmlR.ReadState.ToString());
                            xmlR.Read();
                            count++;
                            if (count > 5)
                                break;
                        }
                        // The outer element's name is kept in decorator, and the inner element
                        // becomes the attribute's name and source of text. The reader then moves
                        // forward until it reaches a node named like the outer element.
                        decorator = xmlBezeichnung;
                        xmlBezeichnung = xmlR.LocalName;
                        ReadAttributes(xmlR);
                        Text = xmlR.ReadContentAsString();
                        while (xmlR.LocalName != decorator)
                            xmlR.Read();

                        break;
                }
            }
        }
        /// <summary>
        /// gibt Beschreibung zurück
        /// </summary>
        public override string ToString()
        {
            return Beschreibung;
        }
    }
}
namespace PelroTro.FenteNor
{
    public sealed class FM_NAS_BooleanAttribut : FM_NAS_StringAttribut, IFM_NAS_BooleanAttribut
    {
        private bool _Wert;
        /// <summary>
        /// instantiiert aus xml geladen und Kurzbezeichnung
        /// </summary>
        /// <param name="xmlR">aus xml geladen</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung</param>
        public FM_NAS_BooleanAttribut(XmlReader xmlR, string kurzbezeichnung)
            : base( xmlR,  kurzbezeichnung)
        {
            // Only "true", in any letter case, gives true. "1", "yes" or any other text gives
            // false.
            Wert = Text.Equals("true", StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// instantiiert, Text, xmlBezeichnung, Kurzbezeichnung
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="xmlBezeichnung">xmlBezeichnung</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung</param>
        public FM_NAS_BooleanAttribut(string text, string xmlBezeichnung, string kurzbezeichnung)
            : base(text, xmlBezeichnung, kurzbezeichnung)
        {
            Wert = Text.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// instantiiert aus bool Wert, xmlBezeichnung, Kurzbezeichnung
        /// </summary>
        public FM_NAS_BooleanAttribut(bool wert, string xmlBezeichnung, string kurzbezeichnung)
            : base(wert.ToString(), xmlBezeichnung, kurzbezeichnung)
        {
        }
        /// <summary> bool Wert</summary>
        public bool Wert
        {
            // Wert and Text are kept in step: setting either one sets both.
            get { return _Wert; }
            set
            {
                _Wert = value;
                // Text is always stored lowercase as "true" or "false", so the written XML keeps
                // that spelling whatever text came in.
                if (value)
                    base.Text = "true";
                else
                    base.Text = "false";
            }
        }
        /// <summary> setzt Wert aus Text</summary>
        public override string Text
        {
            // Only the setter is overridden; reading Text uses the base getter. Any input is
            // turned into "true" or "false" through Wert.
            set { Wert = value.Equals("true", StringComparison.OrdinalIgnoreCase); }
        }
        /// <summary> gibt Beschreibung zurück </summary>
        public override string ToString()
        {
            return Beschreibung;
        }
    }
}

namespace PelroTro.FenteNor
{
    /// <summary> FM_NAS_IntegerAttribut </summary>
    public sealed class FM_NAS_IntegerAttribut : FM_NAS_AttributBase, IFM_NAS_IntegerAttribut
    {
        private int _Wert;
        public FM_NAS_IntegerAttribut()
        {
        }
        /// <summary>
        /// instantiiert aus xml geladen und Kurzbezeichnung
        /// </summary>
        /// <param name="xmlR">aus xml geladen</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung</param>
        public FM_NAS_IntegerAttribut(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // TryParse uses the current culture. If the text does not parse, Wert is 0 and no
            // error is raised.
            int.TryParse(Text, out _Wert);
            // Moves past the node the base constructor stopped on, so the next attribute is read
            // from the following node.
            xmlR.Read();
        }
        /// <summary> int Wert </summary>
        public int Wert
        {
            get { return _Wert; }
            set { _Wert = value; }
        }
        /// <summary> gibt Wert als Text zurück </summary>
        public override string ToString()
        {
            return Wert.ToString();
        }
    }
}
namespace PelroTro.FenteNor
{ 
    /// <summary> FM_NAS_RealAttribut </summary>
    public sealed class FM_NAS_RealAttribut : FM_NAS_StringAttribut, IFM_NAS_RealAttribut
    {
        private decimal _Wert;
        private string _uom;
        private string _Format;
        /// <summary> nur für testzwecke </summary>
        private string hv() { return _Format; }
        /// <summary> instantiiert aus xml geladen und Kurzbezeichnung </summary>
        /// <param name="xmlR">aus xml geladen</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung</param>
        public FM_NAS_RealAttribut(XmlReader xmlR, String kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Parsed with the invariant culture, so "12.5" always means twelve and a half,
            // whatever the machine's regional setting. If parsing fails, Wert stays 0.
            Decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out _Wert);
            // The text is rewritten in the uom's format. With uom "m", "12.3456" becomes "12.346";
            // with "m2" it becomes "12.35".
            Text = ToString();
        }
        /// <summary> überladen da letztes Element nur uom enthält / kein Element schliessend </summary>
        /// <param name="xmlR">Xmlreader</param>
        public override void ReadAttributes(XmlReader xmlR)
        {
            // Only the uom attribute is read from this element; any other XML attributes on it are
            // ignored.
            uom = GetIdFromAttributeId("uom", xmlR);
        }
        /// <summary> instantiiert Wert, xmlBezeichnung, uom, Kurzbezeichnung und leitet _Format aus uom ab </summary>
        /// <param name="wert">Wert</param>
        /// <param name="xmlBezeichnung">xmlBezeichnung</param>
        /// <param name="uom">uom</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung</param>
        public FM_NAS_RealAttribut(Decimal wert, string xmlBezeichnung, String kurzbezeichnung, string uom)
        {
            // Order matters: Wert and uom must both be set before ToString(_Format), because
            // _Format is only chosen by the uom setter.
            Wert = wert;
            this.uom = uom;
            String text = ToString(_Format);
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
        }

        /// <summary> instantiiert Text, xmlBezeichnung, Kurzbezeichnung uom gibt es nicht verwendet nur abstracter Konstruktor aus FM_NAS_AttributBasis </summary>
        /// <param name="Text">Text</param>
        /// <param name="xmlBezeichnung">xmlBezeichnung</param>
        /// <param name="uom">uom</param>
        /// <param name="kurzbezeichnung">Kurzbezeichnung</param>
        public FM_NAS_RealAttribut(String Text, string xmlBezeichnung, String kurzbezeichnung, string uom)
            : base(Text, xmlBezeichnung, kurzbezeichnung)
        {

        }
        /// <summary> 
        /// uom propertie legt _Format fest 
        /// rad G
        /// m2 F2 
        /// m F3 
        /// uninitialisiert String G</summary>
        public string uom
        {
            get { return _uom; }
            set
            {
                _uom = value;
                // Chooses how many decimal places are written: square metres get 2, metres get 3.
                // Any other or missing uom uses "G", which prints the value with no fixed number
                // of places.
                switch (_uom)
                {
                    case ("rad"):
                        _Format = "G";
                        break;
                    case ("m2"):
                        _Format = "F2";
                        break;
                    case ("m"):
                        _Format = "F3";
                        break;
                    default:
                        _Format = "G";
                        break;
                }
            }
        }
        /// <summary> decimal Wert </summary>
        public decimal Wert
        {
            get { return _Wert; }
            set { _Wert = value; }
        }

        /// <summary> string ToString(string format)</summary>
        /// <param name="format">format</param>
        /// <returns>Wert.ToString(format)</returns>
        public string ToString(string format)
        {
            // Turns a comma into a dot, so a German culture setting still writes 1234.5 and not
            // 1234,5.
            return Wert.ToString(format).Replace(',','.');
        }
        /// <summary> string ToString() </summary>
        /// <returns>ToString(_Format)</returns>
        public override string ToString()
        {
            return ToString(_Format);
        }
        /// <summary> xml ausgabe </summary>
        /// <param name="xml_out">StringBuilder</param>
        /// <param name="tabs">tabs</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            Write_XML(xml_out, tabs, _Format);
        }
        /// <summary> xml ausgabe </summary>
        /// <param name="xml_out">StringBuilder</param>
        /// <param name="tabs">tabs</param>
        /// <param name="format">Format mit dem Kommazahl  ausgegeben werden soll</param>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs, string format)
        {
            xml_out.Append(tabs + "<" + xmlBezeichnung);
            // With no uom the uom attribute is left out of the output. A uom that is set is
            // written with the urn:adv:uom: prefix.
            if (uom != null)
            {
                xml_out.Append(" uom=\"urn:adv:uom:" + uom + "\"");
            }
            xml_out.AppendLine(">" + ToString(format) + "</" + xmlBezeichnung + ">");
        }
        internal string Format { get { return hv(); } }
    }
}
namespace PelroTro.FenteNor
{
    /// <summary> 
    /// FenteNorException
    /// Exception mit Namen 'FenteNor'
    /// gibt eigenen Namen bei Anzeige der Exception raus
    /// </summary>
    public sealed class FenteNorException : FM_BasisException
    {
        /// <summary>
        /// The source name is always "FenteNor", so log entries for this exception show where
        /// they came from.
        /// </summary>
        public FenteNorException(LogEventType type, string message)
            : base("FenteNor", type, message)
        {
        }
        public FenteNorException(LogEventType type, string message, Exception innerException)
            : base("FenteNor", type, message, innerException)
        {
        }
    }
}
