/*
 * Builds an SVG text element holding the given text at x and y, sized by height.
 */
namespace PelroTro.Html
{
    public class Text:HtmlElement
    {
        public Text(double x, double y, string text,double height)
            :base("text",text)
        {
            AddAttribut("x", x);
            AddAttribut("y", y);
            AddAttribut("font-size", height);
        }
    }
}
