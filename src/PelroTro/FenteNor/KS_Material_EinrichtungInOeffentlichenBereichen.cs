/*
 * Defines the code list for the material attribute of public-area facilities, which is stored
 * under the element "material" with the tag "MTL". All instances share the static list through
 * InterneListe.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class KS_Material_EinrichtungInOeffentlichenBereichen: FM_NAS_SchlüsselWerte
	{
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Material_EinrichtungInOeffentlichenBereichen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1100", "Bank", "Bank ist eine Sitzgelegenheit aus Holz, Stein o.ä., die mehreren Personen Platz bietet.");
			Liste.Add("1200", "Spielgerät", "Ein 'Spielgerät' dient dem Erwerb von Wahrnehmungsleistungen, motorischen Fähigkeiten und Intelligenzleistungen des Kindes auf Spielplätzen o.ä.");
			Liste.Add("1300", "Fahrradständer");
			Liste.Add("1400", "Abfalleimer");
		}
		
		/// <summary>
		/// Starts with a four-space key until Schlüssel is assigned from the XML.
		/// </summary>
		public KS_Material_EinrichtungInOeffentlichenBereichen() : this("    ")
		{
		}

		KS_Material_EinrichtungInOeffentlichenBereichen(string schlüssel) : base(schlüssel, "material", "MTL")
		{
			InterneListe = Liste;
		}
	}
}
