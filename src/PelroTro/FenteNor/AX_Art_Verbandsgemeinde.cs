/*
 * Holds the code list for artDerVerbandsgemeinde, with three keys (1000, 2000 and 3000), each
 * carrying a name and a description. The static list is built once, and every instance points its
 * base class at it.
 */
using System;
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
    /// <summary>
    /// <code>AA_Art_Verbandsgemeinde</code>-Werte
    /// </summary>
    public sealed class AX_Art_Verbandsgemeinde : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Art_Verbandsgemeinde()
        {
            Liste  = CreateIFM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000".Trim(),"Samtgemeinde","'Samtgemeinde' umfasst in Niedersachsen das Gebiet einer Samtgemeinde");
            Liste.Add("2000".Trim(),"Verbandsgemeinde","'Verbandsgemeinde' umfasst in Rheinland-Pfalz das Gebiet einer Verbandsgemeinde, das aus benachbarten Gemeinden desselben Landkreises gebildet wird.");
            Liste.Add("3000".Trim(),"Amt","'Amt' umfasst das Gebiet eines Amtes, das aus Gemeinden desselben Landkreises besteht.");
        }
        /// <summary>
        /// AX_Gebiet_Verwaltungsgemeinschaft creates one of these for each object and then assigns
        /// the key read from XML, such as 1000, which the list names Samtgemeinde.
        /// </summary>
        public AX_Art_Verbandsgemeinde() : this("    ") {}
        AX_Art_Verbandsgemeinde(string schlüssel) :
            base(schlüssel,"artDerVerbandsgemeinde","AVG")
        {
            InterneListe = Liste;
        }
    }
}
