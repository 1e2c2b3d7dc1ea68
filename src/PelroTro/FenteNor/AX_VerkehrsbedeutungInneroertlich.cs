/*
 * Holds the key list for traffic meaning, here only key 1000 with a short description, shared by
 * every instance. Instances start from a blank key and use element name
 * verkehrsbedeutungInneroertlich and code FBI.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_VerkehrsbedeutungInneroertlich: FM_NAS_SchlüsselWerte
    {
        #region Statische Eigenschaften
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        
        static AX_VerkehrsbedeutungInneroertlich()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);

            Liste.Add("1000", "Standard");
        }
        #endregion

        #region Konstruktoren
        public AX_VerkehrsbedeutungInneroertlich() : this("    ")
        {

        }

        AX_VerkehrsbedeutungInneroertlich(string schlüssel) : base(schlüssel, "verkehrsbedeutungInneroertlich", "FBI")
        {
            InterneListe = Liste;
        }
        #endregion
    }
}
