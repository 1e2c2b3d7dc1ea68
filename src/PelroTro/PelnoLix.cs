using System;
using System.Text;
using System.Xml;
using NUnit.Framework;

namespace PelroTro
{
	public abstract class PelnoLix
	{
		protected bool m_IsEmpty;

		/// <summary> True when the element read was empty. </summary>
		protected bool IsEmpty
		{
			get { return m_IsEmpty; }
			set { m_IsEmpty = value; }
		}

		private static DelegateFM_SchreibeMeldungCallback _SchreibeMeldungCallback;
        
        public static string _ActualTagname {get;set;}
        public static string _PreviousTagname {get;set;}

		#region LOKALE Methoden
        public static void SaveTagname(string tagname)
        {
        	_PreviousTagname = _ActualTagname;
        	_ActualTagname = tagname;
        }

        /// <summary>
        /// SkipToElement positioniert die Datei auf das Element mit dem entsprechenden Elementnamen
        /// </summary>
        /// <param name="xmlR"></param>
        /// <param name="elementname"></param>
        public static bool SkipToElement(XmlReader xmlR, string elementname) 
        {
        	// These helpers always return false, except that SkipDecorator returns true when it
        	// stops on the tag. Each walks at most five nodes.
        	bool _IsEmpty = false;

        	//Sicherung falls man am EndElement ist.
        	xmlR.Read();
        	
        	// do-Schleife
        	for (int j = 1; j <= 5; j++) {
        		//hat man das gewuenschte Element gefunden, tschuess.
        		if(xmlR.NodeType == XmlNodeType.Element) 
        		{
        			// The reader stops at the first element whatever its name, so elementname does
        			// not affect the result.
        			if(xmlR.LocalName == elementname) 
        			{
        				return _IsEmpty;
        			}
        			else 
        			{
        				return _IsEmpty;
        			}
        		}

        		xmlR.Read();
        	}

        	return _IsEmpty;
        }
		
		/// <summary>
		/// SkipToEndElement überspringt die XmlNode bis zum entsprechendem Endelement
		/// </summary>
		/// <param name="xmlR"></param>
		/// <param name="elementname"></param>
		public static bool SkipToEndElement(XmlReader xmlR, string elementname) 
		{
			bool _IsEmpty = false;

			//Sicherung falls man am EndElement ist.
			xmlR.Read();
			
			// do-Schleife
			for (int j = 1; j <= 5; j++) {
				//hat man das gewuenschte Element gefunden, tschuess.
				if(xmlR.NodeType == XmlNodeType.EndElement) 
				{
					if(xmlR.LocalName == elementname) 
					{
						return _IsEmpty;
					}
					else 
					{
						return _IsEmpty;
					}
				}

				xmlR.Read();
			}

			return _IsEmpty;
		}
		
		/// <summary>
		/// Überspring White-Space
		/// </summary>
		/// <param name="xmlR"></param>
		public static bool SkipOverWhiteSpace(XmlReader xmlR)
		{
			
			bool _IsEmpty = false;
			// do-Schleife
			for (int j = 1; j <= 5; j++) {
				if(xmlR.NodeType != XmlNodeType.Whitespace)
				{
					return _IsEmpty;
				}
				xmlR.Read();
			}

			return _IsEmpty;
		}
		
		public static bool SkipDecorator(XmlReader xmlR, string decorator, string tag)
		{
			bool _isEmpty = false;
			// do-Schleife
			for (int j = 1; j <= 5; j++) {
				// On the decorator, the reader moves one node past it. On the tag itself, it stays
				// in place and returns true.
				if(xmlR.LocalName == decorator)
				{
					xmlR.Read(); // Skip Element
					return _isEmpty; // Skip Decorator
				}
				if(xmlR.LocalName == tag)
				{
					_isEmpty = true;
					return _isEmpty; // Skip Decorator
				}
				if(xmlR.NodeType == XmlNodeType.Element)
				{
					return _isEmpty; // Skip Decorator
				}
				xmlR.Read();
			}

			return _isEmpty;
		}
		
