/*
 * Exception type for the Basistool source; both constructors pass the fixed name "Basistool" with
 * the event type and message to FM_BasisException.
 */
using PelroTro;

namespace MelreRa
{
	public sealed class BasistoolException: FM_BasisException
	{
		public BasistoolException(LogEventType Type, string message) : base("Basistool", Type, message)
		{

		}

		public BasistoolException(LogEventType Type, string message, System.Exception innerException) : base("Basistool", Type, message, innerException)
		{

		}
	}
}
