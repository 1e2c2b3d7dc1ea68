/*
 * A "table" element with helpers that add one header section, body rows and column groups. Each
 * part is stored as a child, in call order, and rendered in that order by HtmlElement.ToString.
 */
using System;

namespace PelroTro.Html
{
	public class Table
		: HtmlElement
	{
		// Attribute
		protected bool HatÜberschrift;
		/// <summary>
		/// Holds the single header so that repeated AddÜberschrift calls can return it.
		/// </summary>
		protected TabellenÜberschrift Überschrift;

		public Table()
			: base("table", "")
		{
			// leer
		}
		public Table(string className)
			: base("table", "", className)
		{
			// leer
		}

		// Fügt den Kopf der Tabelle hinzu.
		// Kann nur einmal hinzugefügt werden,
		public TabellenÜberschrift AddÜberschrift()
		{
			// Only the first call creates a header; later calls return the same one.
			if (HatÜberschrift == false)
			{
				TabellenÜberschrift ele = new TabellenÜberschrift();

				_EingebetteteElemente.Add(ele);
				HatÜberschrift = true;
				Überschrift = ele;
			}
			return Überschrift;
		}
		public TabellenÜberschrift AddÜberschrift(string className)
		{
			TabellenÜberschrift ele = null;
			// Unlike the overload without a class, this one returns null once a header exists,
			// because ele stays null.
			if (HatÜberschrift == false)
			{
				ele = new TabellenÜberschrift(className);
				_EingebetteteElemente.Add(ele);
				HatÜberschrift = true;
				Überschrift = ele;
			}

			return ele;
		}

		public Tabellenzeile AddZeile()
		{
			Tabellenzeile tabellenZeile = new Tabellenzeile();
			_EingebetteteElemente.Add(tabellenZeile);
			return tabellenZeile;
		}
		public Tabellenzeile AddZeile(string className)
		{
			Tabellenzeile tabellenZeile = new Tabellenzeile(className);

			_EingebetteteElemente.Add(tabellenZeile);
			return tabellenZeile;
		}

		public HtmlElementInterface AddColgroup(string width, string span)
		{
			HtmlElementInterface element = new HtmlElement("colgroup", "");

			// Values are written as given, with no unit added. For example, ("100", "2") renders
			// as `<colgroup width="100" span="2"/>`.
			element.AddAttribut("width", width);
			element.AddAttribut("span", span);
			_EingebetteteElemente.Add(element);
			return element;
		}
		// End-of-TABLE
	}
}
