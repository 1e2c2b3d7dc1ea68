namespace PelroTro.FenteNor
{
	using PelroTro.FM_XmlBasis;

	/// <summary>
	/// Metadatenkarial. Art des Blattes, in dem das historische Flurstück dokumentiert ist.
	/// </summary>
	public sealed class AX_Blattart_HistorischesFlurstueck : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Blattart_HistorischesFlurstueck()
		{
			// The list must be created before the Add calls, since Add runs on this instance; all
			// instances share the one static list.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();    //Erzeuge die Klassen - Variable (dieses muss unbedingt vor der Initialisiesrung der Werte-Liste stehen! da sonst der statische Konstruktor unzureichend aktiv ist. 
			Liste.Add("1000","Grundbuchblatt");
			Liste.Add("2000","Katasterblatt");
		}
		///Konstruktor
		public AX_Blattart_HistorischesFlurstueck() : this("    ")
		{        }
		private AX_Blattart_HistorischesFlurstueck(string schlüssel) : base(schlüssel, "blattart","BLA")// Konstruktor mit Link-Bezeichnung und AAA-codierter Signatur
		{
			InterneListe = Liste;
		}
	}
}
