using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Objektarten, die in die Zeichnung kommen: die Gruppen der Optionen (erste Ziffer der Objektart, wie die
    /// Gruppen des Einlesefilters) oder die eines Vorgabethemas. Jede erfragte Objektart bekommt ihre Beschreibung mit den
    /// Optionen, die sie betreffen: Flurstücksumringe als Linien, Punktnummern und Vermarkung der Vermessungspunkte.
    /// </summary>
    public sealed class Ausgabethema
    {
        /// <summary>
        /// Flurkarte: Flurstücke, Gebäude, Tatsächliche Nutzung und Bauwerke; der Lageplan dazu Relief und gesetzliche
        /// Festlegungen.
        /// </summary>
        private const string GruppenFlurkarte = "1345";
        private const string GruppenLageplan = "134567";

        private readonly string Gruppen;
        private readonly IDXFAusgabeOptionen Config;
        private readonly Dictionary<string, BeschreibungObjektartFürThema> Objektarten = new Dictionary<string, BeschreibungObjektartFürThema>();

        public Ausgabethema(IDXFAusgabeOptionen config)
        {
            Config = config;
            if (config.ThemaFlurkarte)
            {
                Vorgabethema = AusgabethemaVorgabethemen.Flurkarte;
                Gruppen = GruppenFlurkarte;
            }
            else if (config.ThemaLageplan)
            {
                Vorgabethema = AusgabethemaVorgabethemen.Lageplan;
                Gruppen = GruppenLageplan;
            }
            else
            {
                Vorgabethema = AusgabethemaVorgabethemen.Config;
                Gruppen = (config.Gruppe1_Flurstuecke ? "1" : "") + (config.Gruppe2_Eigentümerangaben ? "2" : "")
                    + (config.Gruppe3_Gebaeude ? "3" : "") + (config.Gruppe4_TatsNutzungen ? "4" : "")
                    + (config.Gruppe5_Bauwerke ? "5" : "") + (config.Gruppe6_Relief ? "6" : "")
                    + (config.Gruppe7_GesFestlegungen ? "7" : "") + (config.Gruppe9_Migrationsobjekte ? "9" : "");
            }
        }

        public AusgabethemaVorgabethemen Vorgabethema { get; private set; }

        /// <summary>
        /// Die Beschreibung der zuletzt erfragten Objektart, null wenn sie nicht zum Thema gehört.
        /// </summary>
        public BeschreibungObjektartFürThema AktuelleObjektart { get; private set; }

        public bool EnthältObjektArt(IAA_Objekt objekt)
        {
            return EnthältObjektArt(objekt.Objektart);
        }

        public bool EnthältObjektArt(string objektart)
        {
            AktuelleObjektart = null;
            if (string.IsNullOrEmpty(objektart) || Gruppen.IndexOf(objektart[0]) < 0)
                return false;
            BeschreibungObjektartFürThema beschreibung;
            if (!Objektarten.TryGetValue(objektart, out beschreibung))
            {
                beschreibung = new BeschreibungObjektartFürThema(objektart);
                beschreibung.UmringAlsLinie = objektart == "11001" && Config.Gruppe1_UmringAlsLinie;
                beschreibung.MitPunktnummern = Config.MitPunktNummern;
                beschreibung.ZusatzInfosVermessungspunkte = Config.ZusatzInfosVermessungspunkte;
                Objektarten.Add(objektart, beschreibung);
            }
            AktuelleObjektart = beschreibung;
            return true;
        }
    }
}
