/*
 * Holds the code list for the bauwerksfunktion attribute of KS_BauwerkImGewaesserbereich; the
 * static constructor fills one shared list with two codes that each instance reuses through
 * InterneListe.
 */
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region Attribut-Klasse KS_Bauwerksfunktion_BauwerkImGewaesserbereich
	/// <summary>
	/// Datenklasse zu KS_Bauwerksfunktion_BauwerkImGewaesserbereich
	/// </summary>
	public sealed class KS_Bauwerksfunktion_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		#region Eigene Attribute
		#endregion
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		#region Konstruktoren
		/// <summary>
		/// Konstruiert ein neues Objekt KS_Bauwerksfunktion_BauwerkImGewaesserbereich
		/// </summary>
		static KS_Bauwerksfunktion_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Rohrdurchlass");
			Liste.Add("1200", "Einlass/Auslass");
		}
		#endregion
		/// <summary>
		/// Starts with a four-space key.
		/// </summary>
		public KS_Bauwerksfunktion_BauwerkImGewaesserbereich() : this("    ") { }
		/// <summary>
		/// "BWF" matches a case label in GetPpoSignatur of the owning class, alongside "ART".
		/// </summary>
		private KS_Bauwerksfunktion_BauwerkImGewaesserbereich(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWF")
		{
			this.InterneListe = Liste;
		}
		#region Hilfsmethoden
		#endregion
	}
	#endregion
}
