/*
 * Holds the code list for the art attribute of KS_EinrichtungImBahnverkehr. The static constructor
 * fills one shared list with two codes, and each instance points InterneListe at that same list.
 */
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region Attribut-Klasse KS_Art_EinrichtungImBahnverkehr
	/// <summary>
	/// Datenklasse zu KS_Art_EinrichtungImBahnverkehr
	/// </summary>
	public sealed class KS_Art_EinrichtungImBahnverkehr : FM_NAS_SchlüsselWerte
	{
		#region Eigene Attribute
		#endregion
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		#region Konstruktoren
		/// <summary>
		/// Konstruiert ein neues Objekt KS_Art_EinrichtungImBahnverkehr
		/// </summary>
		static KS_Art_EinrichtungImBahnverkehr()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Gleisende, Prellbock", "'Gleisende, Prellbock' ist der Abschluss eines Gleises einer Strecke für den Schienenverkehr. Ein Prellbock verhindert, dass ein Zug oder Waggon über das Schienenende hinausrollen kann.");
			Liste.Add("1200", "Bahn-Kilometerstein");
		}
		#endregion
		public KS_Art_EinrichtungImBahnverkehr() : this("    ") { }
		/// <summary>
		/// The name "art" is the element that AnalyseXML in the owning class matches, and "ART" is
		/// the only kind its GetPpoSignatur handles.
		/// </summary>
		private KS_Art_EinrichtungImBahnverkehr(string schlüssel) : base(schlüssel, "art", "ART")
		{
			this.InterneListe = Liste;
		}
		#region Hilfsmethoden
		#endregion
	}
	#endregion
}
