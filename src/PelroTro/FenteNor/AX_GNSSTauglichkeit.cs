/*
 * A key-value attribute for GNSS suitability whose keys and texts sit in one static list shared by
 * every instance. The static constructor fills the list once, and each instance points
 * InterneListe at it. Each instance starts with a key of four spaces, element name
 * "gnssTauglichkeit" and short code "GNS".
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_GNSSTauglichkeit : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_GNSSTauglichkeit()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "weitgehende Horizontfreiheit, Mehrwegeffekte nicht wahrscheinlich");
            Liste.Add("1001", "sehr gute Satelliten-Empfangseigenschaften nachgewiesen");
            Liste.Add("3000", "eingeschränkte Horizontfreiheit");
            Liste.Add("3001", "eingeschränkte Horizontfreiheit, Tauglichkeit nachgewiesen");
            Liste.Add("3100", "Mehrwegeffekte möglich");
            Liste.Add("3101", "Mehrwegeffekte nachgewiesen");
            Liste.Add("5000", "Festpunkt nicht geeignet für Satellitenmessverfahren");
            Liste.Add("9998", "GNSS-Tauglichkeit nicht untersucht");
        }

        public AX_GNSSTauglichkeit()
            : this("    ")
        {
        }
        /// <summary>
        /// Private, so other code gets only the default key and sets Schlüssel afterwards.
        /// </summary>
        private AX_GNSSTauglichkeit(string schlüssel)
            : base(schlüssel, "gnssTauglichkeit", "GNS")
        {
            InterneListe = Liste;
        }
    }
}
