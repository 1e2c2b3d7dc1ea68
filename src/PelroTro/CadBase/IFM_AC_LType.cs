namespace PelroTro.CadBase
{
	/// <summary>
	/// Linientypbeschreibung, zusammengesetzt aus Strichen, Lücken, Texten und Symbolen.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_LType : IFM_AC_Table_Elements
	{
		/// <summary>
		/// The line type is built from gaps, dashes, texts and symbols, and the pattern follows the
		/// order in which they are added.
		/// </summary>
		void AddLücke(double LängeDerLücke);

		void AddStrich(double LängeDesStriches);

		void AddString(string TextDefinition);

		/// <summary>
		/// Adds a symbol taken from a font file by number and scaled by FontSkalierung.
		/// </summary>
		void AddSymbol(string FontDatei, int SymbolNummer, double FontSkalierung);

		string Beschreibung
		{get;set;}
	}

	/// <summary>
	/// Die Arten von Elementen eines Linientyps.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum LT_ElementKlassen
	{
		/// <summary>
		/// The numbers identify the element kinds of a line type and must not be reordered.
		/// </summary>
		DALBETEC_LType_Lücke = 0,
		DALBETEC_LType_Strich = 1,
		DALBETEC_LType_String = 2,
		DALBETEC_LType_Symbol = 3
	}
}
