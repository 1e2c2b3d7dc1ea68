/*
 * Holds three read-write values: a crs string, an int count and a bool flag.
 */
namespace PelroTro.FenteNor
{
    public interface IAA_Koordinatenreferenzsystemangaben
    {
        string crs { get; set; }

        int anzahlDerNachkommastellen { get; set; }

        bool standard { get; set; }
    }
}
