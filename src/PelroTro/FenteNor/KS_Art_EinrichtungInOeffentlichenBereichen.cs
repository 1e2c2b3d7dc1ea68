/*
 * Holds the code list for the kind of facility in public areas and an attribute type whose
 * InterneListe refers to that static list. The language runs the static constructor before the
 * first instance is built, so the list is complete when the private constructor assigns it.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class KS_Art_EinrichtungInOeffentlichenBereichen: FM_NAS_SchlüsselWerte
	{
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Art_EinrichtungInOeffentlichenBereichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			// The optional third argument carries a longer definition of the code next to its
			// short text.
			Liste.Add("1100", "Bank", "Bank ist eine Sitzgelegenheit aus Holz, Stein o.ä., die mehreren Personen Platz bietet.");
			Liste.Add("1200", "Spielgerät", "Ein 'Spielgerät' dient dem Erwerb von Wahrnehmungsleistungen, motorischen Fähigkeiten und Intelligenzleistungen des Kindes auf Spielplätzen o.ä.");
			Liste.Add("1300", "Fahrradständer");
			Liste.Add("1400", "Abfalleimer");
			Liste.Add("1500", "Postdepot");
			Liste.Add("1600", "Blumenkübel");
			Liste.Add("1700", "Tisch");
			Liste.Add("5000", "Weg (nicht in Verkehrsanlagen)");
			Liste.Add("5100", "sonstige Flächen");
			Liste.Add("5200", "Sport-/Spielflächen");
			Liste.Add("5300", "Grab");
			Liste.Add("5500", "Randbefestigung, Einfassung");
		}
		
		public KS_Art_EinrichtungInOeffentlichenBereichen() : this("    ")
		{
		}

		/// <summary>
		/// "art" and "ART" are the same strings the owning class switches on in AnalyseXML and
		/// GetPpoSignatur.
		/// </summary>
		KS_Art_EinrichtungInOeffentlichenBereichen(string schlüssel) : base(schlüssel, "art", "ART")
		{
			InterneListe = Liste;
		}
	}
}
