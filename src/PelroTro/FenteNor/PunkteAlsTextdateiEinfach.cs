using System.Globalization;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Einfache Punktdatei (Option "Einfach"): je Punktort eine Zeile "Punktkennung Rechts Hoch", durch
    /// Leerzeichen getrennt, Koordinaten mit Dezimalpunkt und drei Nachkommastellen. Mit gesetztem
    /// ZweitSystem im zweiten System; ein Punkt ohne Punktort dort entfällt. GEOmobile und ALKIS setzen
    /// Trennzeichen, Kopfzeile und weitere Spalten.
    /// </summary>
    public class PunkteAlsTextdateiEinfach : PunkteAlsTextdateiBasis
    {
        protected string Trenner = " ";

        public PunkteAlsTextdateiEinfach(IAX_Bestandsdatenauszug bestand) : base(bestand)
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
            if (SB.Length == 0)
            {
                SchreibeKopf();
            }
            SB.Append(Punkt.punktkennung.HasValue ? Punkt.punktkennung.Text : Punkt.id);
            SB.Append(Trenner + Punkt.AktuellerPunktort.Rechts.ToString("F3", CultureInfo.InvariantCulture));
            SB.Append(Trenner + Punkt.AktuellerPunktort.Hoch.ToString("F3", CultureInfo.InvariantCulture));
            SchreibeWeitereSpalten();
            SB.AppendLine();
        }

        protected virtual void SchreibeKopf()
        {
        }

        protected virtual void SchreibeWeitereSpalten()
        {
        }
    }

    /// <summary>
    /// Punktdatei für GEOmobile: wie "Einfach", aber durch ';' getrennt und mit Kopfzeile.
    /// </summary>
    public sealed class PunkteAlsTextdateiGEOmobile : PunkteAlsTextdateiEinfach
    {
        public PunkteAlsTextdateiGEOmobile(IAX_Bestandsdatenauszug bestand) : base(bestand)
        {
            Trenner = ";";
        }

        protected override void SchreibeKopf()
        {
            SB.AppendLine("Punktnummer;Rechtswert;Hochwert");
        }
    }

    /// <summary>
    /// Punktdatei mit den ALKIS-Angaben: durch ';' getrennt, Kopfzeile mit den ALKIS-Attributnamen.
    /// </summary>
    public sealed class PunkteAlsTextdateiAlkis : PunkteAlsTextdateiEinfach
    {
        public PunkteAlsTextdateiAlkis(IAX_Bestandsdatenauszug bestand) : base(bestand)
        {
            Trenner = ";";
        }

        protected override void SchreibeKopf()
        {
            SB.AppendLine("punktkennung;rechts;hoch;crs;objektart;koordinatenstatus;genauigkeitsstufe;herkunft");
        }

        protected override void SchreibeWeitereSpalten()
        {
            SB.Append(";" + Punkt.AktuellerPunktort.crs + ";" + Punkt.Objektart + ";" + Punkt.AktuellerPunktort.KST
                      + ";" + Punkt.AktuellerPunktort.GST + ";" + Punkt.AktuellerPunktort.herkunft);
        }
    }
}
