/*
 * Holds the key list for a spring's hydrologischesMerkmal attribute under tag HYD. It is a static
 * two-entry table with codes 4000 and 5000, built once and shared by every instance through
 * InterneListe.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_HydrologischesMerkmal_HeilquelleGasquelle : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_HydrologischesMerkmal_HeilquelleGasquelle()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

			Liste.Add("4000","Ständig schüttend");
			Liste.Add("5000","Nicht ständig schüttend");
		}
		/// <summary>
		/// Instances start with a four-space key until AnalyseXML assigns the element text.
		/// </summary>
		public AX_HydrologischesMerkmal_HeilquelleGasquelle() : this("    ") {}
		private AX_HydrologischesMerkmal_HeilquelleGasquelle(string schlüssel) : base(schlüssel, "hydrologischesMerkmal","HYD") 
		{ 
			InterneListe = Liste;
		}
	}
}
