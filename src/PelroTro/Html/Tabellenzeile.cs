/*
 * A table row ("tr") that creates header cells ("th") and data cells ("td"). Each cell starts with
 * empty text; with no content, HtmlElement renders it as a self-closing tag such as "<td/>".
 */
namespace PelroTro.Html
{
	public class Tabellenzeile
		: HtmlElement
	{
		public Tabellenzeile()
			: base("tr", "")
		{
			// leer
		}
		public Tabellenzeile(string className)
			: base("tr", "", className)
		{
			// leer
		}

		public HtmlElementInterface AddÜberschrift()
		{
			// Goes through AddElement, so the cell is a plain HtmlElement, not a Tabellenspalte.
			HtmlElementInterface zelle = this.AddElement("th", "");
			return zelle;
		}
		public HtmlElementInterface AddÜberschrift(string className)
		{
			HtmlElementInterface zelle = this.AddElement("th", "", className);
			return zelle;
		}

		/// <summary>
		/// Adds the cell to the row's child list directly and returns it typed as Tabellenspalte.
		/// </summary>
		public Tabellenspalte AddSpalte()
		{
			Tabellenspalte tabellenSpalte = new Tabellenspalte();
			_EingebetteteElemente.Add(tabellenSpalte);
			return tabellenSpalte;
		}
		public Tabellenspalte AddSpalte(string className)
		{
			Tabellenspalte tabellenSpalte = new Tabellenspalte(className);

			_EingebetteteElemente.Add(tabellenSpalte);
			return tabellenSpalte;
		}
		// End-of-Tabellenzeile
	}
}
