namespace PelroTro.Html
{
	public class Tabellenspalte
		: HtmlElement
	{
		public Tabellenspalte()
			: base("td", "")
		{
			// leer
		}
		/// <summary>
		/// The class name is written as the class attribute of the cell.
		/// </summary>
		public Tabellenspalte(string className)
			: base("td", "", className)
		{
			// leer
		}
		// End Of Tabellenspalte
	}
}
