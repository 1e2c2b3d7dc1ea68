using PelroTro.SYBEVANFileFormats;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Je Punktort eine GSI-16-Koordinatenzeile: Punktnummer, Rechts, Hoch, Höhe. Mit gesetztem ZweitSystem
    /// werden die Koordinaten im zweiten System geschrieben; ein Punkt ohne Punktort dort entfällt.
    /// </summary>
    public sealed class PunkteAlsGsi : PunkteAlsTextdateiBasis
    {
        public PunkteAlsGsi(IAX_Bestandsdatenauszug bestand) : base(bestand)
        {
        }

        public override void SchreibePunkt(bool mitPrefix)
        {
            if (MitZweitSystem && !Punkt.SetzeCrs(_ZweitSystem))
            {
                return;
            }
            if (Punkt.AktuellerPunktort == null)
            {
                return;
            }
            // Die Punktnummer sind wie in der Punktbeschriftung die letzten sechs Stellen der Punktkennung
            // ohne führende Nullen: "323105662000107" gibt "107".
            string nummer = Punkt.punktkennung.HasValue ? Punkt.punktkennung.Text : Punkt.id;
            if (nummer.Length > 6)
            {
                nummer = nummer.Substring(nummer.Length - 6);
            }
            nummer = nummer.TrimStart('0');
            GsiKoordinatenZeile zeile = new GsiKoordinatenZeile(nummer, Punkt.AktuellerPunktort.Rechts, Punkt.AktuellerPunktort.Hoch, 0);
            SB.AppendLine(zeile.ToString());
        }
    }
}
