/*
 * Declares a logging delegate, a warning and error event handler, and enums for the kind of
 * update, message severity, output themes and object output modes.
 */
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
	public delegate void DelegateLogFileSchreibeMeldung(string Meldung);

	/// <summary>
	/// Uses the usual sender-plus-event-args shape and carries FehlerWarnungenEventArgs.
	/// </summary>
	public delegate void FehlerWarnungenEventHandler(object sender, FehlerWarnungenEventArgs e);

	#region Achtung die Reihenfolge der Konstanten auf keinen Fall ändern !
	public enum Fortführungsart
	{
		Insert = 0,
		Replace = 1,
		Delete = 2,
		Update = 3
	}
	#endregion // Achtung die Reihenfolge der Konstanten auf keinen Fall ändern !

	#region Achtung die Reihenfolge der Konstanten auf keinen Fall ändern !
	public enum FehlerOderWarnungenStatus
	{
		Warnung = 0,
		Fehler = 1
	}
	#endregion // Achtung die Reihenfolge der Konstanten auf keinen Fall ändern !

	public enum AusgabethemaVorgabethemen
	{
		Flurkarte = 0,
		Lageplan = 1,
		Config = 2
	}

	public enum AA_ObjektAusgabeArt
	{
		Standard = 0,
		NasErhNrw = 1,
		NasErhBrB = 2,
		NasErhBrB_BA = 3
	}
}
