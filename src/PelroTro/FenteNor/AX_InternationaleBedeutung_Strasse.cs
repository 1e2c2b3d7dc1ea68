/*
 * Declares the code list for a street's international meaning, with a single key, "2001". The key
 * table is built once in the static constructor and shared by every instance through
 * `InterneListe`. The base receives the element name "internationaleBedeutung" and the short code
 * "IBD"; `AX_Strasse` writes this attribute only when `IsSchlüssel` holds.
 */
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_InternationaleBedeutung_Strasse : FM_NAS_SchlüsselWerte
    {
        // --------------------------------------------------------------
        // ---------  Werteliste vom Typ "AX_InternationaleBedeutung_Strasse"  ---------
        // --------------------------------------------------------------
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Builds the shared table once per type; the constructor argument equals the single entry
        /// added.
        /// </summary>
        static AX_InternationaleBedeutung_Strasse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
            Liste.Add("2001", "Europastraße", "'Europastraßen' sind Abschnitte von Bundesfernstraßen, die einen Teil des von der Europäischen Konferenz der Verkehrsminister beschlossenen internationalen europäischen Straßennetzes bilden.");
        }
        // ---------  Konstruktor  ---------
        public AX_InternationaleBedeutung_Strasse() : this("    ") { }
        /// <summary>
        /// Instances begin with a four-space key that is replaced when the element is parsed.
        /// </summary>
        private AX_InternationaleBedeutung_Strasse(string schlüssel) : base(schlüssel, "internationaleBedeutung", "IBD")
        {
            InterneListe = Liste;
        }
    }
}
