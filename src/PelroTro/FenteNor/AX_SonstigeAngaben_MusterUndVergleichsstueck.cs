/*
 * Holds a separate static list with the same 13 supplementary-remark codes, element name and tag
 * as the Landesmuster variant. Each instance links to it and starts with a four-space key. Because
 * each class fills its own list, a change to one table must be repeated in the other to keep them
 * equal.
 */
using PelroTro;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
/// <summary>
    /// sonstigeAngaben
    /// Sonstige Angaben
    /// </summary>
    public sealed class AX_SonstigeAngaben_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste ;
        static AX_SonstigeAngaben_MusterUndVergleichsstueck()
        {
            // Filled once before the first instance is created. The count of 13 matches the Add
            // calls below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(13); // Enthält 13 Werte
            Liste.Add("1100", "Nass, zu viel Wasser (Wa+)");
            Liste.Add("1200", "Trocken, zu wenig Wasser (Wa-)");
            Liste.Add("1300", "Besonders günstige Wasserverhältnisse (Wa gt)");
            Liste.Add("1400", "Rieselwasser, künstliche Bewässerung (RiWa)");
            Liste.Add("2100", "Unbedingtes Wiesenland (W)");
            Liste.Add("2200", "Streuwiese (Str)");
            Liste.Add("2300", "Hutung (Hu)");
            Liste.Add("2400", "Acker-Hackrain (A-Hack)");
            Liste.Add("2500", "Grünland-Hackrain (Gr-Hack)");
            Liste.Add("2600", "Garten (G)");
            Liste.Add("3000", "Neukultur (N)");
            Liste.Add("4000", "Tiefkultur (T)");
            Liste.Add("5000", "Geringstland (Ger)");
        }

        public AX_SonstigeAngaben_MusterUndVergleichsstueck()
            : this("    ") 
        {
        }
        /// <summary>
        /// Every instance links to the same static table and receives its real code later through
        /// Schlüssel.
        /// </summary>
        private AX_SonstigeAngaben_MusterUndVergleichsstueck(string schlüssel) 
            : base(schlüssel, "sonstigeAngaben", "SON") 
        {
            InterneListe = Liste;
        }
    } // End AX_SonstigeAngaben_MusterUndVergleichsstueck.
}
