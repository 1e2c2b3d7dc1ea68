namespace PelroTro.Html
{
	// Werte der CSS-Eigenschaften. Die Klassen CSS_* schreiben den Namen des Werts; wo sie "_" durch "-"
	// ersetzen, steht "_" für den Bindestrich, bei font-weight entfällt jedes "G". C#-Schlüsselwörter mit @.

	/// <summary>
	/// Absolute Maßeinheit, wird unverändert hinter die Zahl geschrieben.
	/// </summary>
	public enum MaßeinheitAbsolut { mm, cm, @in, pt, pc }

	// font-style
	public enum CSS_Schriftstil { normal, italic, oblique }
	// font-variant
	public enum CSS_Schriftvariante { normal, small_caps }
	// font-weight
	public enum CSS_Schriftgewicht { normal, bold, bolder, lighter, G100, G200, G300, G400, G500, G600, G700, G800, G900 }
	// font-stretch
	public enum CSS_Schriftlaufweite { normal, wider, narrower, ultra_condensed, extra_condensed, condensed, semi_condensed, semi_expanded, expanded, extra_expanded, ultra_expanded }
	// text-decoration
	public enum CSS_Textdekoration { none, underline, overline, line_through, blink }
	// text-transform
	public enum CSS_TextTransformation { none, capitalize, uppercase, lowercase }

	// vertical-align
	public enum CSS_Vertikale_Ausrichtung { baseline, sub, super, top, text_top, middle, bottom, text_bottom }
	// text-align
	public enum CSS_Horizontale_Ausrichtung { left, right, center, justify }
	// white-space
	public enum CSS_Textumbruch { normal, nowrap, pre }

	// cursor
	public enum CSS_Cursors { auto, @default, crosshair, pointer, move, e_resize, ne_resize, nw_resize, n_resize, se_resize, sw_resize, s_resize, w_resize, text, wait, help, progress }

	// background-repeat
	public enum CSS_WiederholungsEffekt { repeat, repeat_x, repeat_y, no_repeat }
	// background-attachment
	public enum CSS_WasserzeichenEffekt { scroll, @fixed }

	// list-style-type
	public enum CSS_Darstellungstyp_ol { @decimal, decimal_leading_zero, lower_roman, upper_roman, lower_alpha, upper_alpha, lower_greek, lower_latin, upper_latin, armenian, georgian, none }
	public enum CSS_Darstellungstyp_ul { disc, circle, square, none }
	// list-style-position
	public enum CSS_Listeneinrückung { inside, outside }

	// position
	public enum CSS_Positionsart { @static, relative, absolute, @fixed }
	// overflow
	public enum CSS_Overflow { visible, hidden, scroll, auto }
	// direction
	public enum CSS_Schriftrichtung { ltr, rtl }
	// float
	public enum CSS_Textumfluss { left, right, none }
	// clear
	public enum CSS_FortsetzungTextumfluss { none, left, right, both }
	// display
	public enum CSS_AnzeigeartOhnePlatzhalter { inline, block, none }
	// visibility
	public enum CSS_AnzeigeartMitPlatzhalter { visible, hidden, collapse }

	// border-style
	public enum CSS_Rahmentyp { none, hidden, dotted, dashed, solid, @double, groove, ridge, inset, outset }

	// caption-side
	public enum CSS_AusrichtungTabellenüberschrift { top, bottom }
	// table-layout
	public enum CSS_FixeVariableBreiten { auto, @fixed }
	// border-collapse
	public enum CSS_Rahmenmodell { collapse, separate }
	// empty-cells
	public enum CSS_AnzeigeLeererZellen { show, hide }
	// speak-header
	public enum CSS_Sprachausgabeunterstützung { once, always }
}
