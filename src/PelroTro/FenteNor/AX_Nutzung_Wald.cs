using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Nutzung_Wald
    /// </summary>
    public sealed class AX_Nutzung_Wald : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Die Liste enthält für jeden gültigen Schlüssel das Element, wenn kein Element existiert, ist der Schlüssel ungültig
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Erstellen der Liste
        /// </summary>
        static AX_Nutzung_Wald()
        {
            // Built by the shared factory rather than with a fixed size. One list is shared by all
            // instances through InterneListe; only these three keys count as valid.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Forstwirtschaftsfläche", "'Forstwirtschaftsfläche' bezeichnet eine Waldfläche, mit oder ohne Bäumen, welche forstwirtschaftlich genutzt wird. Hierzu zählen keine Kurzumtriebsplantagen.");
            Liste.Add("2000", "Unbewirtschaftet", "'Unbewirtschaftet' bezeichnet eine Waldfläche, mit oder ohne Bäumen, welche nicht bewirtschaftet bzw. nicht wirtschaftlich genutzt wird.");
            Liste.Add("3000", "Waldbestattungsfläche", "'Waldbestattungsfläche' ist eine Fläche im Wald, die zur Bestattung dient oder gedient hat.");
        }

        /// <summary>
        /// Für Analyse der XML-Datei
        /// </summary>
        public AX_Nutzung_Wald() : this("    ") { }

        /// <summary>
        /// Konstruktor, wenn der Schlüssel bekannt ist
        /// </summary>
        /// <param name="schlüssel"></param>
        private AX_Nutzung_Wald(string schlüssel) : base(schlüssel, "nutzung", "NTZ") { InterneListe = Liste; }
    }
}
