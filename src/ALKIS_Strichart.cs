/*
 * Describes a line pattern as an indent value plus an alternating list of dash and gap objects,
 * and adds an ALKIS_ prefix to its name on read. Each constructor builds a fresh ACAD_Muster, and
 * the two- and three-gap variants also set the IstAbstand flags.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;

/// <summary>
/// Klasse ALKIS Strichart
/// </summary>
public sealed class ALKIS_Strichart : IALKIS_Strichart
{
    private string _Name;

    internal double Einzug        { get; set; }
    internal double Linienbreite  { get; set; }
    internal double AbstandZwischenDenLinien  { get; set; }

    /// <summary>
    /// Set true only by the four- and five-argument constructors; otherwise they stay false unless
    /// assigned.
    /// </summary>
    internal bool IstAbstand2 { get; set; }
    internal bool IstAbstand3 { get; set; }

    /// <summary>
    /// Built from widths, the pattern holds one dash and one gap per given distance, in that order.
    /// The parameterless constructor leaves it empty.
    /// </summary>
    public System.Collections.Generic.List<object> ACAD_Muster { get; set; }

    internal ALKIS_Strichart()
    {
        ACAD_Muster = new System.Collections.Generic.List<object>();
    }

    /// <summary>
    /// Example: (0, 2, 1) yields Strich(2), Lücke(1), and both flags stay false.
    /// </summary>
    internal ALKIS_Strichart(double einzug, double linienbreite, double abstandzwischendenlinien)
    {
        ACAD_Muster = new System.Collections.Generic.List<object>();
        this.Einzug = einzug;

        ACAD_Muster.Add(new ALKIS_Strichart_Strich(linienbreite));
        ACAD_Muster.Add(new ALKIS_Strichart_Lücke(abstandzwischendenlinien));

    }

    /// <summary>
    /// Both dashes use the same width; only the gaps differ. Example: (0, 2, 1, 3) gives Strich(2),
    /// Lücke(1), Strich(2), Lücke(3) and sets only IstAbstand2.
    /// </summary>
    internal ALKIS_Strichart(double einzug, double linienbreite, double abstandzwischendenlinien, double Abstand2)
    {
        ACAD_Muster = new System.Collections.Generic.List<object>();
        this.Einzug = einzug;

        ACAD_Muster.Add(new ALKIS_Strichart_Strich(linienbreite));
        ACAD_Muster.Add(new ALKIS_Strichart_Lücke(abstandzwischendenlinien));
        ACAD_Muster.Add(new ALKIS_Strichart_Strich(linienbreite));
        ACAD_Muster.Add(new ALKIS_Strichart_Lücke(Abstand2));

        IstAbstand2 = true;
    }

    /// <summary>
    /// This sets both flags; the pattern is dash, gap, dash, second gap, dash, third gap.
    /// </summary>
    internal ALKIS_Strichart(double einzug, double linienbreite, double abstandzwischendenlinien, double Abstand2, double Abstand3)
    {
        ACAD_Muster = new System.Collections.Generic.List<object>();
        this.Einzug = einzug;

        ACAD_Muster.Add(new ALKIS_Strichart_Strich(linienbreite));
        ACAD_Muster.Add(new ALKIS_Strichart_Lücke(abstandzwischendenlinien));
        ACAD_Muster.Add(new ALKIS_Strichart_Strich(linienbreite));
        ACAD_Muster.Add(new ALKIS_Strichart_Lücke(Abstand2));
        ACAD_Muster.Add(new ALKIS_Strichart_Strich(linienbreite));
        ACAD_Muster.Add(new ALKIS_Strichart_Lücke(Abstand3));

        IstAbstand2 = true;
        IstAbstand3 = true;
    }

    /// <summary>
    /// The getter always prefixes ALKIS_, so a name set to Grenze reads back as ALKIS_Grenze. An
    /// unset name reads as ALKIS_ alone, because a null string concatenates as empty.
    /// </summary>
    public string Name
    {
        get
        {
            return "ALKIS_" + this._Name;
        }

        set
        {
            this._Name = value;
        }
    }
}
