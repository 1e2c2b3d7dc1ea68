/*
 * Extends FestpunktFormat so a layout may carry a 3(1X,I1) group after the base fields. It records
 * the zero-based column of each flag digit and where the trailing comment begins.
 */
namespace PelroTro.GCRFileFormats;

public class ErweitertesPunktFormat : FestpunktFormat
{
    public ErweitertesPunktFormat(string formatstring) : base(formatstring)
    {
    }

    public int Auffelderung { get; set; }

    public int BeweglAnschluss { get; set; }

    public int Nachweis { get; set; }

    internal override void AnalyseToken2_4_PKZ()
    {
        base.AnalyseToken2_4_PKZ();
        // Each flag is a blank and then one digit. From position p the digits sit at p+1, p+3 and
        // p+5, and the comment starts at p+6.
        if (NextToken < Tokens.Length && Tokens[NextToken] == "3(1X")
        {
            ++AktuellePosition;
            Auffelderung = AktuellePosition;
            AktuellePosition += 2;

            BeweglAnschluss = AktuellePosition;
            AktuellePosition += 2;

            Nachweis = AktuellePosition;
            ++AktuellePosition;
        }

        Kommentar_Von = AktuellePosition;
    }
}
