namespace PelroTro.FenteNor
{
    /// <summary> Eine Buchungsstelle (AX_Buchungsstelle) des Grundbuchs. </summary>
    public interface IAX_Buchungsstelle : IAA_Objekt
    {
    }
}
