using PelroTro.CadBase;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Command that writes the owner list.
    /// </summary>
    public interface IEigentümerVerzeichnisSchreiber
    {
        void DoIt();
    }

    public interface IEigentümerverzeichnisAlsText
    {
        /// <summary>
        /// Wenn die Initialisation fehlschlägt - OK ist false
        /// </summary>
        bool OK { get; }
        /// <summary>
        /// Holds the reason when OK is false; check OK before calling SchreibeEigentümerAlsTxt.
        /// </summary>
        string ErrorMessage { get; }

        void SchreibeEigentümerAlsTxt();
    }
}