		/// <summary>
		/// Überspringt die XmlNode bis zur nächsten Xml-Ele,ent
		/// </summary>
		/// <param name="xmlR"></param>
		public static void SkipToNextElement(XmlReader xmlR)
		{
			// This stops at EOF, so on input with no further element it ends there without
			// throwing.
			while(xmlR.NodeType != XmlNodeType.Element && ! xmlR.EOF)
			{
				xmlR.Read();
			}
		}

		/// <summary>
		/// CreateReader produziert einen XmlReader für einen String (xml)
		/// </summary>
		/// <param name="xml"></param>
		public static XmlReader CreateReader(string xml) 
		{
			XmlReader xmlreader = FMXmlReader.CreateReader(xml);

			return xmlreader;
		}

		public static string ToStringPoint(double zahl, int nachkomma )
		{
			string Formatierung = "F"+nachkomma.ToString();
            // A comma decimal separator is swapped for a point, so output does not depend on the
            // current culture. Group separators do not appear with the F format.
            string istString = zahl.ToString(Formatierung).Replace(",",".");
            return istString;
		}
		#endregion
		
		public virtual void ReadXmlNodes(string tagname, XmlReader xmlR)
		{
			SkipToNextElement(xmlR);
			if (xmlR.LocalName == tagname)
			{
				SaveTagname(tagname);
				bool isEmpty = xmlR.IsEmptyElement;
				this.ReadAttributes(xmlR);
				if (isEmpty)
				{
					// Ein leeres Element hat keine Kinder; der Reader geht hinter das Element.
					xmlR.MoveToElement();
					xmlR.Read();
					return;
				}
			

				xmlR.Read(); // Geprüft und eingepflegt

				// The loop leaves at the first end tag, so an element's closing tag ends reading
				// its children. Each child must be consumed by AnalyseXML.
				while (!xmlR.EOF)
				{
					if (xmlR.NodeType == XmlNodeType.EndElement)
					{
						// Es mussauf </ firstchild > geprueft werden,
						// andernfalls wird der NV letzt Element ueber 
						// schrieben.
						break;
					}

					if (xmlR.NodeType != XmlNodeType.Element)
					{
						// Comments are passed to AnalyseXML like elements, so overrides must
						// handle or skip them.
						if (xmlR.NodeType == XmlNodeType.Comment)
						{
						}
						else
						{
							xmlR.Read();
							continue;
						}
					}
					AnalyseXML(xmlR);
				}
			}
			else
			{
				throw new FM_XmlBasisException(LogEventType.Critical, xmlR.LocalName + " ist der falsche Nodename. " + tagname +" erwartet");
			}
		}

		public void ReadXmlNodes(string tagName, string xml)
		{
			FMXmlReader xmlReader = FMXmlReader.CreateReader(xml);
			ReadXmlNodes(tagName, xmlReader );
		}

		public virtual void AnalyseXML (XmlReader xmlR)
		{
			string attribut = xmlR.Name;
			this.ReportUnbehandelteNAS_Tags(this.GetType().Name.PadRight(40) + " :  Unbehandeltes Attribut: " + attribut + " in " + this.GetType().Name);
			// Skipping the whole subtree keeps the read loop in ReadXmlNodes moving forward.
			xmlR.Skip();
		}


		/// <summary>
		/// Defined abstract Reader. You need to implment this method to read the Xml code.
		/// </summary>
		/// <param name="xmlR">Represents the whole XmlNode tag code.</param>
		public virtual void ReadAttributes (XmlReader xmlR)
		{
			return;
		}

		/// <summary>
		/// Write_XML - Defines the export xml syntax without namespaces.
		/// </summary>
		public virtual void Write_XML (StringBuilder xml_out, string tabs)
		{
			this.Write_XML(xml_out, tabs, "");
		}

		/// <summary>
		/// Schreibe XML ohne Namespace und ohne Objektnamen
		/// </summary>
		public virtual void Write_XML (StringBuilder xml_out, int tabs)
		{
			string tab = "";
			// tabs is the number of tab characters to indent.
			tab = tab.PadLeft(tabs, "\t".ToCharArray()[0]);
			this.Write_XML (xml_out, tab, "");
		}

