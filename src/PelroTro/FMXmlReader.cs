/*
 * Wraps a System.Xml reader, built over a string or a StreamReader with fixed settings, and
 * exposes it as an XmlReader by forwarding each member to that inner reader. Instances come only
 * from the two static CreateReader methods, since both constructors are private, and both take
 * their settings from CreateStandardReaderSetting. Read, the ReadElementContentAs methods,
 * ReadInnerXml and ReadOuterXml catch XmlException and throw a new XmlException with the same
 * message and the original as inner exception. Exceptions of other types pass on. NodeType and
 * ReadState translate the inner values case by case instead of passing them straight through.
 */
using System;
using System.Linq;
using System.Xml;

namespace PelroTro
{
    public sealed class FMXmlReader : XmlReader
    {
        #region Ctor
        /// <summary>
        /// Inner reader that does all parsing and positioning; every override reads its state, so
        /// the wrapper keeps no cursor of its own.
        /// </summary>
        private System.Xml.XmlReader XmlR;
        /// <summary>
        /// Private like the stream variant; CreateReader(string) is its only caller.
        /// </summary>
        private FMXmlReader(System.IO.StringReader stringReader, System.Xml.XmlReaderSettings xmlReaderSetting)
        {
            XmlR = System.Xml.XmlReader.Create(stringReader, xmlReaderSetting);
        }
        private FMXmlReader(System.IO.StreamReader streamReader, System.Xml.XmlReaderSettings xmlReaderSetting)
        {
            XmlR = System.Xml.XmlReader.Create(streamReader, xmlReaderSetting);
        }
        #endregion
        #region implementation of XmlReader
        public override int AttributeCount
        {
            get { return XmlR.AttributeCount; }
        }

        public override bool EOF
        {
            get { return XmlR.EOF; }
        }

        public override bool IsEmptyElement
        {
            get { return XmlR.IsEmptyElement; }
        }

        public override string LocalName
        {
            get { return XmlR.LocalName; }
        }

        public override string Name
        {
            get { return XmlR.Name; }
        }

        /// <summary>
        /// Ten node kinds are passed on unchanged. Any other kind, for example CDATA, a processing
        /// instruction, the XML declaration or an entity reference, reports as None, so a caller
        /// switching on NodeType sees those nodes as None while Read still stops on them.
        /// </summary>
        public override XmlNodeType NodeType
        {
            get { switch (XmlR.NodeType)
                {
                    case System.Xml.XmlNodeType.Attribute: return XmlNodeType.Attribute;
                    case System.Xml.XmlNodeType.Comment:   return XmlNodeType.Comment;
                    case System.Xml.XmlNodeType.Element:   return XmlNodeType.Element;
                    case System.Xml.XmlNodeType.EndElement:return XmlNodeType.EndElement;
                    case System.Xml.XmlNodeType.EndEntity: return XmlNodeType.EndEntity;
                    case System.Xml.XmlNodeType.Entity:    return XmlNodeType.Entity;
                    case System.Xml.XmlNodeType.None:      return XmlNodeType.None;
                    case System.Xml.XmlNodeType.SignificantWhitespace: return XmlNodeType.SignificantWhitespace;
                    case System.Xml.XmlNodeType.Text:      return XmlNodeType.Text;
                    case System.Xml.XmlNodeType.Whitespace:return XmlNodeType.Whitespace;
                    default: return XmlNodeType.None; }
            }
        }

        /// <summary>
        /// Each of the five listed states maps to its match; an unlisted value reports Error.
        /// </summary>
        public override ReadState ReadState
        {
            get { switch (XmlR.ReadState)
                {
                    case System.Xml.ReadState.Closed:      return ReadState.Closed;
                    case System.Xml.ReadState.EndOfFile:   return ReadState.EndOfFile;
                    case System.Xml.ReadState.Error:       return ReadState.Error;
                    case System.Xml.ReadState.Initial:     return ReadState.Initial;
                    case System.Xml.ReadState.Interactive: return ReadState.Interactive;
                    default: return ReadState.Error;
                }
            }
        }

        public override string Value
        {
            get { return XmlR.Value; }
        }
        public override string GetAttribute(string name)
        {
            return XmlR.GetAttribute(name);
        }
        /// <summary>
        /// Closes the inner reader only; the settings leave CloseInput at its default of false, so
        /// the string or stream reader given to CreateReader stays open and belongs to the caller.
        /// </summary>
        public override void Close()
        {
            XmlR.Close();
        }

        public override bool MoveToElement()
        {
            return XmlR.MoveToElement();
        }

