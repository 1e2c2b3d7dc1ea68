namespace PelroTro.SYBEVANFileFormats
{
	/// <summary>
	/// Art einer GSI-Codezeile, aus dem Code des 41-Worts (0, 1, 5, 13, 17, 20).
	/// </summary>
	public enum GsiRecordTyp { None = 0, Auftrag = 1, NB1NB2 = 2, FrStation5 = 3, Klasse = 4, TafelDauerhaft = 5, RechtwinkelExzentrum = 6 }

	/// <summary>
	/// Art eines GSI-Codeworts: 41 Code, 42 bis 46 Info1 bis Info5.
	/// </summary>
	public enum GsiCodeWortInfo { None = 0, Code, Info1, Info2, Info3, Info4, Info5 }

	/// <summary>
	/// Auswertung einer Eingabezeile im aktuellen Block einer CaplanN-Datei.
	/// </summary>
	public delegate void AnalyseZeileDelegate(string input);
}
