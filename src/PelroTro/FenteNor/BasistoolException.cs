/*
 * Exception for the Basistool area; both constructors pass the fixed source name "Basistool", the
 * log event type and the message to FM_BasisException.
 */
using System;

namespace PelroTro.FenteNor
{
  public sealed class BasistoolException : FM_BasisException
  {
    public BasistoolException(LogEventType Type, string message): base ("Basistool", Type, message)
    { }
    public BasistoolException(LogEventType Type, string message, Exception innerException) : base("Basistool", Type, message, innerException)
    { }
  }
}
