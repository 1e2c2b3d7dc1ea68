using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für den Wert bei 'hydrologischesMerkmal': 'stehendes_gewaesser'
    /// </summary>
    public sealed class AX_HydrologischesMerkmal_StehendesGewaesser: FM_NAS_SchlüsselWerte
    {
        /// <summary>private Liste</summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>static Konstruktor </summary>
        static AX_HydrologischesMerkmal_StehendesGewaesser()
        {
            // Single entry; AX_StehendesGewaesser tests for key 2000 to choose the outline symbol.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(1);

            Liste.Add("2000", "Nicht ständig Wasser führend");
        }

        /// <summary>
        /// Konstruktor immer!
        /// </summary>
        public AX_HydrologischesMerkmal_StehendesGewaesser()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor für NutzungsartNRW
        /// </summary>
        /// <param name="schlüssel">4-string</param>
        private AX_HydrologischesMerkmal_StehendesGewaesser(string schlüssel)
            : base(schlüssel, "hydrologischesMerkmal", "HYD")
        {
            // Instances share the static list; the key starts as four blanks.
            InterneListe = Liste;
        }
    } //class AX_HydrologischesMerkmal_StehendesGewaesser
} //namespace
