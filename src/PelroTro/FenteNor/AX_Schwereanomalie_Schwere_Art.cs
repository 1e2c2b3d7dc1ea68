/*
 * A key-value domain whose static constructor fills one shared list once with eight four-digit
 * keys and their descriptions; each instance points InterneListe to it. The parameterless
 * constructor goes through the private one with a four-space key and the tags art and ART.
 * AX_Schwereanomalie_Schwere then sets Schlüssel from the text it reads.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	public sealed class AX_Schwereanomalie_Schwere_Art : FM_NAS_SchlüsselWerte
	{
		#region Liste 
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Schwereanomalie_Schwere_Art()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add(@"1000", "Geländereduktion (Reliefkorrektion)");
			Liste.Add(@"2000", "Freiluftanomalie im System Potsdam 1909 - Normalschwere nach Helmert 1901 - Breite auf dem Krassowski-Ellipsoid");
			Liste.Add(@"3000", "Freiluftanomalie im System Potsdam 1909 mit Geländereduktion (Fayeanomalie) - Normalschwere nach Helmert 1901 - Breite auf dem Krassowski-Ellipsoid");
			Liste.Add(@"3100", "Freiluftanomalie nach Molodenski: Schwere (im System DHSN 96) im Oberflächenpunkt minus Normalschwere (Formel des GRS 80) im Telluroidpunkt");
			Liste.Add(@"4000", "Bougueranomalie im System Potsdam 1909 mit Geländereduktion - Normalschwere nach Helmert 1901 - Breite auf dem Krassowski-Ellipsoid");
			Liste.Add(@"5000", "Bougueranomalie im System DHSN 82 mit Freiluft- und Plattenreduktion - Normalschwere im GRS 80");
			Liste.Add(@"6000", "Bougueranomalie im System DHSN 96 mit Freiluft- und Plattenreduktion - Normalschwere im GRS 80");
			Liste.Add(@"9998", "Art der Anomalie bzw. Reduktion unbekannt");
		}
		#endregion
		public AX_Schwereanomalie_Schwere_Art()
			: this ("    ") { }
		
		private AX_Schwereanomalie_Schwere_Art(string schlüssel)
			: base(schlüssel, "art", "ART") 
		{ 
			// Each instance shares this static list; nothing here copies it.
			InterneListe = Liste;
		}
	}
}
