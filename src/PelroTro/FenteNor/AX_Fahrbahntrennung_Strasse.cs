/*
 * Declares the code list for road separation as a shared key table: a single entry under key
 * "2000". The static constructor builds the table once per type, and each instance points
 * `InterneListe` at it. The base receives the element name "fahbahntrennung" and the short code
 * "FTR".
 */
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Fahrbahntrennung_Strasse : FM_NAS_SchlüsselWerte
    {
        // --------------------------------------------------------------
        // ---------  Werteliste vom Typ "AX_Fahrbahntrennung_Strasse"  ---------
        // --------------------------------------------------------------
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once, before first use of the type, so all instances share one table.
        /// </summary>
        static AX_Fahrbahntrennung_Strasse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);
            Liste.Add("2000", "Getrennt", "'Getrennt' bedeutet, dass sich ein Grünstreifen, eine Leitplanke oder ein sonstiges Hindernis zwischen zwei Fahrbahnen befindet.");
        }
 		// ---------  Konstruktor  ---------
        public AX_Fahrbahntrennung_Strasse() : this("    ") { }
        /// <summary>
        /// New instances start with a key of four spaces until the owning feature assigns
        /// `Schlüssel` from XML.
        /// </summary>
        private AX_Fahrbahntrennung_Strasse(string schlüssel) : base(schlüssel, "fahrbahntrennung", "FTR")
        {
            InterneListe = Liste;
        }
    }
}
