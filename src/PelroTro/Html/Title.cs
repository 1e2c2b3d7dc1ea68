/*
 * Renders the title element followed by a newline; unlike Attribut, the text is inserted without
 * passing through HtmlUmlaute.
 */
using System.Text;

namespace PelroTro.Html
{
	public class Title
	{
		protected string _Title;

		public Title(string  titel)
		{
			_Title = titel;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder("");

			sb.Append("<title>");
			sb.Append(_Title);
			sb.AppendLine("</title>");
			return sb.ToString();
		}
		// End-of-TITLE
	}
}
