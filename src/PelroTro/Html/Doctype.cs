/*
 * Holds the two halves of a DOCTYPE or XML declaration, selected through the write-only Variante
 * property, and joins them in ToString.
 */
using System;
using System.Text;

namespace PelroTro.Html
{
	// DocType
	public class DocType
	{
		// Attribute
		protected string _DocTypeDesc;
		protected string _DocTypeLink;

		public DocType()
		{
			// Sets a default so ToString never joins two null fields.
			this.Variante = DocTypes.Transional4;
		}

		// Prorertys

		// Setzt den Wert des HTML-Dokumenten-Type
		public DocTypes Variante
		{
			set
			{
				// Each case fills both fields together, so the description and the link always
				// belong to the same variant.
				switch (value)
				{
					case DocTypes.Transional4:
						_DocTypeDesc = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/html4/loose.dtd\"";
						break;
					case DocTypes.Strict4:
						_DocTypeDesc = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/html4/strict.dtd\"";
						break;
					case DocTypes.Frameset4:
						_DocTypeDesc = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Frameset//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/html4/frameset.dtd\"";
						break;
					case DocTypes.StrictX1:
						_DocTypeDesc = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\"";
						break;
					case DocTypes.TransionalX1:
						_DocTypeDesc = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\"";
						break;
					case DocTypes.FramesetX1:
						_DocTypeDesc = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Frameset//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/xhtml1/DTD/xhtml1-frameset.dtd\"";
						break;
					// XHTML 1.1 has a single DTD, so all three 1.1 members write it.
					case DocTypes.TransionalX11:
					case DocTypes.StrictX11:
					case DocTypes.FramesetX11:
						_DocTypeDesc = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\"";
						_DocTypeLink = "\"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\"";
						break;
					// Gives `<?xml version="1.0" encoding="UTF-8"?>` once ToString adds the space
					// and the closing ">".
					case DocTypes.XmlUTF8:
						_DocTypeDesc = "<?xml version=\"1.0\"";
						_DocTypeLink = "encoding=\"UTF-8\"?";
						break;
					// An unlisted value changes nothing, so the previously set variant's text
					// stays in place.
					default:
						break;
				}
			}
		}

		// Description: Dokumentenart als String erzeugen.
		public override string ToString()
		{
			// Output is description, one space, link, then ">"; no newline follows, so the next
			// text starts on the same line.
			StringBuilder sb = new StringBuilder("");

			sb.Append(_DocTypeDesc);
			sb.Append(" ");
			sb.Append(_DocTypeLink);
			sb.Append(">");
			return sb.ToString();
		}
		// End-of-DocType
	}
}
