/*
 * Renders the head element: the title, then a style block made from the CSS definitions it
 * created, in the order they were added. The AddCSSDefinition overloads return the stored
 * instance, so later changes by the caller still appear in the output.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.Html
{
	public sealed class Head
	{
		private Title _Title;
		// Stilvorgabe.
		private List<CSS_Definition> _CSS_Definitionen;

		public Head()
		{
			// Initialisieren.
			_Title = new Title("");
			// Starts empty, so an untitled head renders "<title></title>".
			_CSS_Definitionen = new List<CSS_Definition>();
		}

		// Erstellt eine Elementdefintion. 
		public CSS_Definition AddCSSDefinition(string elementtyp)
		{
			CSS_Definition css_Def = new CSS_Definition(elementtyp);

			_CSS_Definitionen.Add(css_Def);
			return css_Def;
		}
		public CSS_Definition AddCSSDefinition(string elementtyp, string className)
		{
			CSS_Definition css_Def = new CSS_Definition(elementtyp, className);

			_CSS_Definitionen.Add(css_Def);
			return css_Def;
		}


		// Description: Kopfzeile als String.
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("");

			sb.AppendLine("<head>");
			// StringBuilder.Append(object) calls Title.ToString, which ends in a newline.
			sb.Append(_Title);
			int c;
			c = _CSS_Definitionen.Count;
			// With no definitions the style block is left out entirely instead of written empty.
			if (c > 0)
			{
				sb.AppendLine("<style type=\"text/css\">");
				sb.AppendLine("<!--");
				foreach (var item in _CSS_Definitionen)
				{
					sb.Append(item.ToString());
				}
				sb.AppendLine("-->");
				sb.AppendLine("</style>");
			}
			sb.AppendLine("</head>");

			return sb.ToString();
		}
		// Setzt den Titel des Headelements.
		internal string Titel
		{
			// Replaces the Title object instead of changing it.
			set { _Title = new Title(value); }
		}
		// End-Of-Head
	}
}
