/*
 * Holds the four land-use codes of a sample plot in one shared static list and links each instance
 * to it. GetPtoSignatur of the plot object uses these keys to choose between two text signatures.
 */
using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_Kulturart_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste ;
 		static AX_Kulturart_MusterLandesmusterUndVergleichsstueck()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(4); // Enthält 4 Werte
            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
        }

        public AX_Kulturart_MusterLandesmusterUndVergleichsstueck() 
            : this("    ") 
        {}
        /// <summary>
        /// The element name kulturart passed to the base is the name AnalyseXML matches when it
        /// sets this key.
        /// </summary>
        private AX_Kulturart_MusterLandesmusterUndVergleichsstueck(string schlüssel) 
            : base(schlüssel, "kulturart", "KUL") 
        {
            InterneListe = Liste;
        }

	} // End AX_Kulturart_MusterLandesmusterUndVergleichsstueck.
}
