/*
 * Declares the code list for road surface material, with the four keys 1220, 1230, 1240 and 1250,
 * each carrying a short text and a description. The table is filled once by the static constructor
 * and shared through `InterneListe` by every instance. The base receives the element name
 * "oberflaechenmaterial" and the short code "OFM". `AX_Fahrbahnachse` sets this object's key
 * during parsing and always writes it out.
 */
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Oberflaechenmaterial_Strasse : FM_NAS_SchlüsselWerte
    {
        // --------------------------------------------------------------
        // ---------  Werteliste vom Typ "AX_Oberflaechenmaterial_Strasse"  ---------
        // --------------------------------------------------------------
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// The constructor argument equals the count of entries added below, four.
        /// </summary>
        static AX_Oberflaechenmaterial_Strasse()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
            Liste.Add("1220", "Beton", "'Beton' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Beton besteht.");
            Liste.Add("1230", "Bitumen, Asphalt", "'Bitumen, Asphalt' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Bitumen bzw. Asphalt besteht.");
            Liste.Add("1240", "Pflaster", "'Pflaster' bedeutet, dass die Oberfläche von <der 'Objektart>' gepflastert ist.");
            Liste.Add("1250", "Gestein, zerkleinert", "'Gestein, zerkleinert' bedeutet, dass die Oberfläche von <der 'Objektart>' aus Schotter, Splitt, Sand oder aus einem Gemisch dieser Materialen besteht.");
        }
 		// ---------  Konstruktor  ---------
        public AX_Oberflaechenmaterial_Strasse() : this("    ") { }
        /// <summary>
        /// Each instance starts with a four-space key and is linked to the shared table, so
        /// instances carry only their key.
        /// </summary>
        private AX_Oberflaechenmaterial_Strasse(string schlüssel) : base(schlüssel, "oberflaechenmaterial", "OFM")
        {
            InterneListe = Liste;
        }
    }
}
