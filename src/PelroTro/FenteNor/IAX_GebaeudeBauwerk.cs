namespace PelroTro.FenteNor {
    /// <summary>
    /// FenteNor; Schnittstelle für Geb. Bauwerk
    /// </summary>
    public interface IAX_GebaeudeBauwerk : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
        string Name { get; }

    }
}
