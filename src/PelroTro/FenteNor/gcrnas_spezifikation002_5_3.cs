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
                    case XmlNodeType.Comment:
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
                        // forward until it reaches a node named like the outer element, or the
                        // end of the file.
                        decorator = xmlBezeichnung;
                        xmlBezeichnung = xmlR.LocalName;
                        ReadAttributes(xmlR);
                        Text = xmlR.ReadContentAsString();
                        while (xmlR.LocalName != decorator && !xmlR.EOF)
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
