/*
 * Supplies the function code list for watercourses that AX_Fliessgewaesser reads: eight keys with
 * names, two of them with long descriptions. The list is stored once in a static field, and every
 * instance assigns it to InterneListe under funktion and FKT.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_Funktion_Fliessgewaesser : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_Fliessgewaesser()
        {
            // Created directly with the argument 8, which matches the eight entries added below.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(8);

            Liste.Add("8200", "Fluss");
            Liste.Add("8210", "Altwasser");
            Liste.Add("8220", "Altarm");
            Liste.Add("8230", "Flussmündungstrichter", "'Flussmündungstrichter' ist der Bereich des Flusses im Übergang zum Meer. Er beginnt dort, wo die bis dahin etwa parallel verlaufenden Ufer des Flusses sich trichterförmig zur offenen See hin erweitern. Die Abgrenzungen der Flussmündungstrichter ergeben sich aus dem Bundeswasserstraßengesetz (meerseitig) und den Bekanntmachungen der Wasser- und Schifffahrtsverwaltung sowie höchst-richterlicher Rechtsprechung (binnenseitig).");
            Liste.Add("8300", "Kanal", "'Kanal' ist ein für die Schifffahrt angelegter, künstlicher Wasserlauf.");
            Liste.Add("8400", "Graben");
            Liste.Add("8410", "Fleet");
            Liste.Add("8500", "Bach");
        }

        public AX_Funktion_Fliessgewaesser() : this("    ")
        {
        }

        private AX_Funktion_Fliessgewaesser(string schlüssel) : base(schlüssel, "funktion", "FKT") 
        {
            InterneListe = Liste;
        }
    }
}