		public virtual void Write_XML (StringBuilder xml_out, string tabs, string sNameSpace)
		{
			throw new NotImplementedException("This method has to be overridden in an inherted classes.");
		}

		/// <summary>
		/// Das gesamte Basis-Tool soll Meldungen behalten
		/// </summary>
		/// <param name="message"></param>
		public virtual void ReportUnbehandelteNAS_Tags(string message)
		{
			if (_SchreibeMeldungCallback != null) {
				 _SchreibeMeldungCallback(message);
                }
			else
			{
				System.Console.WriteLine("PELROTRO.PELNOLIX.REPORTUNBEHANDELTENAS_TAGS  Ohne MeldungsCallback \r\n" + message + "\r\n");
			}
		}

		/// <summary>
		/// GetIdFromAttributeId Produziert einen Teilstring eines Attributes mit einer bestimmten Tag
		/// </summary>
		/// <param name="id"></param>
		/// <param name="xmlR"></param>
		public virtual string GetIdFromAttributeId(string id, XmlReader xmlR)
		{
			return PelnoLix._GetIdFromAttributeId(id, xmlR);
		}

		/// <summary>
		/// GetFullAttributeFromXmlTag gibt den vollständigen String-Wert eines Attributes zurück
		/// </summary>
		/// <param name="id"></param>
		/// <param name="xmlR"></param>
		public virtual string GetFullAttributeFromXmlTag(string id, XmlReader xmlR)
		{
			return PelnoLix._GetFullAttributeFromXmlTag(id, xmlR);
		}
		
		#region STATIC BEREICH
		/// <summary>
		/// GetFullAttributeFromXmlTag gibt den vollständigen String-Wert eines Attributes zurück
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="xmlR"></param>
		public static string _GetFullAttributeFromXmlTag(string tag, XmlReader xmlR)
		{
			string Attribute = null;
			if(xmlR.AttributeCount > 0)
			{
				Attribute = xmlR.GetAttribute(tag);
			}
			return Attribute;
		}

		/// <summary>
		/// GetIdFromAttributeId Produziert einen Teilstring eines Attributes mit einer bestimmten Tag
		/// </summary>
		/// <param name="tag"></param>
		/// <param name="xmlR"></param>
		public static string _GetIdFromAttributeId(string tag, XmlReader xmlR)
		{
			string Attribute = xmlR.GetAttribute(tag);
			string Id = null;

			if (Attribute != null)
			{
				Id = _GetIdFromInnerText(Attribute);
			}

			return Id;
		}
		
		/// <summary>
		/// GetIdFromInnerText produziert den Teilstring (nach dem letzten : Doppelpunkt) aus dem string innertext
		/// </summary>
		/// <param name="innertext"></param>
		public static string _GetIdFromInnerText(string innertext)
		{
			// This returns the part after the last colon. An input made only of colons, or an
			// empty string, leaves no parts and indexing throws.
			string[] IdText = innertext.Split(new char[] {':'},  StringSplitOptions.RemoveEmptyEntries);
			return IdText[IdText.Length-1];
		}

		/// <summary>
		/// static readonly Handlemethod für den DelegateFM_SchreibeMeldungCallback
		/// </summary>
		public static DelegateFM_SchreibeMeldungCallback DelegateFM_XmlBasis_SchreibeMeldung
		{
			get 
			{
				return _SchreibeMeldungCallback;
			}
			set 
			{
				_SchreibeMeldungCallback = value;
			}
		}
		#endregion
	}
	
	
	public sealed class FM_XmlBasisException : FM_BasisException
	{
		public FM_XmlBasisException(LogEventType type, string message)
			: base("FM_XmlBasis", type, message)
		{
		}
		public FM_XmlBasisException(LogEventType type, string message, Exception innerException)
			: base("FM_XmlBasis", type, message, innerException)
		{
		}
	}
	
	
	[TestFixture]
	public sealed class NAS_UtilityTests
	{
		[Test]
		public void NAS_UtilityTest_GetIdFromInnerText_True()
		{
			string test = "urn:adv:crs:ETRS89_UTM32";
			string actual = PelnoLix._GetIdFromInnerText(test);

			Assert.That(actual, Is.EqualTo("ETRS89_UTM32"));
		}
	}
}
