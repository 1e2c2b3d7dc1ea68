/*
 * Internal output setup: a Filter string, a file name for each extension, and a point writer
 * chosen by bestand and filterindex.
 */
namespace PelroTro.FenteNor
{
    internal interface IAusgabeConfiguration
    {
        string Filter { get; }

        string GetFileName(string endung);

        IPunkteAlsTextdatei GetAusgeber(IAX_Bestandsdatenauszug bestand, int filterindex);
    }
}
