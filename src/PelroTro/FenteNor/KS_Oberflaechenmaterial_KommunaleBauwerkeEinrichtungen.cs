/*
 * Defines the surface-material code list shared by both facility classes. Each entry pairs a code
 * with a short name and a sentence of definition. The static constructor fills the list once
 * before any instance exists, and each instance, keyed by "oberflaechenmaterial" and "OFM", refers
 * to that same list through InterneListe. A code added here becomes valid for both facility types
 * at once.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen : FM_NAS_SchlüsselWerte
	{
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1010", "Asphalt", "'Asphalt' bedeutet, dass die Oberfläche aus Asphalt besteht.");
			Liste.Add("1020", "Bituminöser Belag", "'Bituminöser Belag' bedeutet, dass die Oberfläche aus einem bituminösen Belag besteht.");
			Liste.Add("1030", "Beton", "'Beton' bedeutet, dass die Oberfläche aus Beton besteht.");
			Liste.Add("1040", "Wassergebundener Belag", "'Wassergebundener Belag' bedeutet, dass die Oberfläche aus einem wassergebundenem Belag besteht.");
			Liste.Add("1050", "Pflaster", "'Pflaster' bedeutet, dass es sich um eine gepflasterte Oberfläche handelt.");
			Liste.Add("1060", "Gehwegplatten", "'Gehwegplatten' bedeutet, dass es sich um eine mit Gehwegplatten ausgelegte Oberfläche handelt.");
			Liste.Add("2010", "Kunststoff", "'Kunststoff' bedeutet, dass die Oberfläche aus Kunststoff besteht.");
			Liste.Add("3010", "Sand", "'Sand' bedeutet, dass die Oberfläche mit Sand bedeckt ist.");
			Liste.Add("3020", "Rindenmulch", "'Rindenmulch' bedeutet, dass die Oberfläche mit Rindenmulch bedeckt ist.");
			Liste.Add("4010", "Schotterrasen", "'Schotterrasen' bedeutet, dass die Oberfläche aus Schotterrasen besteht.");
			Liste.Add("9999", "Sonstiges", "");
		}
		
		/// <summary>
		/// Starts with a four-space key. AnalyseXML later assigns the key read from the element.
		/// </summary>
		public KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen() : this("    ")
		{
		}

		KS_Oberflaechenmaterial_KommunaleBauwerkeEinrichtungen(string schlüssel) : base(schlüssel, "oberflaechenmaterial", "OFM")
		{
			InterneListe = Liste;
		}
	}
}
