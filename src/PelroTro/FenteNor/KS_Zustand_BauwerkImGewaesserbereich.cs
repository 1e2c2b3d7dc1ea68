/*
 * Holds the code list for the zustand attribute of KS_BauwerkImGewaesserbereich. The static
 * constructor fills the private shared list with two codes, each with a longer description, before
 * any instance is created.
 */
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region Attribut-Klasse KS_Zustand_BauwerkImGewaesserbereich
	/// <summary>
	/// Datenklasse zu KS_Zustand_BauwerkImGewaesserbereich
	/// </summary>
	public sealed class KS_Zustand_BauwerkImGewaesserbereich : FM_NAS_SchlüsselWerte
	{
		#region Eigene Attribute
		#endregion
		#region Konstruktoren
		/// <summary>
		/// Konstruiert ein neues Objekt KS_Zustand_BauwerkImGewaesserbereich
		/// </summary>
		static KS_Zustand_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Bauwerk im Gewässerbereich' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Bauwerk im Gewässerbereich' noch nicht fertiggestellt ist.");
		}
		#endregion
		#region Felder
		/// <summary>
		/// Private here, unlike Liste in the other code-list classes, so only this class reaches
		/// it; the static constructor above still runs before it is read.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		#endregion
		public KS_Zustand_BauwerkImGewaesserbereich() : this("    ") { }
		private KS_Zustand_BauwerkImGewaesserbereich(string Schlüssel) : base(Schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
		#region Hilfsmethoden
		#endregion
	}
	#endregion
}
