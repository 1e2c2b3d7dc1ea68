using PelroTro;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche
    /// </summary>
    public sealed class AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Die Liste enthält für jeden gültigen Schlüssel das Element, wenn kein Element existiert, ist der Schlüssel ungültig
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// Erstellen der Liste
        /// </summary>
        static AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche()
        {
            // One list is shared by all instances, and each instance points InterneListe at it.
            // The 6 matches the six keys added below. Keys not added here count as not valid.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
            Liste.Add("1010", "Fels", "'Fels' bedeutet, dass die Erdoberfläche aus einer festen Gesteinsmasse besteht.");
            Liste.Add("1020", "Steine, Schotter", "'Steine, Schotter' bedeutet, dass die Erdoberfläche mit zerkleinertem Gestein unterschiedlicher Größe bedeckt ist.");
            Liste.Add("1030", "Geröll", "'Geröll' bedeutet, dass die Erdoberfläche mit durch fließendes Wasser abgerundeten Gesteinen bedeckt ist.");
            Liste.Add("1040", "Sand", "'Sand' bedeutet, dass die Erdoberfläche mit kleinen, losen Gesteinskörnern bedeckt ist.");
            // 1110 and 1120 both map to symbol 3486 in AX_UnlandVegetationsloseFlaeche. Neither
            // has its own key in NutzungsartNRWSchlüssel7.
            Liste.Add("1110", "Schnee", "'Schnee' bedeutet, dass die Erdoberfläche für die größte Zeit des Jahres mit Schnee bedeckt ist.");
            Liste.Add("1120", "Eis, Firn", "'Eis, Firn' bedeutet, dass die Erdoberfläche mit altem, grobkörnigem, mehrjährigem Schnee im Hochgebirge bedeckt ist, der unter zunehmendem Druck zu Gletschereis wird.");
        }
        /// <summary>
        /// Für Analyse der XML-Datei
        /// </summary>
        public AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche() : this("    ") { }

        /// <summary>
        /// Konstruktor, wenn der Schlüssel bekannt ist
        /// </summary>
        /// <param name="schlüssel"></param>
        private AX_Oberflaechenmaterial_UnlandVegetationsloseFlaeche(string schlüssel) : base(schlüssel, "oberflaechenmaterial", "OFM") { InterneListe = Liste; }
    }
}
