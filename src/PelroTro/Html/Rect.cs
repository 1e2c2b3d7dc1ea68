/*
 * Builds an SVG rect element with no text content, whose position, size, fill and stroke settings
 * are all stored as attributes in the listed order.
 */
namespace PelroTro.Html
{
    public class Rect:HtmlElement
    {
        public Rect(double x, double y, double width, double height,string fill,string stroke,double stroke_width)
            :base("rect","")
        {
            AddAttribut("x", x);
            AddAttribut("y", y);
            AddAttribut("width", width);
            AddAttribut("height", height);
            AddAttribut("fill", fill);
            AddAttribut("stroke", stroke);
            AddAttribut("stroke-width",stroke_width);
        }
    }
}
