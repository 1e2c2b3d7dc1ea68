/*
 * A key-value attribute for point stability, following the same pattern as AX_GNSSTauglichkeit.
 * One static list of twelve keys and texts is filled once by the static constructor and shared by
 * every instance through InterneListe. Instances start with a key of four spaces, element name
 * "punktstabilitaet" and short code "STA".
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Punktstabilitaet : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Punktstabilitaet()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "sehr gut");
            Liste.Add("2000", "gut");
            Liste.Add("3000", "befriedigend");
            Liste.Add("4000", "ausreichend");
            Liste.Add("5000", "mangelhaft (ohne Nennung eines Grundes)");
            Liste.Add("5100", "mangelhaft (Bergsenkungsgebiet)");
            Liste.Add("5200", "mangelhaft (in rutschgefährdeter Hanglage)");
            Liste.Add("5300", "mangelhaft (sehr nahe an Gewässer)");
            Liste.Add("5400", "mangelhaft (instabiler Untergrund)");
            Liste.Add("6000", "aus Wiederholungsmessungen nachgewiesene Stabilität der Vermarkung");
            Liste.Add("8000", "mangelhaft");
            Liste.Add("9998", "Stabilität der Vermarkung nicht untersucht");
        }

        public AX_Punktstabilitaet()
            :this("    ")
        {
        }
        /// <summary>
        /// Private, so other code gets only the default key. The short code "STA" here is also the
        /// one AX_DQHoehenfestpunkt passes for its structured stability.
        /// </summary>
        private AX_Punktstabilitaet(string schlüssel)
            : base(schlüssel, "punktstabilitaet", "STA")
        {
            InterneListe = Liste;
        }
    }
}
