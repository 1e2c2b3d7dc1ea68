namespace PelroTro.FenteNor
{
    /// <summary>
    /// Locks and unlocks the input form around reading.
    /// </summary>
    public interface IGCR_NAS_AusgabeViewModel
    {
        void DisableMaske();
        void EnableMaske();
        void EnableGruppenCheckboxes(bool enabled);
    }
}