        /// <summary>
        /// Returns false at the end of input just like the inner reader; malformed markup surfaces
        /// here as an XmlException that carries the parser's message, with the original exception
        /// inside.
        /// </summary>
        public override bool Read()
        {
            bool result;
            try
            {
                result = XmlR.Read();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Unlike the ReadElementContent methods, this one, Skip and ReadToFollowing pass inner
        /// exceptions through without re-wrapping.
        /// </summary>
        public override string ReadContentAsString()
        {
            return XmlR.ReadContentAsString();
        }

        /// <summary>
        /// Same error handling as Read: an XmlException from the inner reader is rethrown as a new
        /// XmlException with the original kept as inner exception.
        /// </summary>
        public override bool ReadElementContentAsBoolean()
        {
            bool result;
            try
            {
                result = XmlR.ReadElementContentAsBoolean();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public override double ReadElementContentAsDouble()
        {
            double result;
            try
            {
                result = XmlR.ReadElementContentAsDouble();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public override int ReadElementContentAsInt()
        {
            int result;
            try
            {
                result = XmlR.ReadElementContentAsInt();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public override string ReadElementContentAsString()
        {
            string result;
            try
            {
                result = XmlR.ReadElementContentAsString();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public override string ReadInnerXml()
        {
            string result;
            try
            {
                result = XmlR.ReadInnerXml();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public override string ReadOuterXml()
        {
            string result;
            try
            {
                result = XmlR.ReadOuterXml();
            }
            catch (System.Xml.XmlException xmlException)
            {
                throw new XmlException(xmlException.Message, xmlException);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public override void Skip()
        {
            XmlR.Skip();
        }

        /// <summary>
        /// Moves forward to the next element with this qualified name and returns false, at end of
        /// input, when there is none.
        /// </summary>
        public override bool ReadToFollowing(string name)
        {
            return XmlR.ReadToFollowing(name);
        }
        public override string BaseURI
        {
            get { return XmlR.BaseURI; }
        }

        public override int Depth
        {
            get { return XmlR.Depth; }
        }

        public override string NamespaceURI
        {
            get { return XmlR.NamespaceURI; }
        }

        public override XmlNameTable NameTable
        {
            get { return XmlR.NameTable; }
        }

        public override string Prefix
        {
            get { return XmlR.Prefix; }
        }

        public override string GetAttribute(int i)
        {
            return XmlR.GetAttribute(i);
        }

        public override string GetAttribute(string name, string namespaceURI)
        {
            return XmlR.GetAttribute(name, namespaceURI);
        }

        public override string LookupNamespace(string prefix)
        {
            return XmlR.LookupNamespace(prefix);
        }

        public override bool MoveToAttribute(string name)
        {
            return XmlR.MoveToAttribute(name);
        }

        public override bool MoveToAttribute(string name, string ns)
        {
            return XmlR.MoveToAttribute(name, ns);
        }

        public override bool MoveToFirstAttribute()
        {
            return XmlR.MoveToFirstAttribute();
        }

        public override bool MoveToNextAttribute()
        {
            return XmlR.MoveToNextAttribute();
        }

        public override bool ReadAttributeValue()
        {
            return XmlR.ReadAttributeValue();
        }

        public override void ResolveEntity()
        {
            XmlR.ResolveEntity();
        }
        #endregion
        /// <summary>
        /// Parsing starts at the StreamReader's current position, so text already consumed from it
        /// is not seen by the parser.
        /// </summary>
        public static FMXmlReader CreateReader(System.IO.StreamReader streamReader)
        {
            return new FMXmlReader(streamReader, CreateStandardReaderSetting());
        }

        /// <summary>
        /// Turns off character checking, so characters outside the XML range are not rejected while
        /// reading. Auto conformance accepts either a whole document or a fragment with several
        /// top-level nodes. All schema validation flags are off. Each call builds a fresh settings
        /// object, so changing one does not affect other readers.
        /// </summary>
        public static System.Xml.XmlReaderSettings CreateStandardReaderSetting()
        {
            var result = new System.Xml.XmlReaderSettings();
            result.CheckCharacters = false;
            result.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
            result.ValidationFlags = System.Xml.Schema.XmlSchemaValidationFlags.None;
            return result;
        }


        /// <summary>
        /// The string is the whole input; a null xml makes StringReader throw ArgumentNullException
        /// before any reader exists.
        /// </summary>
        public static FMXmlReader CreateReader(string xml)
        {
            var stringReader = new System.IO.StringReader(xml);
            return new FMXmlReader(stringReader, CreateStandardReaderSetting());
        }
    }
}
