/*
 * Holds the key list for a spring's art attribute under tag ART. The static table is sized for its
 * two codes, 4010 and 4020, is built once and is shared by every instance.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_Art_HeilquelleGasquelle : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_HeilquelleGasquelle()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

			Liste.Add("4010","Heilquelle");
			Liste.Add("4020","Gasquelle, Mofette");
		}
		public AX_Art_HeilquelleGasquelle() : this("    ") {}
		private AX_Art_HeilquelleGasquelle(string schlüssel) : base(schlüssel, "art","ART") 
		{ 
			InterneListe = Liste;
		}
	}
}
