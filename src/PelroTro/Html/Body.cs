/*
 * A "body" element with empty text, filled through inherited HtmlElement methods.
 */
namespace PelroTro.Html
{
	public sealed class Body
		: HtmlElement
	{
		public Body()
			: base("body", "")
		{
		}
		// End-of-BODY
	}
}
