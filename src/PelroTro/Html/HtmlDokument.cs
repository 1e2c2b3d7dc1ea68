using System;
using System.Text;

namespace PelroTro.Html
{
	/// <summary>
	/// Description of HtmlDokument.
	/// </summary>
	public class HtmlDokument
		: XmlDokument
	{
		// Attribute
		// Körper und Kopf-Informationen des Dokuments.
		protected Body _Body;
		protected Head _Head;

		/// <summary>
		/// The head is added before the body, so ToString writes them in that order.
		/// </summary>
		public HtmlDokument()
			: base()
		{
			// Initialisieren der HTML-Container.
			_Head = new Head();
			_Body = new Body();
			_EingebetteteElemente.Add(_Head);
			_EingebetteteElemente.Add(_Body);
		}

		// Setzt die Variante des Dokumenttyps
		public DocTypes DocTypeVariante
		{
			// Write-only; the doctype object comes from the base document.
			set { _DocType.Variante = value; }
		}

		// Setzt den Titel der in der Titlezeile des Browsers zu sehen ist.
		public string Title
		{
			set { _Head.Titel = value; }
		}

		public Head Head
		{
			get { return _Head; }
		}

		public Body Body
		{
			get { return _Body; }
		}

		// Erstellt eine Elementdefintion. 
		public CSS_Definition AddCSSDefinition(string elementtyp)
		{
			CSS_Definition css_Def = _Head.AddCSSDefinition(elementtyp);
			return css_Def;
		}
		public CSS_Definition AddCSSDefinition(string elementtyp, string className)
		{
			CSS_Definition css_Def = _Head.AddCSSDefinition(elementtyp, className);
			return css_Def;
		}

		/// <summary>
		/// Output order is the doctype line, then the html tag, then head and body.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("");

			sb.Append(_DocType.ToString());
			sb.AppendLine("<html>");
			foreach (var eintrag in _EingebetteteElemente)
			{
				sb.Append(eintrag.ToString());
			}
			sb.AppendLine("</html>");

			return HtmlDokument.HtmlUmlaute(sb.ToString());
		}
		// Ersetzt die Umlaute, die nicht vom HTML-Parser verstanden werden.
		public static string HtmlUmlaute(string mitumlaut)
		{
			string str = mitumlaut;

			return str;
		}
		// End-of-HTMLDOkument
	}
}
