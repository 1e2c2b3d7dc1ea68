namespace PelroTro.FenteNor
{
    /// <summary>
    /// Actual land use objects; the NRW and SN keys are derived, read-only properties.
    /// </summary>
    public interface IAX_TatsaechlicheNutzung : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        ///NutzungsartNRW:Name
        //	Schlüssel (nachrichtlich)
        //	Z. B. 2002 oder 689ADF
        string NutzungsartNRWSchlüssel { get; }

        //	NutzungsartNRW:Label
        //	Z. B. öffentlich-rechtl. Wirtschaftsteil
        //	bzw. Berufsgen.-Schule
        //	bzw. Werkstatt für behinderte Menschen
        string NutzungsartNRWBeschreibung { get; }

        ///NutzungsgruppeNRW:Name
        //	Z. B. 2000 bzw. 689
        //    NutzungsgruppeNRW:Label
        //	Z. B. Öffentliche Zwecke
        //	Not in NAS
        string NutzungsartAllgemein { get; }

        //	Zusatz
        //NutzungsunterartNRW:Name
        //	Schlüssel (nachrichtlich)
        //	Z. B. 1, nur für Normzahlen im Sinne des DIN 45 673 Zusatz
        //	Z. B. OGTS in Planung
        //	bzw. 2000-2999 bzw. 689xxx
        //NutzungsunterartNRW:Label
        //	Z. B. Wirtschaftsordnung und -lenkung,
        //	 öffentl. Finanzwirtschaft
        //	 bzw. BK-Typ D  bzw. Konkrete Ausprägungen
        string NutzungsartZusatz { get; }


        //NutzungsartSN:0
        //	Name
        //	LiegenschaftSonstiges
        //    NutzungsartSN:0
        //	Label
        //	Staatswald, Grünanlage
        string NutzungsartSNSchlüssel { get; }
    }
}
