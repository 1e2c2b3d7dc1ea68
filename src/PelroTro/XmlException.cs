using System;

namespace PelroTro
{
    /// <summary>
    /// Thrown when an exception occurs while reading or deserializing, or while writing or serializing.
    /// </summary>
    public sealed class XmlException : Exception
    {
        /// <summary>
        /// Initialize an XmlException with the given message.
        /// </summary>
        /// <param name="message">A string describing the exception.</param>
        public XmlException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initialize an XmlException with the given message.
        /// </summary>
        /// <param name="message">A string describing the exception.</param>
        /// <param name="innerExeption">The inner exception that caused this exception to occur.</param>
        public XmlException(string message, Exception innerExeption) : base(message, innerExeption)
        {
        }
    }
}
