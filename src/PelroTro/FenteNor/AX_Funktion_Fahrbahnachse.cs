/*
 * Declares the code list for the road-axis `funktion` attribute. The list holds one key, "1808",
 * in a table that is built once statically and shared by all instances. Each instance is tied to
 * the element name "funktion" and the short code "FKT", which `AX_Fahrbahnachse` also uses as its
 * jump-table key.
 */
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_Fahrbahnachse : FM_NAS_SchlüsselWerte
    {
        // --------------------------------------------------------------
        // ---------  Werteliste vom Typ "AX_Funktion_Fahrbahnachse"  ---------
        // --------------------------------------------------------------
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The constructor argument equals the number of entries added, here one.
        /// </summary>
        static AX_Funktion_Fahrbahnachse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
            Liste.Add("1808", "Fußgängerzone", "'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
        }
 		// ---------  Konstruktor  ---------
        public AX_Funktion_Fahrbahnachse() : this("    ") { }
        /// <summary>
        /// Starts with a four-space key and attaches the shared table, so lookups on any instance
        /// use the same entries.
        /// </summary>
        private AX_Funktion_Fahrbahnachse(string schlüssel) : base(schlüssel, "funktion", "FKT")
        {
            InterneListe = Liste;
        }
    }
}
