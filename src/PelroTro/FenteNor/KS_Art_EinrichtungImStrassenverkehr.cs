/*
 * Defines the code list for the kind of road-traffic facility and an attribute type that looks its
 * key up in that list. The static constructor fills the shared list once, and each instance points
 * InterneListe at it, so all instances see the same codes.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class KS_Art_EinrichtungImStrassenverkehr: FM_NAS_SchlüsselWerte
	{
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Art_EinrichtungImStrassenverkehr()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1100", "ruhender Verkehr");
			Liste.Add("2100", "Bordstein");
			Liste.Add("2200", "Rinne");
			Liste.Add("3000", "Fahrbahn");
			Liste.Add("3100", "Radweg");
			Liste.Add("3120", "Fußweg");
			Liste.Add("3140", "Rad- und Fußweg");
			Liste.Add("3150", "Wirtschaftsweg");
			Liste.Add("3200", "Parkplatz");
			Liste.Add("3300", "Öffentlicher Platz");
			Liste.Add("3500", "Fahrbahnteiler, Mittelinsel");
			Liste.Add("3600", "Furt");
			Liste.Add("4100", "Radarkontrolle");
			Liste.Add("9999", "Sonstiges");
		}
		
		/// <summary>
		/// Without a key, an instance starts with a four-space key until a reader assigns
		/// Schlüssel.
		/// </summary>
		public KS_Art_EinrichtungImStrassenverkehr() : this("    ")
		{
		}

		KS_Art_EinrichtungImStrassenverkehr(string schlüssel) : base(schlüssel, "art", "ART")
		{
			InterneListe = Liste;
		}
	}
}
