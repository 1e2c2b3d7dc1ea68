/// <summary>
/// Holds a font file name, a symbol number, a scale factor, and X and Y offsets that start at zero.
/// The constructor sets SymbolNummer to 133 for every symbolname, including CIRC1. Any scale that
/// is not above zero, NaN included, is replaced with 1, so 0.5 stays 0.5 while -2 becomes 1.
/// </summary>
public sealed class ALKIS_Strichart_Symbol
{
    public string FontDatei;
    public int SymbolNummer;
    public double FontSkalierung;
    public double X_Versatz = 0;
    public double Y_Versatz = 0;

    public ALKIS_Strichart_Symbol(string fontdatei, string symbolname, double fontskalierung)
    {
        FontDatei = fontdatei;

        #region Zeichensatz: SYBEVANAkisSymbo

        switch (symbolname)
        {
            case "CIRC1": SymbolNummer = 133; break;
            default: SymbolNummer = 133; break;
        }

        #endregion

        if (fontskalierung > 0)
        {
            FontSkalierung = fontskalierung;
        }
        else
        {
            FontSkalierung = 1;
        }
    }
}
