namespace PelroTro.FenteNor
{
    /// <summary>
    /// Linienzug als Darstellungselement einer Signatur.
    /// </summary>
    public interface IALKIS_Signatur_Linienzug : IALKIS_Signatur_ElementBase
    {
    }

    /// <summary>
    /// Sammlung der Liniensignaturen.
    /// </summary>
    public interface ILinienSignaturen
    {
    }
}
