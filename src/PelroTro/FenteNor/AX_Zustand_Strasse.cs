using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für den Wert bei 'zustand': 'strassenverkehr'
    /// </summary>
    public sealed class AX_Zustand_Strasse: FM_NAS_SchlüsselWerte
    {
        /// <summary>private Liste</summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>static Konstruktor </summary>
        static AX_Zustand_Strasse()
        {
            // Only two entries follow; the capacity of 4 is just an initial size.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            // AX_Strassenverkehr.PosSignatur compares against this key to pick line symbol 2516.
            Liste.Add("4000", "Im Bau");
        }

        /// <summary>
        /// Konstruktor immer!
        /// </summary>
        public AX_Zustand_Strasse()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor für NutzungsartNRW
        /// </summary>
        /// <param name="schlüssel">4-string</param>
        private AX_Zustand_Strasse(string schlüssel)
            : base(schlüssel, "zustand", "ZUS")
        {
            // The shared list is only referenced here; instances start with four blanks as the
            // key.
            InterneListe = Liste;
        }
    } //class AX_Zustand_Strasse
} //namespace
