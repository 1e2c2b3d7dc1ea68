/*
 * Holds the fixed code list for the category of a cable car or suspension railway: six keys from
 * 2100 to 2600, each with a short name and a definition. The list is static and shared by every
 * instance, and each instance starts with a key of four spaces and uses the attribute name
 * "bahnkategorie" with the short name "BKT".
 */
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    public sealed class AX_Bahnkategorie_SeilbahnSchwebebahn : FM_NAS_SchlüsselWerte
    {
        #region static
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bahnkategorie_SeilbahnSchwebebahn()
        {
            // Filled once, in the static constructor; the argument 6 equals the number of entries
            // added below, and AX_SeilbahnSchwebebahn.PosSignatur has a case for each of these
            // keys.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("2100","Luftseilbahn, Großkabinenbahn","'Luftseilbahn, Großkabinenbahn' ist die Bezeichnung für eine Seilbahn, die Personen befördert und Güter transportiert. Die Kabinen und Transporteinrichtungen werden an einem Zugseil über ein Tragseil fortbewegt.");
            Liste.Add("2200","Kabinenbahn, Umlaufseilbahn","'Kabinenbahn, Umlaufseilbahn' ist die Bezeichnung für eine Seilbahn zur Beförderung von Personen und zum Transport von Gütern. Die Wagen oder Kabinen sind an einem umlaufenden Seil festgeklemmt.");
            Liste.Add("2300","Sessellift","'Sessellift' ist die Bezeichnung für eine Seilbahn zur Beförderung von Personen in Sitzen ohne Kabinenverkleidung.");
            Liste.Add("2400","Ski-, Schlepplift","'Ski-, Schlepplift' ist die Bezeichnung für eine Seilbahn, mit der Skifahrer stehend den Berg hinauf gezogen werden");
            Liste.Add("2500","Schwebebahn","'Schwebebahn' ist die Bezeichnung für eine Bahn, bei der elektrisch angetriebene Fahrzeuge unter einer Fahrschiene hängen.");
            Liste.Add("2600","Materialseilbahn","'Materialseilbahn' ist die Bezeichnung für eine Seilbahn, die ausschließlich Güter transportiert.");
        }
        #endregion

        #region Konstruktoren
        public AX_Bahnkategorie_SeilbahnSchwebebahn()
            : this("    ")
        { }
        /// <summary>
        /// Only reachable through the public constructor, so every instance starts with the
        /// four-space key and has the shared list set in its body.
        /// </summary>
        private AX_Bahnkategorie_SeilbahnSchwebebahn(string schlüssel)
            : base(schlüssel, "bahnkategorie", "BKT")
        { InterneListe = Liste; }
        #endregion
    }
}
