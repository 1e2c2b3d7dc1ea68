using System.Collections.Generic;

namespace IxriTra
{
	/// <summary>
	/// Eine .PKT-Ausgabe: merkt sich die geschriebenen Linien, damit jede nur einmal in die Datei kommt, und formatiert die
	/// Rechtswerte aller Datensätze.
	/// </summary>
	public sealed class IxriTraPkt
	{
		/// <summary>
		/// Die schon geschriebenen Linien-Datensätze, Schlüssel und Wert ist der ganze Text des Datensatzes.
		/// </summary>
		public Dictionary<string, string> LineStrings { get; } = new Dictionary<string, string>();

		/// <summary>
		/// Voller UTM-Rechtswert: Zonennummer 32 vor dem Rechtswert ohne Zone, mit vier Nachkommastellen in der aktuellen
		/// Kultur (314009.372 wird "32314009,3720").
		/// </summary>
		public static string GetVolleUTMRechts(double rechts)
		{
			return "32" + rechts.ToString("F4");
		}
	}
}
