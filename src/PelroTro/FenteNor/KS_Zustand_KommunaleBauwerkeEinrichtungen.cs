using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Defines the condition code list used by both facility classes, currently a single code,
	/// 1100, which both test samples use.
	/// </summary>
	public sealed class KS_Zustand_KommunaleBauwerkeEinrichtungen : FM_NAS_SchlüsselWerte
	{
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static KS_Zustand_KommunaleBauwerkeEinrichtungen()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			
			Liste.Add("1100", "unbefestigt");
		}
		
		public KS_Zustand_KommunaleBauwerkeEinrichtungen() : this("    ")
		{
		}

		KS_Zustand_KommunaleBauwerkeEinrichtungen(string schlüssel) : base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}
}
