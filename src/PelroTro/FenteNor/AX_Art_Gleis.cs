/*
 * Holds the key list for a track's art attribute under tag ART. The static table has a single
 * code, 1200, and every instance shares it through InterneListe.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_Art_Gleis : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_Gleis()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1200","Drehscheibe");
		}
		
		public AX_Art_Gleis() : this("    ") {}
		
		private AX_Art_Gleis(string schlüssel) : base(schlüssel, "art", "ART") 
		{ 
			
			InterneListe = Liste;
		}
	}
}
