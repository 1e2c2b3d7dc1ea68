namespace PelroTro.FenteNor
{
	using PelroTro.FM_XmlBasis;

	/// <summary>
	/// Skizzenart Skizze
	/// </summary>
	public sealed class AX_Skizzenart_Skizze : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Skizzenart_Skizze()
		{
			// The list must exist before the Add calls below; every instance shares this static
			// list through InterneListe.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();    //Erzeuge die Klassen - Variable (dieses muss unbedingt vor der Initialisiesrung der Werte-Liste stehen! da sonst der statische Konstruktor unzureichend aktiv ist. 
			// Keys are four-digit strings; the 2000 to 2300 entries are the "sonstige" variants
			// grouped under the 2000 range.
			Liste.Add("1000", "Lage-/Einmessungsskizze/Ansicht für die Standardausgabe");
			Liste.Add("2000", "sonstige Lageskizze");
			Liste.Add("2100", "sonstige Einmessungsskizze");
			Liste.Add("2200", "sonstige Ansichtszeichnung oder Foto");
			Liste.Add("2300", "Randzeichnung");
			Liste.Add("3000", "Ausschnitt aus der Punktübersicht");
			Liste.Add("3100", "Luftbildausschnitt mit Punkteintrag");
			Liste.Add("4000", "Diagramm, Tabelle");
		}
		///Konstruktor
		public AX_Skizzenart_Skizze() : this("    ")
		{        }
		private AX_Skizzenart_Skizze(string schlüssel) : base(schlüssel, "skizzenart", "SKA")// Konstruktor mit Link-Bezeichnung und AAA-codierter Signatur
		{
			InterneListe = Liste;
		}
	}
}
