namespace PelroTro
{
	/// <summary>
	/// Weight of a log entry or an exception; NAS_Utility prints its name.
	/// </summary>
	public enum LogEventType
	{
		Critical,
		Error,
		Information
	}
}
