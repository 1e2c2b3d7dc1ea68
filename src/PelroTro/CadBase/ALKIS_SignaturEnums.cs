namespace PelroTro.CadBase
{
    /// <summary>
    /// Art eines Darstellungselementes einer Signatur (Linienzug, Flächenelement, Schriftelement).
    /// </summary>
    public enum ALKIS_Signatur_ElementTyp
    {
        ALKIS_Signatur_Linienzug,
        ALKIS_Signatur_Flächenelement,
        ALKIS_Signatur_Schriftelement
    }

    /// <summary>
    /// Art der Positionierung der Symbole; die Namen werden so in das XML geschrieben und gelesen.
    /// </summary>
    public enum ALKIS_PositionierungUntertyp
    {
        Einzeln,
        regelmäßig,
        zufällig
    }

    /// <summary>
    /// Ausrichtung der Symbole an der Linie.
    /// </summary>
    public enum ALKIS_LinienSymbolausrichtung
    {
        Nord,
        EntlangdesLinienverlaufs
    }
}
