using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.Html
{
	/// <summary>
	/// An element with a type is written as a tag; one without a type is written only as its text
	/// and its children.
	/// </summary>
	public class HtmlElement
		: IEquatable<HtmlElementInterface>, HtmlElementInterface
	{
		// Attribute
		protected List<HtmlElementInterface> _EingebetteteElemente;
		protected List<Attribut> _Attribute;
		protected string _Typ;
		protected bool IsTyp;

		// Der anzuzeigende Text
		public string Text { get; set; }

		// Konstruktoren
		public HtmlElement(string text)
		{
			this.Initialize();
			IsTyp = false;

			this.Text = text;
		}

		static HtmlElement()
		{
		}

		public HtmlElement(string typ, string text)
		{
			this.Initialize();
			_Typ = typ;
			IsTyp = true;

			this.Text = text;
		}

		public HtmlElement(string typ, string text, string className)
		{
			this.Initialize();
			_Typ = typ;
			IsTyp = true;

			this.Text = text;
			_Attribute.Add(new Attribut("class", className));
		}

		private void Initialize()
		{
			_EingebetteteElemente = new List<HtmlElementInterface>();
			_Attribute = new List<Attribut>();
		}

		// Methoden
		// Fügt dem HTML-Element neue Attribute als Name-Inhaltspaar aus dem
		// dieses HTML-Element erzeugt wird.
		public virtual Attribut AddAttribut(string name, string inhalt)
		{
			Attribut att = new Attribut(name, inhalt);
			_Attribute.Add(att);

			return att;
		}
		public virtual Attribut AddAttribut(string name, double inhalt)
		{
			return this.AddAttribut(name, inhalt, "");
		}
		/// <summary>
		/// The unit follows the number directly, for example 12.5 with "px" gives "12.5px".
		/// </summary>
		public virtual Attribut AddAttribut(string name, double inhalt, string einheit)
		{
			// The number is turned into text using the invariant culture, so the decimal separator
			// is always a point.
			Attribut att = new Attribut(name, inhalt.ToString(System.Globalization.CultureInfo.InvariantCulture) + einheit);
			_Attribute.Add(att);

			return att;
		}
		// Fügt einen HTML-Element-String hinzu.
		// Dieses Element wird nicht in den Folgeelementen als neue Zeile &lt;TR&gt;
		// und Spalten-Block aufgenommen.
		public virtual HtmlElementInterface AddElement(string text)
		{
			HtmlElementInterface ele = new HtmlElement(text);

			_EingebetteteElemente.Add(ele);

			return ele;
		}
		public virtual HtmlElementInterface AddElement(string typ, string text)
		{
			HtmlElementInterface ele = new HtmlElement(typ, text);

			_EingebetteteElemente.Add(ele);
			return ele;
		}
		public virtual HtmlElementInterface AddElement(string typ, string text, string className)
		{
			HtmlElementInterface ele = new HtmlElement(typ, text, className);

			_EingebetteteElemente.Add(ele);
			return ele;
		}

		// Fügt ein Tabellenelement als Unterelement hinzu.
		// Die Adressierungen in diesem Element aktualisieren die jeweiligen
		// FormatID, damit das Stylesheet dieses Format übernehmen kann.
		public virtual Table AddTable()
		{
			Table tabelle = new Table();
			_EingebetteteElemente.Add(tabelle);
			return tabelle;
		}

		public virtual HtmlElementInterface AddTable(string className)
		{
			Table tabelle = new Table(className);
			_EingebetteteElemente.Add(tabelle);
			return tabelle;
		}

		// Fügt eine SVG-Datastream-Zeichenelement hinzu oder soll es wenigstens...
		public virtual SVG AddSvg(string width, string height)
		{
			SVG svg = new SVG(width, height);
			_EingebetteteElemente.Add(svg);
			return svg;
		}
		// Entsorgt die angelegten Inhalte des Elements.
		// Aufwendig deshalb Versuch möglichst auf eine Anwendung zu verzichten.
		public virtual void Remove(HtmlElementInterface element)
		{
			_EingebetteteElemente.Remove(element);
		}

		/// <summary>
		/// Two elements are equal when their output text matches, which means both are fully built
		/// each time.
		/// </summary>
		public virtual bool Equals(HtmlElementInterface element)
		{
			if (ToString() == element.ToString())
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		public override string ToString()
		{
			return ToString("");
		}

		// Der Inhalt der Variablen tabs ist im XML-Dokument Zeilenabstandsgestaltung.
		public virtual string ToString(string tabs)
		{
			StringBuilder sb = new StringBuilder("");

			if (IsTyp)
			{
				sb.Append("\r\n" + tabs);
				sb.Append("<");
				sb.Append(_Typ);

				foreach (var item in _Attribute)
				{
					sb.Append(item.ToString());
				}
				// ">" is written only when there is text or children; without either the tag is
				// closed with "/>".
				if (((string.IsNullOrEmpty(this.Text) == false) | _EingebetteteElemente.Count > 0) == true)
				{
					sb.Append(">");
				}
			}

			sb.Append(HtmlDokument.HtmlUmlaute(this.Text));

			foreach (var item in _EingebetteteElemente)
			{
				sb.Append(item.ToString(tabs + "\t"));
			}
			if (IsTyp == true)
			{
				if (((string.IsNullOrEmpty(this.Text) == true) & (_EingebetteteElemente.Count == 0)) == true)
				{
					sb.Append("/>");
				}
				else
				{
					// The closing tag goes on its own line when there are children or no text;
					// plain text alone keeps it on the same line.
					if (((string.IsNullOrEmpty(this.Text) == true) | (_EingebetteteElemente.Count > 0)) == true)
					{
						sb.Append("\r\n" + tabs);
					}
					sb.Append("</" + _Typ + ">");
				}
			}

			return sb.ToString();
		}
		// End-of-HTML_Element
	}
}
