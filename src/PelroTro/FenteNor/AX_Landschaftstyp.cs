/*
 * Holds the landschaftstyp code list of fifteen keys, from 1100 to 2500 in steps of 100, each with
 * a name and no description. The list is built once in a shared static field and attached to every
 * instance under the element name landschaftstyp and the short code LTP.
 */
using System;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
    /// <summary>
    /// <code>AA_Landschaftstyp</code>-Werte
    /// </summary>
    public sealed class AX_Landschaftstyp : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Landschaftstyp()
        {
            Liste  = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100".Trim(),"Gebirge");
            Liste.Add("1200".Trim(),"Berg");
            Liste.Add("1300".Trim(),"Niederung/Senke");
            Liste.Add("1400".Trim(),"Tal");
            Liste.Add("1500".Trim(),"Tiefebene");
            Liste.Add("1600".Trim(),"Plateau/Hochebene");
            Liste.Add("1700".Trim(),"Mündungsgebiet");
            Liste.Add("1800".Trim(),"Dünenlandschaft");
            Liste.Add("1900".Trim(),"Waldlandschaft");
            Liste.Add("2000".Trim(),"Inselgruppe");
            Liste.Add("2100".Trim(),"Seenlandschaft");
            Liste.Add("2200".Trim(),"Siedlungslandschaft");
            Liste.Add("2300".Trim(),"Moorlandschaft");
            Liste.Add("2400".Trim(),"Heidelandschaft");
            Liste.Add("2500".Trim(),"Wattlandschaft");
        }
        /// <summary>
        /// Starts with a four-space key; a key assigned later, such as 1400, is one the list names
        /// Tal.
        /// </summary>
        public AX_Landschaftstyp() : this("    ") {}
        AX_Landschaftstyp(string schlüssel) :
            base(schlüssel, "landschaftstyp", "LTP")
        {
            // Assigned after the static constructor has run, so all fifteen entries are already in
            // place.
            InterneListe = Liste;
        }
    }
}
