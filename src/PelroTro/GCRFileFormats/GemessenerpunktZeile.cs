/*
 * Reads one measured point line, either by fixed columns from a GemessenerpunktFormat or by
 * splitting on blanks. It keeps the point number, Rechts, Hoch and a mean error. Both paths scale
 * the error by the owner's GewichtsfaktorAnschlusspunkte and write the result to the owner's
 * SigmaGPS. Each parsed line therefore overwrites that shared value, and the last line wins.
 */
using System;
using GCR60;

namespace PelroTro.GCRFileFormats;

public class GemessenerpunktZeile
{
    public string Kennung;

    /// <summary>
    /// Holds the number as set. Each getter below runs it through a GCR60Util adjustment on every
    /// read, so the three properties differ only in the conversion applied.
    /// </summary>
    private string _PKZ;

    /// <summary>
    /// Überprüft und gegebenenfalls ergänzt die aktuelle PKZ auf Gültigkeit.
    /// </summary>
    public string PKZ
    {
        get => GCR60Util.JustierePKZ(_PKZ);
        set => _PKZ = value;
    }

    public string PKZGCR
    {
        // Uses the current Rechts and Hoch, so the result depends on coordinates already parsed.
        get =>
            GCR60Util.JustierePKZ2GCR(_PKZ, Rechts, Hoch,
                GCRPKZMischen.RH);
        set => _PKZ = value;
    }

    /// <summary>
    /// Überprüft und gegebenenfalls ergänzt die aktuelle PKZ auf Gültigkeit.
    /// </summary>
    public string PKZNAS
    {
        get =>
            GCR60Util.JustierePKZ2NAS(_PKZ, Rechts, Hoch);
        set => _PKZ = value;
    }

    public double Rechts;
    public double Hoch;
    public double MittlererFehler;
    private KAFKASteuerdatei _Owner;

    private protected KAFKASteuerdatei Owner
    {
        get => _Owner;
        set
        {
            if (_Owner == value)
                return;

            _Owner = value;
        }
    }

    public GemessenerpunktZeile(string eingabezeile, GemessenerpunktFormat format, KAFKASteuerdatei owner)
    {
        if (eingabezeile == null)
        {
            throw new ArgumentNullException("eingabezeile");
        }

        if (format == null)
        {
            throw new ArgumentNullException("format");
        }

        if (owner == null)
        {
            throw new ArgumentNullException("owner");
        }

        // Assigned straight to the field, because StandardAnalyse needs it for Kopfdaten2 and
        // SigmaGPS.
        _Owner = owner;

        string Help = eingabezeile.Substring(0, 2).ToUpper();
        switch (Help)
        {
            case "C§":
            case "C!":
                Kennung = Help;

                // The number runs from index 2 up to the first blank, so these lines must contain
                // a blank after it. No coordinates are read for them.
                int StelleVonLeerz = eingabezeile.IndexOf(' ');
                this.PKZ = eingabezeile.Substring(2, StelleVonLeerz - 2);
                break;
            default:
                StandardAnalyse(eingabezeile, format);
                break;
        }
    }

    public GemessenerpunktZeile(string eingabezeile, KAFKASteuerdatei owner)
    {
        if (eingabezeile == null)
        {
            throw new ArgumentNullException("eingabezeile");
        }

        if (owner == null)
        {
            throw new ArgumentNullException("owner");
        }

        _Owner = owner;

        string[] werte = eingabezeile.Trim().Split((" ").ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        // With fewer than four blank-separated values the object stays empty: Kennung is null and
        // the coordinates are 0.
        if (werte.Length < 4)
        {
            return;
        }

        this.StandardAnalyse(werte);
    }

    private void StandardAnalyse(string eingabezeile, GemessenerpunktFormat format)
    {
        if (eingabezeile == null)
        {
            throw new ArgumentNullException("eingabezeile");
        }

        if (format == null)
        {
            throw new ArgumentNullException("format");
        }

        Kennung = eingabezeile.Substring(format.Kennung_Von, format.Kennung_Länge);

        // Only identifier 2 carries coordinates; other lines keep only Kennung.
        if (Kennung != "2")
            return;
        PKZ = eingabezeile.Substring(format.PKZ_Von, format.PKZ_Länge);

        var wert = eingabezeile.Substring(format.Rechts_Von, format.Rechts_Länge);
        // The dot becomes a comma, so parsing follows a culture with a comma decimal separator. A
        // failed parse leaves 0.
        double.TryParse(wert.Replace(".", ","), out Rechts);

        wert = eingabezeile.Substring(format.Hoch_Von, format.Hoch_Länge);
        double.TryParse(wert.Replace(".", ","), out Hoch);

        wert = eingabezeile.Substring(format.MittlererKoordinatenFehler_Von, format.MittlererKoordinatenFehler_Länge);
        double.TryParse(wert.Replace(".", ","), out MittlererFehler);

        // For example, a read error of 0.03 with a factor of 2 becomes 0.06 and replaces the
        // owner's SigmaGPS.
        MittlererFehler *= this._Owner.Kopfdaten2.GewichtsfaktorAnschlusspunkte;
        this._Owner.SigmaGPS = MittlererFehler;
    }

    private void StandardAnalyse(string[] werte)
    {
        // Values 0, 2 and 3 are used; value 1 is not read.
        string d = werte[2];
        double.TryParse(d.Replace(".", ","), out Rechts);

        d = werte[3];
        double.TryParse(d.Replace(".", ","), out Hoch);

        // Free-format lines carry no error, so 0.02 is assumed before scaling.
        MittlererFehler = 0.02;

        MittlererFehler *= this._Owner.Kopfdaten2.GewichtsfaktorAnschlusspunkte;
        this._Owner.SigmaGPS = MittlererFehler;

        // Number 123 becomes 000123, then 22222222000123, before the GCR adjustment.
        string nr = werte[0].PadLeft(6, '0');
        PKZ = GCR60Util.JustierePKZ2GCR(nr.PadLeft(14, '2'),Rechts, Hoch, GCRPKZMischen.RH);

        Kennung = "2";
    }
}
