/*
 * Holds the code list for the art attribute of a Baublock, with two keys, 1000 and 2000, that
 * carry names but no descriptions. The list is stored once in a static field, and every instance
 * hands it to its base class under the element name art and the short code ART.
 */
using System;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
    /// <summary>
    /// <code>AX_Art_Baublock</code>-Werte
    /// </summary>
    public sealed class AX_Art_Baublock : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Baublock()
        {
            Liste  = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000".Trim(),"Nettobaublockfläche");
            Liste.Add("2000".Trim(),"Bruttobaublockfläche");
        }
        public AX_Art_Baublock() : this("    ") {}
        AX_Art_Baublock(string schlüssel) :
            base(schlüssel,"art","ART")
        {
			InterneListe = Liste;
        }
    }
}
