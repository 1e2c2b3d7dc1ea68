namespace PelroTro.FenteNor
{
    /// <summary>
    /// Core parcel data shared by parcel types; the three flags report special legal or record
    /// states shown on output.
    /// </summary>
    public interface IAX_Flurstueck_Kerndaten : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        IFM_NAS_StringAttribut flurstueckskennzeichen { get; set; }
        IFM_NAS_RealAttribut amtlicheFlaeche { get; set; }
        IFM_NAS_StringAttribut flurnummer { get; set; }
        IFM_NAS_StringAttribut flurstuecksfolge { get; set; }
        string GemarkungName { get; }
        string FlurstuecksnummernText { get; }
        IFM_NAS_StringAttribut zeitpunktDerEntstehung { get; set; }

        /// <summary>
        /// In der ALKIS-Darstellung erfolgt die Anzeige immer in der Form, das der nicht durch 2 teilbare Nenner der erste ist
        /// </summary>
        string Zähler { get; }
        /// <summary>
        /// Denominator of the parcel number; read-only, derived from the parcel identifier.
        /// </summary>
        string Nenner { get; }
        bool AbweichenderRechtszustand { get; }
        bool Rechtsbehelfsverfahren { get; }
        bool ZweifelhafterFlurstuecksnachweis { get; }
    }

    /// <summary>
    /// Full parcel with its relations to booking entries and other parcels.
    /// </summary>
    public interface IAX_Flurstueck : IAX_Flurstueck_Kerndaten
    {
        IFM_NAS_Relation gehoertAnteiligZu { get; }
        IFM_NAS_Relation beziehtSichAufFlurstueck { get; }

        /// <summary>
        /// Umsetzen der "weistAuf/istGebucheAuf"-Relationen im AX_Flurstueck
        /// </summary>
        IFM_NAS_Relation weistAuf { get; }

        /// <summary>
        /// Umsetzen der "weistAuf/istGebucheAuf"-Relationen im AX_Flurstueck
        /// </summary>
        IFM_NAS_Relation zeigtAuf { get; }

        /// <summary>
        /// True when the parcel is booked by a booking entry.
        /// </summary>
        bool IsBuchungsStelle { get; }
    }
}
