namespace PelroTro.Html
{
	/// <summary>
	/// Ein Element des HTML-Dokuments, wie es HtmlElement und die Tabellenelemente bereitstellen.
	/// </summary>
	public interface HtmlElementInterface
	{
		string Text { get; set; }

		Attribut AddAttribut(string name, string inhalt);
		Attribut AddAttribut(string name, double inhalt);
		Attribut AddAttribut(string name, double inhalt, string einheit);

		HtmlElementInterface AddElement(string text);
		HtmlElementInterface AddElement(string typ, string text);
		HtmlElementInterface AddElement(string typ, string text, string className);

		Table AddTable();
		HtmlElementInterface AddTable(string className);
		SVG AddSvg(string width, string height);

		void Remove(HtmlElementInterface element);

		// Der Inhalt der Variablen tabs ist die Einrückung der Zeilen.
		string ToString(string tabs);
	}
}
