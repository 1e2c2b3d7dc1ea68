namespace PelroTro.FenteNor
{
    /// <summary> A building (AX_Gebaeude). </summary>
    public interface IAX_Gebaeude : IAX_GebaeudeBauwerk { }

    /// <summary> A part of a building (AX_Bauteil). </summary>
    public interface IAX_Bauteil : IAX_FM_BasisGeometrieobjekt { }

    /// <summary> A building area or land-consolidation right (AX_BauRaumOderBodenordnungsrecht). </summary>
    public interface IAX_BauRaumOderBodenordnungsrecht : IAX_FM_BasisGeometrieobjekt { }

    /// <summary> A small landscape feature (AX_KleinraeumigerLandschaftsteil). </summary>
    public interface IAX_KleinraeumigerLandschaftsteil : IAX_FM_BasisGeometrieobjekt { }

    /// <summary> A kettle hole (AX_Soll). </summary>
    public interface IAX_Soll : IAX_FM_BasisGeometrieobjekt { }

    /// <summary> An address with house number (AX_LagebezeichnungMitHausnummer). </summary>
    public interface IAX_LagebezeichnungMitHausnummer : IAA_Objekt { }
}
