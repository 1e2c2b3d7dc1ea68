namespace PelroTro
{
	/// <summary>
	/// Receives a message text, e.g. to write it to the log.
	/// </summary>
	public delegate void DelegateFM_SchreibeMeldungCallback(string Meldung);
}
