/*
 * Coded attribute for the state of a rail object. Its static two-entry table is shared by every
 * instance, and the key is passed to the base with the element name "zustand" and short code
 * "ZUS".
 */
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;


namespace PelroTro.FenteNor
{
	public sealed class AX_Zustand_Bahnverkehr : FM_NAS_SchlüsselWerte
	{
		#region Statischer Konstruktor

		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Zustand_Bahnverkehr()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
			Liste.Add("4000", "Im Bau");
		}
		#endregion
		#region Konstruktor u. Properties

		/// <summary>
		/// Starts with a four-space key that matches neither entry.
		/// </summary>
		public AX_Zustand_Bahnverkehr() : this("    ") { }
		private AX_Zustand_Bahnverkehr(string Schlüssel)
			: base(Schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
		#endregion
	}
}
