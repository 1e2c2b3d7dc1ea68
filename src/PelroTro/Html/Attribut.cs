/*
 * Holds one name/value pair and renders it as ` name="value"`, with a leading space and the value
 * passed through HtmlDokument.HtmlUmlaute.
 */
using System.Text;

namespace PelroTro.Html
{
	// Attribut im HTML-Element
	public class Attribut
	{
		// Attribut
		protected string _Name;
		public string Inhalt { get; set; }

		public Attribut(string name, string inhalt)
		{
			_Name = name;
			Inhalt = inhalt;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("");

			sb.Append(" ");
			sb.Append(_Name);
			sb.Append("=\"");
			sb.Append(HtmlDokument.HtmlUmlaute(Inhalt));
			sb.Append("\"");

			return sb.ToString();
		}
		// End-of-Attribut
	}
}
