using System;
using System.Linq;
using System.Xml;

namespace PelroTro
{
    /// <summary>
    /// Wraps a System.Xml.XmlReader built with the lenient settings from
    /// CreateStandardReaderSetting and forwards every member to it. Instances are created only
    /// through the static CreateReader methods.
    /// </summary>
    public sealed class FMXmlReader : XmlReader
    {
        #region Ctor
        private System.Xml.XmlReader XmlR;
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
        int XmlReader.AttributeCount
        {
            get { return XmlR.AttributeCount; }
        }

        bool XmlReader.EOF
        {
            get { return XmlR.EOF; }
        }

        bool XmlReader.IsEmptyElement
        {
            get { return XmlR.IsEmptyElement; }
        }

        string XmlReader.LocalName
        {
            get { return XmlR.LocalName; }
        }

        string XmlReader.Name
        {
            get { return XmlR.Name; }
        }

        /// <summary>
        /// Node types without a case here, such as CDATA, ProcessingInstruction, XmlDeclaration,
        /// DocumentType and EntityReference, are reported as None.
        /// </summary>
        XmlNodeType XmlReader.NodeType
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
        /// Any state that is not listed is reported as Error.
        /// </summary>
        ReadState XmlReader.ReadState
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

        public string Value
        {
            get { return XmlR.Value; }
        }
        public string GetAttribute(string name)
        {
            return XmlR.GetAttribute(name);
        }
        void XmlReader.Close()
        {
            XmlR.Close();
        }

        bool XmlReader.MoveToElement()
        {
            return XmlR.MoveToElement();
        }

        /// <summary>
        /// An XmlException from the inner reader is rethrown as a new XmlException with the same
        /// message and the original as its InnerException. Every other exception is rethrown as it
        /// is.
        /// </summary>
        bool XmlReader.Read()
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

        public string ReadContentAsString()
        {
            return XmlR.ReadContentAsString();
        }

        /// <summary>
        /// The content-reading methods below wrap exceptions the same way Read does.
        /// </summary>
        public bool ReadElementContentAsBoolean()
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

        public double ReadElementContentAsDouble()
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

        public int ReadElementContentAsInt()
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

        public string ReadElementContentAsString()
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

        public string ReadInnerXml()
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

        public string ReadOuterXml()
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

        void XmlReader.Skip()
        {
            XmlR.Skip();
        }

        bool XmlReader.ReadToFollowing(string name)
        {
            return XmlR.ReadToFollowing(name);
        }
        #endregion
         
        public static FMXmlReader CreateReader(System.IO.StreamReader streamReader)
        {
            return new FMXmlReader(streamReader, CreateStandardReaderSetting());
        }

        /// <summary>
        /// CheckCharacters false accepts characters outside the XML character range instead of
        /// throwing. ConformanceLevel.Auto accepts either a full document or a fragment, detected
        /// from the content. No schema validation flags are set.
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
        /// Same settings as the stream overload, applied to XML that is already in memory.
        /// </summary>
        public static FMXmlReader CreateReader(string xml)
        {
            var stringReader = new System.IO.StringReader(xml);
            return new FMXmlReader(stringReader, CreateStandardReaderSetting());
        }
    }
}
