/*
 * Builds an svg root element that collects Rect and Text children and writes its viewBox from four
 * numeric properties at render time.
 */
using System.Globalization;

namespace PelroTro.Html
{
    public class SVG:HtmlElement
    {
        public double Viewbox_x{get;set;}
        public double Viewbox_y {get;set;}
        public double Viewbox_width {get;set;}
        public double Viewbox_height {get;set;}
        public Attribut ViewboxAttribut { get; set; }
        public SVG(string width, string height) :
            base("svg", "")
        {
            AddAttribut("version","1.1");
            AddAttribut("baseProfile", "full");
            AddAttribut("width", width);
            AddAttribut("height",height);
            // The reference is kept so ToString can overwrite this placeholder value, which is
            // therefore not what gets written.
            ViewboxAttribut=AddAttribut("viewBox", "0 -5 20 10");

        }
        public Rect AddRect(double x, double y, double width,double height, string fill,string stroke,double stroke_width)
        {
            Rect gc = new Rect(x, y, width, height, fill, stroke, stroke_width);
            _EingebetteteElemente.Add(gc);
            return gc;
        }
        public Text AddText(double x, double y, string Text,double height)
        {
            Text gc = new Text(x, y, Text, height);
            _EingebetteteElemente.Add(gc);
            return gc;
        }
        public override string ToString(string tabs)
        {
            // Uses invariant culture so a value like 2.5 is written as 2.5 and not 2,5 under a
            // German locale; properties never set stay 0, giving 0 0 0 0.
            ViewboxAttribut.Inhalt = Viewbox_x.ToString(CultureInfo.InvariantCulture) + " " + Viewbox_y.ToString(CultureInfo.InvariantCulture) + " " + Viewbox_width.ToString(CultureInfo.InvariantCulture) + " " + Viewbox_height.ToString(CultureInfo.InvariantCulture);
 	        return base.ToString(tabs);
        }
    }
}
