/*
 * Key-value list for the data-collection type. The static constructor fills one shared list once
 * for the type, and every instance points to it. New instances start with a four-space key and
 * pass AX_Datenerhebung and DES to the base as element name and short designation.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Art der Datenerhebung in den Qualitätsangaben (AX_DQMitDatenerhebung). Der Katalog liegt
    /// nicht vor; eingetragen sind die Schlüssel, die das Programm auswertet.
    /// </summary>
    public sealed class AX_Datenerhebung : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Datenerhebung()
        {
            // The six keys added here are the only ones that get a description. Other keys have no
            // entry in this list.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Aus Katastervermessung ermittelt");
            Liste.Add("1100", "Aufgrund Anforderungen mit Netzanschluss ermittelt");
            Liste.Add("1200", "Aufgrund Anforderungen mit Bezug zur Flurstücksgrenze ermittelt");
            Liste.Add("1900", "Aus sonstiger Vermessung ermittelt");
            Liste.Add("4200", "Aus Katasterkarten digitalisiert");
            Liste.Add("4300", "Aus sonstigen Unterlagen digitalisiert");
        }

        public AX_Datenerhebung()
            : this("    ")
        {
        }

        private AX_Datenerhebung(string schlüssel)
            : base(schlüssel, "AX_Datenerhebung", "DES")
        {
            // All instances share one list object, so a change to it affects every instance.
            InterneListe = Liste;
        }
    }
}
