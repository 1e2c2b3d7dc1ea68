namespace PelroTro.Html
{
	/// <summary>
	/// Handelt sich bei der Tabellenüberschrift um eine Caption.
	/// </summary>
    public class TabellenÜberschrift : HtmlElement
    {
		/// <summary>
		/// Konstruktor.
		/// </summary>
        public TabellenÜberschrift() : base("caption", "")
        {
        }

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="className">CSS-Klasse</param>
        public TabellenÜberschrift(string className) : base("caption", "", className)
        {
        }

		/// <summary>
		/// Gibt die Zeichenfolge zurück.
		/// </summary>
		/// <returns>Eine leere Zeichenfolge.</returns>
        public override string ToString()
        {
            // Always returns an empty string, so neither the caption tag nor its class appear when
            // this element is converted to text, whichever constructor was used.
            return "";
        }
    }
}
