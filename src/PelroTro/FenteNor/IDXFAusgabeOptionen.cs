/*
 * Holds the option set for read-in and output: filter switches, a filter window and polygons,
 * coordinate handling, DXF versions, group and theme selection, and point and owner file types.
 * Nearly every member is a read-write property, and Initialize, GetOptionslist, GetUmring and
 * InitText are its only methods. The same options object goes to IDXF_Ausgabe and to eight of the
 * ten IGCRNAS_Basistool_ClassFactory builders.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using MelreRa;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Da die Settings in ganz unterchiedlicher Art und Weise als Settingvariablen gesetzt werden, z.B. im 
    /// DXFAusgabeformular mit CodeBehind, oder direkt ausgelesen von einer Konfiguraitonsdatei.
    /// </summary>
    public interface IDXFAusgabeOptionen
    {
        /// <summary>
        /// GetOptionslist returns a StringCollection; the interface fixes neither its entries nor
        /// whether Initialize must run first.
        /// </summary>
        void Initialize();
        StringCollection GetOptionslist();

        // Optionen, DXF-Datenbereich
        bool Hinzu { get; set; }
        bool HatBestandsdaten { get; set; }
        // Die Einlesefilter werden hier für die Konfiguration hinzugefügt.
        bool MitEinlesefilter { get; set; }
        // Einlesefilterfilteroptionen
        bool MitEinleseFilterNachInhalt { get; set; }
        // Einlesefilterfilteroptionen
        bool MitEinleseFilterFenster { get; set; }
        /// <summary>
        /// The polygon switch sits beside Polygons and GetUmring, but the interface does not make
        /// them agree, so the switch can be on while Polygons is empty.
        /// </summary>
        bool MitEinleseFilterPolygon { get; set; }

        /// <summary>
        /// The four window values are plain doubles with no checks at this level, so zero or
        /// negative Breite and Höhe are not refused here.
        /// </summary>
        double Links { get; set; }
        double Breite { get; set; }
        double Unten { get; set; }
        double Höhe { get; set; }

        FilterPolygonList Polygons { get; set; }
        /// <summary>
        /// Returns an ISimplePolygon, the same type IBestandEinleseFilter.ClipPolygon takes, so the
        /// result can be assigned there directly.
        /// </summary>
        ISimplePolygon GetUmring();

        List<string> Objektarten { get; set; }

        /// <summary>
        /// Koordinatensysteme and StandardKoordinatenSystem have independent setters; nothing here
        /// requires the standard system to be one of the listed ones.
        /// </summary>
        List<string> Koordinatensysteme { get; set; }
        List<string> Modelle { get; set; }

        string StandardKoordinatenSystem { get; set; }

        // Grundoptionen
        string ZiffernVorRechtswert { get; set; }
        /// <summary>
        /// This switch and ZiffernVorRechtswert are separate members, so the digit string can be
        /// set while the switch is off.
        /// </summary>
        bool SollenZiffernVorRechtswert { get; set; }
        bool KoordinatenTransformation { get; set; }
        bool VerschiebenAufNull { get; set; }
        String VerschiebenAufNullText { get; set; }
        void InitText();
        bool MaßstabHerausrechnen { get; set; }
        bool IndividuellerMaßstab { get; set; }
        bool AufAnderesSystem { get; set; }
        /// <summary>
        /// An int next to the Koordinatensysteme list; the interface does not bound it by that
        /// list's Count.
        /// </summary>
        int CheckedKoordinatensysteme { get; set; }
        string AnderesSystem { get; set; }
        double FaktorRestklaffenverteilung { get; set; }
        /// <summary>
        /// Read-only, unlike its neighbours, so callers cannot assign it.
        /// </summary>
        bool DXFSchreiben { get; }
        /// <summary>
        /// Four separate version flags plus AutoCADVersion, AutoCADVersionen and AlleDXFVersionen;
        /// nothing here keeps the flags, the int and the list consistent with each other.
        /// </summary>
        bool ACADR12 { get; set; }
        bool ACAD2000 { get; set; }
        bool ACAD2007 { get; set; }
        bool ACAD2010 { get; set; }
        int AutoCADVersion { get; set; }
        List<Int32> AutoCADVersionen { get; }
        bool AlleDXFVersionen { get; set; }

        string KartenMaßstab { get; set; }

        bool MarkierePasspunkte { get; set; }

        bool AusgabeNachDarstellungpriorität { get; set; }

        bool VereinfachteLayerstruktur { get; set; }

        bool MitGitterkreuzen { get; set; }
        bool StarteAutoCAD { get; set; }

        // Grunddatenbereich
        bool Vermessungspunkte { get; set; }
        bool NurPunkteMitKartendarstellung { get; set; }
        bool MitPunktNummern { get; set; }
        bool ZusatzInfosVermessungspunkte { get; set; }
        /// <summary>
        /// The Gruppe1 to Gruppe9 switches have the same names as the write-only setters of
        /// IBestandEinleseFilter, which also has no Gruppe8, so each value read here can be copied
        /// there one to one.
        /// </summary>
        bool Gruppe1_Flurstuecke { get; set; }
        bool Gruppe1_UmringAlsLinie { get; set; }
        bool Gruppe1_FlurAlsFläche { get; set; }
        bool Gruppe1_AttribGemFlur { get; set; }
        bool Gruppe1_AttribFläche { get; set; }
        bool Gruppe1_AttribLinkZuHtml { get; set; }
        bool Gruppe1_AttribALKISid { get; set; }
        bool Gruppe2_Eigentümerangaben { get; set; }
        bool Gruppe2_BlattnummerAlsFläche { get; set; }
        bool Gruppe2_AttribAusgewEigentümer { get; set; }
        bool Gruppe2_AttribAlleEigentümer { get; set; }
        bool Gruppe2_AttribDazuAnschriften { get; set; }
        bool Gruppe3_Gebaeude { get; set; }
        bool Gruppe4_TatsNutzungen { get; set; }
        bool Gruppe5_Bauwerke { get; set; }
        bool Gruppe6_Relief { get; set; }
        bool Gruppe7_GesFestlegungen { get; set; }
        bool Gruppe9_Migrationsobjekte { get; set; }

        // Themenauswahl
        bool ThemaFlurkarte { get; set; }
        bool ThemaLageplan { get; set; }
        bool Abgabe { get; set; }
        bool AutomAppStart { get; set; }

        //Punktdateientyp-Liste
        List<string> PunktDateitypen { get; set; }
        /// <summary>
        /// The separate file-type flags sit beside the PunktDateitypen list, and nothing here keeps
        /// the flags and the list in agreement.
        /// </summary>
        bool PunktdateiNrwTxt { get; set; }
        bool PunktdateiNrwCsv { get; set; }
        bool PunktdateiGsi16 { get; set; }
        bool PunktdateiEinfach { get; set; }
        bool PunktdateiLiPuLi { get; set; }
        bool PunktdateiAlkis { get; set; }
        bool PunktdateiGEOmobile { get; set; }

        /// <summary>
        /// Follows the same pattern as the point file types: a list plus separate flags that are
        /// not tied to it.
        /// </summary>
        List<string> EigentümerDateitypen { get; set; }
        bool AusgabeMitNutzungsarten { get; set; }
        bool EigentümerHtml { get; set; }
        bool EigentümerHtmlMiniGis { get; set; }
        bool EigentümerText { get; set; }
        bool EigentümerTabelle { get; set; }
        bool EigentümerHausnummern { get; set; }
        bool EigentümerStruct { get; set; }

        bool VorgabeDateinamen { get; set; }
        bool Reservierungen { get; set; }

        bool Signaturen { get; set; }

        string StatusLabel1 { get; set; }
        string StatusLabel2 { get; set; }
        string DateiNameOhneEndung { get; set; }
    }
}
