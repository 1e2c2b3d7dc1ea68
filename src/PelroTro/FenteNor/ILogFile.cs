namespace PelroTro.FenteNor
{
    /// <summary>
    /// Log of a run: opened by setting DateiName, closed by SchließeLog.
    /// </summary>
    public interface ILogFile
    {
        string DateiName { get; set; }
        string Kopfmeldung { set; }
        bool Geschlossen { get; }
        bool Geschrieben { get; }
        void SchreibeMeldung(string Meldung);
        void SchließeLog();
    }
}
