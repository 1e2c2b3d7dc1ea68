/*
 * Code list for the function of a line: key 1110 "Freileitung" and key 1111 "Erdkabel", held in
 * one static list shared by every instance.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Bauwerksfunktion_Leitung : FM_NAS_SchlüsselWerte
    {

        #region static
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Bauwerksfunktion_Leitung()
        {
            // This list is made by the base class's static factory and gets only key and name
            // pairs, with no definition texts.
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1110", "Freileitung");
            Liste.Add("1111", "Erdkabel");
        }
        #endregion

        #region Konstruktoren
        public AX_Bauwerksfunktion_Leitung()
            : this("    ")
        { }
        private AX_Bauwerksfunktion_Leitung(string schlüssel)
            : base(schlüssel, "bauwerksfunktion", "BWF")
        { InterneListe = Liste; }
        #endregion
    }
}
