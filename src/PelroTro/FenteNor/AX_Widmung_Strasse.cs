/*
 * Declares the code list for a street's dedication, holding seven keys in a table built once
 * statically and shared via `InterneListe`. The keys include the five road classes 1301–1307 and
 * the two general entries 9997 and 9999. The base receives the element name "widmung" and the
 * short code "WDM". `AX_Strasse` uses this object's key for its layer name and writes it only when
 * `IsSchlüssel` holds.
 */
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Widmung_Strasse : FM_NAS_SchlüsselWerte
    {
        // --------------------------------------------------------------
        // ---------  Werteliste vom Typ "AX_Widmung_Strasse"  ---------
        // --------------------------------------------------------------
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once for the type, so every instance reads from the same seven entries.
        /// </summary>
        static AX_Widmung_Strasse()
        {
            // The argument matches the seven entries added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(7);
            Liste.Add("1301", "Bundesautobahn", "'Bundesautobahn' ist eine durch Verwaltungsakt zur Bundesautobahn gewidmete Bundesfernstraße.");
            Liste.Add("1303", "Bundesstraße", "'Bundesstraße' ist eine durch Verwaltungsakt zur Bundesstraße gewidmete Bundesfernstraße.");
            Liste.Add("1305", "Landesstraße, Staatsstraße", "'Landesstraße, Staatsstraße' ist eine durch Verwaltungsakt zur Landesstraße bzw. Staatsstraße gewidmete Straße.");
            Liste.Add("1306", "Kreisstraße", "'Kreisstraße' ist eine durch Verwaltungsakt zur Kreisstraße gewidmete Straße.");
            Liste.Add("1307", "Gemeindestraße", "'Gemeindestraße' ist eine durch Verwaltungsakt zur Gemeindestrasse gewidmete Straße.");
            Liste.Add("9997", "Attribut trifft nicht zu", "'Attribut trifft nicht zu' bedeutet, dass keiner der in der Werteliste aufgeführten Attributwerte dem vorliegenden Sachverhalt entspricht.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Straße eine Widmung aufweist, die bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
        }
 		// ---------  Konstruktor  ---------
        public AX_Widmung_Strasse() : this("    ") { }
        /// <summary>
        /// Begins with a four-space key, which the owning street replaces with the parsed value.
        /// </summary>
        private AX_Widmung_Strasse(string schlüssel) : base(schlüssel, "widmung", "WDM")
        {
            InterneListe = Liste;
        }
    }
}
