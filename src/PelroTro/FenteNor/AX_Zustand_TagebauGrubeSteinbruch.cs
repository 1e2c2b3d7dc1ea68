/*
 * Code list for the state of an open-pit mine, pit or quarry. It is built like the material list:
 * one static list shared by all instances, the element name "zustand" and the code "ZUS".
 */
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
	/// <summary>
	/// Zustand des Tagebaus, der Grube oder des Steinbruchs
	/// </summary>
	public sealed class AX_Zustand_TagebauGrubeSteinbruch : FM_NAS_SchlüsselWerte 
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_TagebauGrubeSteinbruch() {
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
	 		Liste.Add("2100","Außer Betrieb, stillgelegt, verlassen","'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Tagebau, Grube, Steinbruch' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
	 		// Added with only key and short description through the two-argument Add, so this
	 		// entry carries no definition text.
	 		Liste.Add("8000","Erweiterung, Neuansiedlung");
		}
		/// <summary>
		/// Standard-Konstruktor
		/// </summary>
		public AX_Zustand_TagebauGrubeSteinbruch() : this("    ") {}
		private AX_Zustand_TagebauGrubeSteinbruch(string schlüssel)
			: base(schlüssel, "zustand", "ZUS") {
			InterneListe = Liste; 
		}
	}
}
