/*
 * Holds the eleven permitted codes for the art attribute of a building or facility for supply and
 * disposal. A static constructor fills a public static list, and every instance, which starts with
 * a four-space key and the names art and ART, sets its InterneListe to it.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class KS_Art_BauwerkAnlagenFuerVerUndEntsorgung : FM_NAS_SchlüsselWerte
    {
        static KS_Art_BauwerkAnlagenFuerVerUndEntsorgung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // The three-argument Add also stores a description. Only codes 1100, 1200 and 1300
            // have one, and the other eight entries pass just a code and a short text.
            Liste.Add("1100", "städtischer Entwässerungsgraben", "'städtischer Entwässerungsgraben' ist eine längere schmale Vertiefung im Erdboden zu dessen Entwässerung");
            Liste.Add("1200", "Peilrohr", "'Peilrohr' ist ein Rohr zum Messen des Wasserstandes");
            Liste.Add("1300", "Wasserhahn", "'Wasserhahn' ist eine Vorrichtung zum Öffnen und Schließen von Wasserleitungen");
            Liste.Add("1400", "Wasserschieber");
            Liste.Add("1500", "Kanaldeckel");
            Liste.Add("2100", "Schieberkappe Gas");
            Liste.Add("2200", "Schieberkappe Wasser");
            Liste.Add("3100", "Stahlgittermast ohne Sockel");
            Liste.Add("3200", "Sockel für Gittermast");
            Liste.Add("3300", "Hochspannungsmast");
            Liste.Add("3400", "Stahlgittermast mit Sockel");
        }
        /// <summary>
        /// The list is declared after the static constructor. This does no harm, because the field
        /// has no initializer that could overwrite the filled list.
        /// </summary>
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        public KS_Art_BauwerkAnlagenFuerVerUndEntsorgung()
            : this("    ")
        {
        }
        /// <summary>
        /// The private constructor is reached only through the public one, which always passes the
        /// four-space key.
        /// </summary>
        private KS_Art_BauwerkAnlagenFuerVerUndEntsorgung(string schlüssel)
            : base(schlüssel, "art","ART")
        {
            InterneListe = Liste;
        }
    }
}
