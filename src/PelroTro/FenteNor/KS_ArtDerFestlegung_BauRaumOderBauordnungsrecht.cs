/*
 * Holds the two permitted codes for artDerFestlegung. A static constructor fills a public static
 * list that every instance sets as its InterneListe. Instances start with a four-space key and the
 * names artDerFestlegung and ADF.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht : FM_NAS_SchlüsselWerte
    {
        static KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1715", "Bebauungsplan, einleitender Beschluss");
            Liste.Add("1821", "Gestaltungssatzung");
        }
        /// <summary>
        /// The field is public, so code outside the class can read or replace the list. It has no
        /// initializer, so the assignment in the static constructor is the only one.
        /// </summary>
        public static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        public KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht()
            : this("    ")
        {
        }

        private KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht(string schlüssel)
            : base(schlüssel, "artDerFestlegung","ADF")
        {
            // Each instance gets whatever list the static field holds at the time it is built.
            InterneListe = Liste;
        }
    }
}
