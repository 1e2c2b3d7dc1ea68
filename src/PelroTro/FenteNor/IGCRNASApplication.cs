namespace PelroTro.FenteNor
{
    /// <summary>
    /// Version and licence state of the running program.
    /// </summary>
    public interface IGCRNASApplication
    {
        string Versionnr { get; }
        string AppName { get; }
        bool IsGisExtension { get; }
    }
}
