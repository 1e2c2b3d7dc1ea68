namespace PelroTro.FenteNor
{
    /// <summary>
    /// Command that writes the chosen point files; created by the class factory.
    /// </summary>
    public interface IPunktealsTextdateiSchreiber
    {
        void DoIt();
    }
}
