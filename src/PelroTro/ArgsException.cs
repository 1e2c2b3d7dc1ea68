/*
 * Defines the error type of an argument parser together with the two interfaces that parser works
 * through: a list iterator that can step both ways and a marshaler that receives such an iterator.
 * An ArgsException carries an ErrorCode, an optional argument id and an optional parameter text,
 * and errorMessage turns these into a message by switching on the code.
 */
using System;

namespace PelroTro
{
	/// <summary>
	/// Walks a list in both directions; the Args parser and the marshalers take their values
	/// through it.
	/// </summary>
	public interface IListIterator
	{
		bool HasPrevious { get; }
		bool HasNext { get; }
		Int32 NextIndex { get; }
		Int32 PreviousIndex { get; }
		Object Next();
		Object Previous();
	}

	/// <summary>
	/// Takes its value from the iterator standing on its flag.
	/// </summary>
	public interface ArgumentMarshalerInterface
	{
		/// <summary>
		/// The member is named set and has only a setter, so assigning an iterator is the one way
		/// to pass input to a marshaler, and it cannot be read back.
		/// </summary>
		IListIterator set { set; }
	}

	public enum ErrorCode
	{
		OK,
		MISSING_STRING,
		MISSING_INTEGER,
		INVALID_INTEGER,
		MISSING_DOUBLE,
		INVALID_DOUBLE,
		INVALID_ARGUMENT_FORMAT,
		INVALID_ARGUMENT_NAME,
		UNEXPECTED_ARGUMENT
	}

	/// <summary>
	/// Error of the Args parser. The argument id stays '\0' until the parser sets it.
	/// </summary>
	public sealed class ArgsException : Exception
	{
		private ErrorCode errorCode = ErrorCode.OK;
		private char errorArgumentId = '\0';
		private string errorParameter = null;

		public ArgsException(ErrorCode errorCode)
		{
			this.errorCode = errorCode;
		}

		public ArgsException(ErrorCode errorCode, string errorParameter)
		{
			this.errorCode = errorCode;
			this.errorParameter = errorParameter;
		}

		public ArgsException(ErrorCode errorCode, char errorArgumentId, string errorParameter)
		{
			this.errorCode = errorCode;
			this.errorArgumentId = errorArgumentId;
			this.errorParameter = errorParameter;
		}

		/// <summary>
		/// Lets a caller supply the id after construction, which matters for the codes whose
		/// message prints it.
		/// </summary>
		public void setErrorArgumentId(char errorArgumentId)
		{
			this.errorArgumentId = errorArgumentId;
		}

		public string errorMessage
		{
			get
			{
				switch (errorCode)
				{
					case ErrorCode.MISSING_STRING:
						return "Could not find string parameter for -" + errorArgumentId + ".";
					case ErrorCode.MISSING_INTEGER:
						return "Could not find integer parameter for -" + errorArgumentId + ".";
					case ErrorCode.INVALID_INTEGER:
						// With id 'p' and parameter "abc" this gives: Argument -p expects an
						// integer but was 'abc'.
						return "Argument -" + errorArgumentId + " expects an integer but was '" + errorParameter + "'.";
					case ErrorCode.MISSING_DOUBLE:
						return "Could not find double parameter for -" + errorArgumentId + ".";
					case ErrorCode.INVALID_DOUBLE:
						return "Argument -" + errorArgumentId + " expects a double but was '" + errorParameter + "'.";
					case ErrorCode.INVALID_ARGUMENT_FORMAT:
						return "'" + errorParameter + "' is not a valid argument format.";
					case ErrorCode.INVALID_ARGUMENT_NAME:
						// This case quotes the id rather than the parameter, so an unknown flag
						// 'x' gives: 'x' is not a valid argument name.
						return "'" + errorArgumentId + "' is not a valid argument name.";
					case ErrorCode.UNEXPECTED_ARGUMENT:
						return "Argument -" + errorArgumentId + " unexpected.";
					default:
						return "TILT: Should not get here.";
				}
			}
		}
	}
}
