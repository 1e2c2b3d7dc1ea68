/*
 * Holds six optional text values of a parcel property record, reads them from XML, renders them as
 * a one-line summary and writes them back as nested XML. The reader constructor calls ReadXmlNodes
 * with the type's element name. The AnalyseXML override stores the six known elements by local
 * name and hands any other name to the base class. ToString and Write_XML skip null fields, so an
 * unset value produces neither a label nor an element.
 */
using System.Security;
using System.Text;
using System.Xml;
using System.Windows;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_SonstigeEigenschaften_Flurstueck : _AX_Schluessel
	{
		public string kennungSchluessel { get; set; }
		public string flaecheDesAbschnitts { get; set; }
		public string angabenZumAbschnittFlurstueck { get; set; }
		public string angabenZumAbschnittStelle { get; set; }
		public string angabenZumAbschnittNummerAktenzeichen { get; set; }
		public string angabenZumAbschnittBemerkung { get; set; }

		#region Konstruktoren
		/// <summary>
		/// All six fields start as null here, so ToString returns an empty string and Write_XML
		/// emits only the wrapper elements until the properties are set.
		/// </summary>
		public AX_SonstigeEigenschaften_Flurstueck(string xmlBezeichnung, string kurzbezeichnung)
			: base(xmlBezeichnung, kurzbezeichnung)
		{
		}

		public AX_SonstigeEigenschaften_Flurstueck(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// This runs after the base constructor, so whatever state the base sets up exists
			// before the field elements are read.
			ReadXmlNodes("AX_SonstigeEigenschaften_Flurstueck", xmlR);
		}
		#endregion

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "kennungSchluessel":
					// ReadElementContentAsString takes the text content and leaves the reader on
					// the node after the end tag.
					kennungSchluessel = xmlR.ReadElementContentAsString();
					break;
				case "flaecheDesAbschnitts":
					flaecheDesAbschnitts = xmlR.ReadElementContentAsString();
					break;
				case "angabenZumAbschnittFlurstueck":
					angabenZumAbschnittFlurstueck = xmlR.ReadElementContentAsString();
					break;
				case "angabenZumAbschnittStelle":
					angabenZumAbschnittStelle = xmlR.ReadElementContentAsString();
					break;
				case "angabenZumAbschnittNummerAktenzeichen":
					angabenZumAbschnittNummerAktenzeichen = xmlR.ReadElementContentAsString();
					break;
				case "angabenZumAbschnittBemerkung":
					angabenZumAbschnittBemerkung = xmlR.ReadElementContentAsString();
					break;
				default:
					// Any other name goes to the base implementation, which lets inherited
					// elements still be parsed.
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string ToString()
		{
			// Each present value adds a label, the value and a trailing space. For example, with a
			// key of "1000" and an area of "250" the result is "Schlüssel: 1000 Fläche: 250 ".
			// Only null is skipped, so an empty string still prints its label.
			string str = "";
			if (kennungSchluessel != null)
			{
				str = str + "Schlüssel: " + kennungSchluessel + " ";
			}
			if (flaecheDesAbschnitts != null)
			{
				str = str + "Fläche: " + flaecheDesAbschnitts + " ";
			}
			if (angabenZumAbschnittFlurstueck != null)
			{
				str = str + "Flurstück: " + angabenZumAbschnittFlurstueck + " ";
			}
			if (angabenZumAbschnittStelle != null)
			{
				str = str + "Stelle: " + angabenZumAbschnittStelle + " ";
			}
			if (angabenZumAbschnittNummerAktenzeichen != null)
			{
				str = str + "Az.: " + angabenZumAbschnittNummerAktenzeichen + " ";
			}
			if (angabenZumAbschnittBemerkung != null)
			{
				str = str + "Bemerkung: " + angabenZumAbschnittBemerkung + " ";
			}
			return str;
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The element named by xmlBezeichnung wraps the fixed type element, and the child
			// elements are indented two tabs deeper than this line.
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_SonstigeEigenschaften_Flurstueck>");
			if (kennungSchluessel != null)
			{
				// SecurityElement.Escape turns <, >, &, quotes and apostrophes into entities so
				// that values cannot break the markup.
				xml_out.AppendLine(tabs + "\t\t<kennungSchluessel>" + SecurityElement.Escape(kennungSchluessel) + "</kennungSchluessel>");
			}
			if (flaecheDesAbschnitts != null)
			{
				// Only the area gets a uom attribute, set to square metres. Its value is written
				// as stored, without any numeric formatting.
				xml_out.AppendLine(tabs + "\t\t" + string.Format("<flaecheDesAbschnitts uom=\"urn:adv:uom:m2\">{0}", SecurityElement.Escape(flaecheDesAbschnitts)) + "</flaecheDesAbschnitts>");
			}
			if (angabenZumAbschnittFlurstueck != null)
			{
				xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittFlurstueck>" + SecurityElement.Escape(angabenZumAbschnittFlurstueck) + "</angabenZumAbschnittFlurstueck>");
			}
			if (angabenZumAbschnittStelle != null)
			{
				xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittStelle>" + SecurityElement.Escape(angabenZumAbschnittStelle) + "</angabenZumAbschnittStelle>");
			}
			if (angabenZumAbschnittNummerAktenzeichen != null)
			{
				xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittNummerAktenzeichen>" + SecurityElement.Escape(angabenZumAbschnittNummerAktenzeichen) + "</angabenZumAbschnittNummerAktenzeichen>");
			}
			if (angabenZumAbschnittBemerkung != null)
			{
				xml_out.AppendLine(tabs + "\t\t<angabenZumAbschnittBemerkung>" + SecurityElement.Escape(angabenZumAbschnittBemerkung) + "</angabenZumAbschnittBemerkung>");
			}
			xml_out.AppendLine(tabs + "\t</AX_SonstigeEigenschaften_Flurstueck>");
			// The closing tags repeat the two opening tags in reverse order.
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
