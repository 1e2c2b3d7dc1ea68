/*
 * Holds the key list for a track's lageZurOberflaeche attribute under tag OFL, with two codes in
 * one shared static table. AX_Gleis treats 1200 as underground and every other key as above
 * ground.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_LageZurOberflaeche_Gleis : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_LageZurOberflaeche_Gleis()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1200","Unter der Erdoberfläche");
			Liste.Add("1400","Aufgeständert");
		}
		
		public AX_LageZurOberflaeche_Gleis() : this("    ") {}
		
		private AX_LageZurOberflaeche_Gleis(string schlüssel) : base(schlüssel, "lageZurOberflaeche", "OFL") 
		{ 
			
			InterneListe = Liste;
		}
	}
}
