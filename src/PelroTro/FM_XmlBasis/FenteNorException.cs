using System;
using System;
using System.Security.Permissions;


namespace PelroTro.FM_XmlBasis
{
    /// <summary>
    /// Error of the NAS data basis. Every instance carries the fixed source name "FenteNor".
    /// </summary>
    public sealed class FenteNorException : FM_BasisException
    {

        #region Konstruktoren

        //**************************************************************************
        // Konstruktor
        //**************************************************************************
        public FenteNorException(LogEventType type, string message)
            : base("FenteNor", type, message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as the inner exception.
        /// </summary>
        public FenteNorException(LogEventType type, string message, Exception innerException) 
            : base ( "FenteNor", type, message, innerException)
        {
        }

        #endregion
    }

}
