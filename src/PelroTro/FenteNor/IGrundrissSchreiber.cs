namespace PelroTro.FenteNor
{
    /// <summary>
    /// Command that writes the registry as a DXF drawing; created by the class factory.
    /// </summary>
    public interface IGrundrissSchreiber
    {
        void DoIt();
    }
}
