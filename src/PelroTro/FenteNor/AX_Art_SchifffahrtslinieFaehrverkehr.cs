/*
 * Holds the fixed code list for the kind of a shipping or ferry line: four keys, each with a short
 * name and a definition, kept in one static list that every instance shares. Each instance starts
 * with a key of four spaces and points the inherited list at the shared one, under the attribute
 * name "art" and the short name "ART".
 */
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    public sealed class AX_Art_SchifffahrtslinieFaehrverkehr : FM_NAS_SchlüsselWerte
    {
        #region static

        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_SchifffahrtslinieFaehrverkehr()
        {
            // The list is built once, in the static constructor, before any instance exists; the
            // argument 4 equals the number of entries added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("1710", "Autofährverkehr", "\t'Autofährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Straßenverkehrs.");
            Liste.Add("1720", "Eisenbahnfährverkehr", "'Eisenbahnfährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen speziell für Fahrzeuge des Schienenverkehrs.");
            Liste.Add("1730", "Personenfährverkehr", "\t'Personenfährverkehr' ist ein in der Regel nach festem Fahrplan über Flüsse, Seen, Kanäle, Meerengen oder Meeresarme stattfindender Schiffsverkehr zwischen zwei Anlegestellen für Personenbeförderung.");
            Liste.Add("1740", "Linienverkehr", "\t'Linienverkehr' ist die auf einer festgelegten Route nach einem festen Fahrplan verkehrende Güter- und Personenschifffahrt.");
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// The public constructor always starts from a four-space key, which has to be replaced
        /// through Schlüssel, as AX_SchifffahrtslinieFaehrverkehr.AnalyseXML does when it reads an
        /// "art" element.
        /// </summary>
        public AX_Art_SchifffahrtslinieFaehrverkehr()
            : this("    ")
        { }
        private AX_Art_SchifffahrtslinieFaehrverkehr(string schlüssel)
            : base(schlüssel, "art", "ART")
        { InterneListe = Liste; }
        #endregion
    }
}
