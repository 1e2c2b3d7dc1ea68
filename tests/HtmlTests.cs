using NUnit.Framework;
using PelroTro.Html;

namespace Tests
{
	/// <summary>
	/// The HTML library writes a page through HtmlDokument: styles in the head, elements in the body.
	/// </summary>
	[TestFixture]
	public class HtmlTests
	{
		/// <summary>
		/// An SVG in the body is written with the view box of its properties.
		/// </summary>
		[Test]
		public void Svg_ViewboxImDokument()
		{
			HtmlDokument dokument = new HtmlDokument();
			SVG svg = dokument.Body.AddSvg("200", "100");
			svg.Viewbox_width = 200;
			svg.Viewbox_height = 100;
			StringAssert.Contains("viewBox=\"0 0 200 100\"", dokument.ToString());
		}

		/// <summary>
		/// A rectangle in an SVG writes its measures with a decimal point.
		/// </summary>
		[Test]
		public void Svg_RechteckMitDezimalpunkt()
		{
			HtmlDokument dokument = new HtmlDokument();
			dokument.Body.AddSvg("200", "100").AddRect(1.5, 2, 10, 5, "none", "black", 0.25);
			StringAssert.Contains("x=\"1.5\"", dokument.ToString());
			StringAssert.Contains("stroke-width=\"0.25\"", dokument.ToString());
		}

		/// <summary>
		/// The clip area lists its measures top, right, bottom, left, separated by commas.
		/// </summary>
		[Test]
		public void Css_AnzeigebereichMitKommas()
		{
			HtmlDokument dokument = new HtmlDokument();
			dokument.AddCSSDefinition("div").Positionierung.AnzeigeBereich = new CSS_Anzeigebereich(
				new CSS_Maßangaben("1", MaßeinheitAbsolut.pt), new CSS_Maßangaben("2", MaßeinheitAbsolut.pt),
				new CSS_Maßangaben("3", MaßeinheitAbsolut.pt), new CSS_Maßangaben("4", MaßeinheitAbsolut.pt));
			StringAssert.Contains(" clip:rect(1pt, 2pt, 3pt, 4pt);", dokument.ToString());
		}

		/// <summary>
		/// Each XHTML 1.1 variant writes the one XHTML 1.1 doctype.
		/// </summary>
		[TestCase(DocTypes.TransionalX11)]
		[TestCase(DocTypes.StrictX11)]
		public void DocType_Xhtml11(DocTypes variante)
		{
			HtmlDokument dokument = new HtmlDokument();
			dokument.DocTypeVariante = variante;
			StringAssert.Contains("\"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">", dokument.ToString());
		}
	}
}
