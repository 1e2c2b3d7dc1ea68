/*
 * Holds the permitted codes for the art attribute of a building point. The static constructor
 * fills one static list with four code/text pairs, and every instance sets its InterneListe to
 * that list.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Art_Gebaeudepunkt : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Gebaeudepunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100", "First");
            Liste.Add("1200", "Traufe");
            Liste.Add("2100", "Eingang");
            Liste.Add("2200", "Lichtschacht");
        }

        /// <summary>
        /// New instances start with a key of four spaces, and the element name art and short name
        /// ART go to the base class.
        /// </summary>
        public AX_Art_Gebaeudepunkt()
            : this("    ")
        {
        }

        private AX_Art_Gebaeudepunkt(string Schlüssel)
            : base(Schlüssel, "art","ART")
        {
            InterneListe = Liste;
        }
    }
}
