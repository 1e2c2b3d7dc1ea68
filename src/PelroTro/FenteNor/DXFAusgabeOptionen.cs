/*
 * Holds the options for a DXF export as a bindable view model, and persists the user's choices
 * with XmlSerializer. Public read/write settings without [XmlIgnore] are saved; the many
 * ...Enabled and ...Visible flags are marked [XmlIgnore] and only drive which controls the UI
 * allows. Most setters go through ObservableObject.Set and, when the value really changed, push
 * dependent flags. Examples are the transformation switches, the DXF version boxes, the
 * Flurkarte/Lageplan themes and the read filters. _EnableGruppenCheckboxes works out the
 * object-group flags from the object tree in ObjektMengen and the chosen theme. GetOptionslist
 * turns the current choices into readable lines.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using System.Collections.Specialized;
using MelreRa;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// ObservableObject.Set stores the value and raises PropertyChanged only when the new value
    /// differs, and it returns true in that case. Most setters here run their side effects only on
    /// that true result, so assigning an unchanged value triggers nothing. XmlSerializer writes
    /// values back through these same public setters, so loading a saved file replays the side
    /// effects.
    /// </summary>
    [Serializable]
    public class DXFAusgabeOptionen : ObservableObject, IGCR_NAS_AusgabeViewModel, IDXFAusgabeOptionen
    {
        /// <summary>
        /// With XmlElement on a list, XmlSerializer writes each item as its own repeated element
        /// named after the property, with no wrapping element. The constructor creates all these
        /// lists, so they are non-null unless a caller assigns null.
        /// </summary>
        [XmlElement(typeof(string))]
        public List<string> Objektarten { get; set; }

        [XmlElement(typeof(string))]
        public List<string> Koordinatensysteme { get; set; }

        [XmlElement(typeof(string))]
        public List<string> Modelle { get; set; }

        protected string _StandardKoordinatenSystem;
        public string StandardKoordinatenSystem
        {
            get { return _StandardKoordinatenSystem; }
            set { Set(ref _StandardKoordinatenSystem, value); }
        }

        /// <summary>
        /// Kept as text, not a number. Initialize sets it to "32". GetOptionslist prints it only
        /// when SollenZiffernVorRechtswert is true, and calls ToString on it there, so it must not
        /// be null at that point.
        /// </summary>
        protected string _ZiffernVorRechtswert;
        public string ZiffernVorRechtswert
        {
            get { return _ZiffernVorRechtswert; }
            set { Set(ref _ZiffernVorRechtswert, value); }
        }

        protected bool _SollenZiffernVorRechtswert;
        public bool SollenZiffernVorRechtswert
        {
            get { return _SollenZiffernVorRechtswert; }
            set { Set(ref _SollenZiffernVorRechtswert, value); }
        }

        protected bool _KoordinatenTransformation;
        public bool KoordinatenTransformation
        {
            get { return _KoordinatenTransformation; }
            // Turning the transformation on or off switches the sub-options with it, but only on a
            // real change. The other-system option additionally needs at least one checked
            // coordinate system.
            set
            {
                if (Set(ref _KoordinatenTransformation, value))
                {
                    HerausrechnenEnabled = value;
                    IndivMassstabEnabled = value;
                    VerschiebenAufNullEnabled = value;
                    // Example: value true with _CheckedKoordinatensysteme 2 enables the
                    // other-system option; value true with 0, or any false value, disables it.
                    if (value == true && _CheckedKoordinatensysteme > 0)
                    {
                        AufAnderesSystemEnabled = value;
                    }
                    else
                    {
                        AufAnderesSystemEnabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Number of coordinate systems currently checked in the UI. Changing it re-runs the rule
        /// that ties the other-system option to this count.
        /// </summary>
        protected int _CheckedKoordinatensysteme;
        public int CheckedKoordinatensysteme
        {
            get { return _CheckedKoordinatensysteme; }
            set
            {
                if (Set(ref _CheckedKoordinatensysteme, value))
                {
                    BerücksichtigeAnzahlGewählterKoordinatensysteme();
                }
            }
        }

        /// <summary>
        /// Keeps the other-system option consistent with the count. Above zero, it is enabled only
        /// if the transformation is on; at zero, it is disabled and cleared together with its
        /// parameter option. When the count is above zero and the transformation is off, nothing is
        /// touched, so the previous enabled state stays.
        /// </summary>
        private void BerücksichtigeAnzahlGewählterKoordinatensysteme()
        {
            if (_CheckedKoordinatensysteme > 0)
            {
                if (_KoordinatenTransformation)
                {
                    AufAnderesSystemEnabled = true;
                }
            }
            else
            {
                // Clearing AufAnderesSystem through its setter also sets
                // TransformationsRechneParameterEnabled to false; the explicit line after it
                // repeats that.
                AufAnderesSystemEnabled = false;
                AufAnderesSystem = false;
                TransformationsRechneParameterEnabled = false;
            }
        }

        /// <summary>
        /// Initial text only. The constructor and InitText both overwrite it with the longer label.
        /// </summary>
        protected string _VerschiebenAufNullText = "Null";

        protected bool _VerschiebenAufNull;
        public bool VerschiebenAufNull
        {
            get { return _VerschiebenAufNull; }
            set { Set(ref _VerschiebenAufNull, value); }
        }

        public string VerschiebenAufNullText
        {
            get { return _VerschiebenAufNullText; }
            set { Set(ref _VerschiebenAufNullText, value); }
        }

        protected bool _InUncheckTransformationsMöglichkeiten;

        private void UncheckTransformationsMöglichkeiten()
        {
        }

        protected bool _AufAnderesSystem;
        public bool AufAnderesSystem
        {
            get { return _AufAnderesSystem; }
            // This setter does not use Set. It accepts true only while at least one coordinate
            // system is checked; otherwise it stores false. Example: with
            // CheckedKoordinatensysteme 0, assigning true changes a stored false into false again,
            // so nothing visible changes apart from the notifications below.
            set
            {
                if (_AufAnderesSystem != value)
                {
                    if (value == true && this.CheckedKoordinatensysteme > 0)
                    {
                        _AufAnderesSystem = value;
                        TransformationsRechneParameterEnabled = value;
                    }
                    else
                    {
                        _AufAnderesSystem = false;
                        TransformationsRechneParameterEnabled = false;
                    }
                    // The field is written directly instead of through Set, so the change
                    // notification has to be raised by hand. The parameter flag is announced too,
                    // because it was changed in the same step.
                    RaisePropertyChanged("AufAnderesSystem");
                    RaisePropertyChanged("TransformationsRechneParameterEnabled");
                }
            }
        }

        protected bool _MaßstabHerausrechnen;
        public bool MaßstabHerausrechnen
        {
            get { return _MaßstabHerausrechnen; }
            set { Set(ref _MaßstabHerausrechnen, value); }
        }

        protected bool _IndividuellerMaßstab;
        public bool IndividuellerMaßstab
        {
            get { return _IndividuellerMaßstab; }
            set { Set(ref _IndividuellerMaßstab, value); }
        }

        protected string _AnderesSystem;
        public string AnderesSystem
        {
            get { return _AnderesSystem; }
            set
            {
                if (Set(ref _AnderesSystem, value))
                {
                    UncheckTransformationsMöglichkeiten();
                }
            }
        }
        /// <summary>
        /// Only printed by GetOptionslist, and only while both KoordinatenTransformation and
        /// AufAnderesSystem are true.
        /// </summary>
        protected double _FaktorRestklaffenverteilung;
        public double FaktorRestklaffenverteilung
        {
            get { return _FaktorRestklaffenverteilung; }
            set { Set(ref _FaktorRestklaffenverteilung, value); }
        }

        /// <summary>
        /// True as soon as any of the four AutoCAD version flags is set. It is get-only, so
        /// XmlSerializer does not save it, and it raises no notification of its own. Views learn of
        /// a change through DxfOptionenEnabled, which each version setter recomputes.
        /// </summary>
        public bool DXFSchreiben
        {
            get
            {
                return (_ACADR12 || _ACAD2000 || _ACAD2007 || _ACAD2010);
            }

        }
        protected bool _ACADR12;
        public bool ACADR12
        {
            get { return _ACADR12; }
            set
            {
                // Example: if ACAD2007 is the only flag set and it is cleared, DXFSchreiben
                // becomes false and the DXF option block is disabled. Setting any one flag true
                // enables the block again.
                if (Set(ref _ACADR12, value))
                {
                    DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }
        protected bool _ACAD2000;
        public bool ACAD2000
        {
            get { return _ACAD2000; }
            set
            {
                if (Set(ref _ACAD2000, value))
                {
                    DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }
        protected bool _ACAD2007;
        public bool ACAD2007
        {
            get { return _ACAD2007; }
            set
            {
                if (Set(ref _ACAD2007, value))
                {
                    DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }
        protected bool _ACAD2010;
        public bool ACAD2010
        {
            get { return _ACAD2010; }
            set
            {
                if (Set(ref _ACAD2010, value))
                {
                    DxfOptionenEnabled = DXFSchreiben;
                }
            }
        }

        /// <summary>
        /// Initialize appends 2007 each time it runs, so repeated calls leave repeated entries in
        /// the list.
        /// </summary>
        public List<int> AutoCADVersionen { get; set; }

        protected int _AutoCADVersion;
        public int AutoCADVersion
        {
            get { return _AutoCADVersion; }
            set { Set(ref _AutoCADVersion, value); }
        }

        protected bool _AlleDXFVersionen;
        public bool AlleDXFVersionen
        {
            get { return _AlleDXFVersionen; }
            set { Set(ref _AlleDXFVersionen, value); }
        }

        protected string _KartenMaßstab;
        public string KartenMaßstab
        {
            get { return _KartenMaßstab; }
            set { Set(ref _KartenMaßstab, value); }
        }

        /// <summary>
        /// Printed by GetOptionslist when set. Its control is switched by MarkierePasspunktEnabled
        /// in DisableMaske and EnableMaske.
        /// </summary>
        protected bool _MarkierePasspunkte;
        public bool MarkierePasspunkte
        {
            get { return _MarkierePasspunkte; }
            set { Set(ref _MarkierePasspunkte, value); }
        }

        protected bool _AusgabeNachDarstellungpriorität;
        public bool AusgabeNachDarstellungpriorität
        {
            get { return _AusgabeNachDarstellungpriorität; }
            set { Set(ref _AusgabeNachDarstellungpriorität, value); }
        }

        private bool _VereinfachteLayerstruktur;
        public bool VereinfachteLayerstruktur
        {
            get { return _VereinfachteLayerstruktur; }
            set
            {
                if (Set(ref _VereinfachteLayerstruktur, value))
                {
                }
            }
        }

        private bool _MitGitterkreuzen;
        public bool MitGitterkreuzen
        {
            get { return _MitGitterkreuzen; }
            set
            {
                if (Set(ref _MitGitterkreuzen, value))
                {
                }
            }
        }
        protected bool _StarteAutoCAD;
        public bool StarteAutoCAD
        {
            get { return _StarteAutoCAD; }
            set { Set(ref _StarteAutoCAD, value); }
        }

        protected bool _Vermessungspunkte;
        public bool Vermessungspunkte
        {
            get { return _Vermessungspunkte; }
            set
            {
                if (Set(ref _Vermessungspunkte, value))
                {
                    // The sub-options follow the checkbox only while SchreibeDXFEnabled is true.
                    // Otherwise their enabled flags keep whatever value they had.
                    if (SchreibeDXFEnabled == true)
                    {
                        NurPunkteMitKartendarstellungEnabled = value;
                        MitPunktNummernEnabled = value;
                        ZusatzVermPunkteEnabled = value;
                    }
                }
            }
        }

        protected bool _NurPunkteMitKartendarstellung;
        public bool NurPunkteMitKartendarstellung
        {
            get { return _NurPunkteMitKartendarstellung; }
            set { Set(ref _NurPunkteMitKartendarstellung, value); }
        }

        protected bool _MitPunktNummern;
        public bool MitPunktNummern
        {
            get { return _MitPunktNummern; }
            set { Set(ref _MitPunktNummern, value); }
        }

        protected bool _ZusatzInfosVermessungspunkte;
        public bool ZusatzInfosVermessungspunkte
        {
            get { return _ZusatzInfosVermessungspunkte; }
            set { Set(ref _ZusatzInfosVermessungspunkte, value); }
        }

        protected bool _Gruppe1_Flurstuecke;
        public bool Gruppe1_Flurstuecke
        {
            get { return _Gruppe1_Flurstuecke; }
            set
            {
                if (Set(ref _Gruppe1_Flurstuecke, value))
                {
                    // Same pattern as for the survey points: the Flurstück sub-options follow this
                    // checkbox only while SchreibeDXFEnabled is true.
                    if (SchreibeDXFEnabled == true)
                    {
                        Gruppe1_FlurAlsFlächeEnabled = value;
                        Gruppe1_UmringAlsLinieEnabled = value;
                        Gruppe1_AttributeEnabled = value;
                    }
                }
            }
        }
        protected bool _Gruppe1_FlurAlsFläche;
        public bool Gruppe1_FlurAlsFläche
        {
            get { return _Gruppe1_FlurAlsFläche; }
            set { Set(ref _Gruppe1_FlurAlsFläche, value); }
        }
        protected bool _Gruppe1_UmringAlsLinie;
        public bool Gruppe1_UmringAlsLinie
        {
            get { return _Gruppe1_UmringAlsLinie; }
            set { Set(ref _Gruppe1_UmringAlsLinie, value); }
        }

        private bool _Gruppe1_AttribGemFlur;
        public bool Gruppe1_AttribGemFlur
        {
            get { return _Gruppe1_AttribGemFlur; }
            set
            {
                if (Set(ref _Gruppe1_AttribGemFlur, value))
                {
                }
            }
        }

        private bool _Gruppe1_AttribFläche;
        public bool Gruppe1_AttribFläche
        {
            get { return _Gruppe1_AttribFläche; }
            set
            {
                if (Set(ref _Gruppe1_AttribFläche, value))
                {
                }
            }
        }

        private bool _Gruppe1_AttribLinkZuHtml;
        public bool Gruppe1_AttribLinkZuHtml
        {
            get { return _Gruppe1_AttribLinkZuHtml; }
            set
            {
                if (Set(ref _Gruppe1_AttribLinkZuHtml, value))
                {
                }
            }
        }

        private bool _Gruppe1_AttribALKISid;
        public bool Gruppe1_AttribALKISid
        {
            get { return _Gruppe1_AttribALKISid; }
            set
            {
                if (Set(ref _Gruppe1_AttribALKISid, value))
                {
                }
            }
        }

        protected bool _Gruppe2_Eigentümerangaben;
        public bool Gruppe2_Eigentümerangaben
        {
            get { return _Gruppe2_Eigentümerangaben; }
            set
            {
                if (Set(ref _Gruppe2_Eigentümerangaben, value))
                {
                    // The owner sub-options follow the checkbox only while SchreibeDXFEnabled is
                    // true; Gruppe2_AttribAusgewEigentümer and its siblings have no enabled flag
                    // of their own here.
                    if (SchreibeDXFEnabled == true)
                    {
                        Gruppe2_BlattnummerAlsFlächeEnabled = value;
                        Gruppe2_ZusatzAttributeEnabled = value;
                    }
                }
            }
        }
        protected bool _Gruppe2_BlattnummerAlsFläche;
        public bool Gruppe2_BlattnummerAlsFläche
        {
            get { return _Gruppe2_BlattnummerAlsFläche; }
            set { Set(ref _Gruppe2_BlattnummerAlsFläche, value); }
        }

        private bool _Gruppe2_AttribAusgewEigentümer;
        public bool Gruppe2_AttribAusgewEigentümer
        {
            get { return _Gruppe2_AttribAusgewEigentümer; }
            set
            {
                if (Set(ref _Gruppe2_AttribAusgewEigentümer, value))
                {
                }
            }
        }

        private bool _Gruppe2_AttribAlleEigentümer;
        public bool Gruppe2_AttribAlleEigentümer
        {
            get { return _Gruppe2_AttribAlleEigentümer; }
            set
            {
                if (Set(ref _Gruppe2_AttribAlleEigentümer, value))
                {
                }
            }
        }

        private bool _Gruppe2_AttribDazuAnschriften;
        public bool Gruppe2_AttribDazuAnschriften
        {
            get { return _Gruppe2_AttribDazuAnschriften; }
            set
            {
                if (Set(ref _Gruppe2_AttribDazuAnschriften, value))
                {
                }
            }
        }

        /// <summary>
        /// Groups 3 to 9 (there is no group 8) are plain stored flags. Whether their checkboxes are
        /// usable is decided by _EnableGruppenCheckboxes and SetzeObjektbereichEnabledWgFilter.
        /// </summary>
        protected bool _Gruppe3_Gebaeude;
        public bool Gruppe3_Gebaeude
        {
            get { return _Gruppe3_Gebaeude; }
            set { Set(ref _Gruppe3_Gebaeude, value); }
        }
        protected bool _Gruppe4_TatsNutzungen;
        public bool Gruppe4_TatsNutzungen
        {
            get { return _Gruppe4_TatsNutzungen; }
            set { Set(ref _Gruppe4_TatsNutzungen, value); }
        }
        protected bool _Gruppe5_Bauwerke;
        public bool Gruppe5_Bauwerke
        {
            get { return _Gruppe5_Bauwerke; }
            set { Set(ref _Gruppe5_Bauwerke, value); }
        }
        protected bool _Gruppe6_Relief;
        public bool Gruppe6_Relief
        {
            get { return _Gruppe6_Relief; }
            set { Set(ref _Gruppe6_Relief, value); }
        }
        protected bool _Gruppe7_GesFestlegungen;
        public bool Gruppe7_GesFestlegungen
        {
            get { return _Gruppe7_GesFestlegungen; }
            set { Set(ref _Gruppe7_GesFestlegungen, value); }
        }
        protected bool _Gruppe9_Migrationsobjekte;
        public bool Gruppe9_Migrationsobjekte
        {
            get { return _Gruppe9_Migrationsobjekte; }
            set { Set(ref _Gruppe9_Migrationsobjekte, value); }
        }

        protected bool _ThemaFlurkarte;
        public bool ThemaFlurkarte
        {
            get { return _ThemaFlurkarte; }
            set
            {
                if (Set(ref _ThemaFlurkarte, value))
                {
                    // The two themes exclude each other. Set stores the field before this branch
                    // runs, so when ThemaLageplan is then cleared, its own setter sees
                    // ThemaFlurkarte already true and does not re-enable the groups. The group
                    // recalculation then runs with the theme in place and leaves all group flags
                    // disabled.
                    if (_ThemaFlurkarte == true)
                    {
                        ThemaLageplan = false;
                        _EnableGruppenCheckboxes(false);
                    }
                    else
                    {
                        // Groups are recalculated only when neither theme remains selected. Their
                        // usability then depends on the object tree in ObjektMengen.
                        if (ThemaLageplan == false)
                        {
                            _EnableGruppenCheckboxes(true);
                        }
                    }
                }
            }
        }
        protected bool _ThemaLageplan;
        public bool ThemaLageplan
        {
            get { return _ThemaLageplan; }
            set
            {
                // Mirror of ThemaFlurkarte: choosing the Lageplan theme clears the Flurkarte
                // theme, and the groups come back only when both are off.
                if (Set(ref _ThemaLageplan, value))
                {
                    if (_ThemaLageplan == true)
                    {
                        ThemaFlurkarte = false;
                        _EnableGruppenCheckboxes(false);
                    }
                    else
                    {
                        if (ThemaFlurkarte == false)
                        {
                            _EnableGruppenCheckboxes(true);
                        }
                    }
                }
            }
        }

        protected bool _Abgabe;
        public bool Abgabe
        {
            get { return _Abgabe; }
            set
            {
                if (Set(ref _Abgabe, value))
                {
                    // Choosing Abgabe forces a fixed profile: the Flurkarte theme, all four
                    // AutoCAD versions and the scale "1000". Because each of these goes through
                    // its own setter, the Lageplan theme is cleared, the groups are disabled and
                    // DxfOptionenEnabled turns true.
                    if (value == true)
                    {
                        ThemaFlurkarte = true;
                        ACADR12 = true;
                        ACAD2000 = true;
                        ACAD2007 = true;
                        ACAD2010 = true;
                        KartenMaßstab = "1000";
                    }
                    else
                    {
                        // Clearing Abgabe only drops the Flurkarte theme. The version flags and
                        // the scale keep the values Abgabe set.
                        ThemaFlurkarte = false;
                    }
                }
            }
        }

        protected bool _PunktdateiAlkis;
        public bool PunktdateiAlkis
        {
            get { return _PunktdateiAlkis; }
            set { Set(ref _PunktdateiAlkis, value); }
        }
        public List<string> PunktDateitypen { get; set; }

        protected bool _PunktdateiLiPuLi;
        public bool PunktdateiLiPuLi
        {
            get { return _PunktdateiLiPuLi; }
            set { Set(ref _PunktdateiLiPuLi, value); }
        }

        protected bool _PunktdateiNrwCsv;
        public bool PunktdateiNrwCsv
        {
            get { return _PunktdateiNrwCsv; }
            set { Set(ref _PunktdateiNrwCsv, value); }
        }

        protected bool _PunktdateiNrwTxt;
        public bool PunktdateiNrwTxt
        {
            get { return _PunktdateiNrwTxt; }
            set { Set(ref _PunktdateiNrwTxt, value); }
        }

        protected bool _PunktdateiGsi16;
        public bool PunktdateiGsi16
        {
            get { return _PunktdateiGsi16; }
            set { Set(ref _PunktdateiGsi16, value); }
        }
        protected bool _PunktdateiGEOmobile;
        public bool PunktdateiGEOmobile
        {
            get { return _PunktdateiGEOmobile; }
            set { Set(ref _PunktdateiGEOmobile, value); }
        }
        protected bool _PunktdateiEinfach;
        public bool PunktdateiEinfach
        {
            get { return _PunktdateiEinfach; }
            set { Set(ref _PunktdateiEinfach, value); }
        }

        /// <summary>
        /// Switched off by DisableMaske and on again by EnableMaske; no other code here changes it.
        /// </summary>
        protected bool _PunktdateiEnabled;
        public bool PunktdateiEnabled
        {
            get { return _PunktdateiEnabled; }
            set { Set(ref _PunktdateiEnabled, value); }
        }


        public List<string> EigentümerDateitypen { get; set; }

        protected bool _EigentümerHtml;
        public bool EigentümerHtml
        {
            get { return _EigentümerHtml; }
            set { Set(ref _EigentümerHtml, value); }
        }
        protected bool _AusgabeMitNutzungsarten;
        public bool AusgabeMitNutzungsarten
        {
            get { return _AusgabeMitNutzungsarten; }
            set { Set(ref _AusgabeMitNutzungsarten, value); }
        }
        protected bool _EigentümerTabelle;
        public bool EigentümerTabelle
        {
            get { return _EigentümerTabelle; }
            set { Set(ref _EigentümerTabelle, value); }
        }
        protected bool _EigentümerHtmlMiniGis;
        public bool EigentümerHtmlMiniGis
        {
            get { return _EigentümerHtmlMiniGis; }
            set { Set(ref _EigentümerHtmlMiniGis, value); }
        }
        protected bool _EigentümerText;
        public bool EigentümerText
        {
            get { return _EigentümerText; }
            set { Set(ref _EigentümerText, value); }
        }
        protected bool _EigentümerHausnummern;
        public bool EigentümerHausnummern
        {
            get { return _EigentümerHausnummern; }
            set { Set(ref _EigentümerHausnummern, value); }
        }
        protected bool _EigentümerStruct;
        public bool EigentümerStruct
        {
            get { return _EigentümerStruct; }
            set { Set(ref _EigentümerStruct, value); }
        }

        /// <summary>
        /// Set to false by DisableMaske; EnableMaske does not change it.
        /// </summary>
        protected bool _EigentümerEnabled;
        public bool EigentümerEnabled
        {
            get { return _EigentümerEnabled; }
            set { Set(ref _EigentümerEnabled, value); }
        }

        protected bool _FlurstückeEnabled;
        public bool FlurstückeEnabled
        {
            get { return _FlurstückeEnabled; }
            set { Set(ref _FlurstückeEnabled, value); }
        }

        protected bool _Hinzu;
        public bool Hinzu
        {
            get { return _Hinzu; }
            set { Set(ref _Hinzu, value); }
        }

        /// <summary>
        /// Has no side effects of its own, but is read by SetzeObjektbereichEnabledWgFilter and by
        /// the Signaturen setter. Set it before those run, since they use its value at call time.
        /// </summary>
        protected bool _HatBestandsdaten;
        public bool HatBestandsdaten
        {
            get { return _HatBestandsdaten; }
            set { Set(ref _HatBestandsdaten, value); }
        }

        private bool _MitEinlesefilter;
        public bool MitEinlesefilter
        {
            get { return _MitEinlesefilter; }
            set
            {
                // The master switch and the three filter variants all re-run the same
                // recalculation, so their order of assignment does not affect the final flags.
                if (Set(ref _MitEinlesefilter, value))
                {
                    SetzeObjektbereichEnabledWgFilter();
                }
            }
        }

        private bool _MitEinleseFilterNachInhalt;
        public bool MitEinleseFilterNachInhalt
        {
            get { return _MitEinleseFilterNachInhalt; }
            set
            {
                if (Set(ref _MitEinleseFilterNachInhalt, value))
                {
                    SetzeObjektbereichEnabledWgFilter();
                }
            }
        }

        private bool _MitEinleseFilterFenster;
        public bool MitEinleseFilterFenster
        {
            get { return _MitEinleseFilterFenster; }
            set
            {
                if (Set(ref _MitEinleseFilterFenster, value))
                {
                    SetzeObjektbereichEnabledWgFilter();
                }
            }
        }

        private bool _MitEinleseFilterPolygon;
        public bool MitEinleseFilterPolygon
        {
            get { return _MitEinleseFilterPolygon; }
            set
            {
                if (Set(ref _MitEinleseFilterPolygon, value))
                {
                    SetzeObjektbereichEnabledWgFilter();
                }
            }
        }
        /// <summary>
        /// Decides which controls are usable from the read filter settings. The group checkboxes
        /// need a content filter or existing stock data. The window fields need the window filter,
        /// and the polygon reader needs the polygon filter; each of these also needs the master
        /// switch.
        /// </summary>
        private void SetzeObjektbereichEnabledWgFilter()
        {
            // With stock data, the tree-based group calculation runs first. The flat check below
            // then overwrites the group flags, but the sub-option flags it cleared stay cleared
            // unless a group setter cascades.
            if (_HatBestandsdaten)
            {
                _EnableGruppenCheckboxes();
            }

            // Example: MitEinlesefilter true, NachInhalt false, HatBestandsdaten false gives
            // false, and every group is disabled. The same settings with HatBestandsdaten true
            // give true, regardless of the filter.
            bool check = (_MitEinlesefilter && _MitEinleseFilterNachInhalt) || _HatBestandsdaten;
            VermessungspunkteEnabled = check;
            Gruppe1Enabled = check;
            Gruppe2Enabled = check;
            Gruppe3Enabled = check;
            Gruppe4Enabled = check;
            Gruppe5Enabled = check;
            Gruppe6Enabled = check;
            Gruppe7Enabled = check;
            Gruppe9Enabled = check;

            // The four window fields are enabled only while both the master switch and the window
            // filter are on.
            check = _MitEinlesefilter && _MitEinleseFilterFenster;
            LinksEnabled = check;
            BreiteEnabled = check;
            UntenEnabled = check;
            HöheEnabled = check;

            check = _MitEinlesefilter && _MitEinleseFilterPolygon;
            LesePolygonEnabled = check;
        }

        private bool _LinksEnabled;
        public bool LinksEnabled
        {
            get { return _LinksEnabled; }
            set
            {
                if (Set(ref _LinksEnabled, value))
                {
                }
            }
        }

        private bool _BreiteEnabled;
        public bool BreiteEnabled
        {
            get { return _BreiteEnabled; }
            set
            {
                if (Set(ref _BreiteEnabled, value))
                {

                }
            }
        }

        private bool _UntenEnabled;
        public bool UntenEnabled
        {
            get { return _UntenEnabled; }
            set
            {
                if (Set(ref _UntenEnabled, value))
                {

                }
            }
        }

        private bool _HöheEnabled;
        public bool HöheEnabled
        {
            get { return _HöheEnabled; }
            set
            {
                if (Set(ref _HöheEnabled, value))
                {

                }
            }
        }

        private bool _LesePolygonEnabled;
        public bool LesePolygonEnabled
        {
            get { return _LesePolygonEnabled; }
            set
            {
                if (Set(ref _LesePolygonEnabled, value))
                {

                }
            }
        }

        /// <summary>
        /// Left edge of the read window. Unlike Breite and Höhe it is stored unrounded.
        /// </summary>
        private double _Links;
        public double Links
        {
            get { return _Links; }
            set
            {
                if (Set(ref _Links, value))
                {
                }
            }
        }

        private double _Breite;
        public double Breite
        {
            get { return _Breite; }
            set
            {
                // Math.Round with no mode rounds halves to the nearest even number: 1000.4 becomes
                // 1000, 1000.5 becomes 1000 and 1001.5 becomes 1002.
                value = Math.Round(value, 0);

                if (Set(ref _Breite, value))
                {
                }
            }
        }

        private double _Unten;
        public double Unten
        {
            get { return _Unten; }
            set
            {
                if (Set(ref _Unten, value))
                {
                }
            }
        }

        private double _Höhe;
        public double Höhe
        {
            get { return _Höhe; }
            set
            {
                // Same even-rounding rule as Breite, applied before Set compares the values.
                value = Math.Round(value, 0);
                if (Set(ref _Höhe, value))
                {
                }
            }
        }

        /// <summary>
        /// Read-filter polygons, keyed by name; not saved to XML. Assigning a list replaces the
        /// read window with a box around all the polygons.
        /// </summary>
        private FilterPolygonList _Polygons;
        [XmlIgnore]
        public FilterPolygonList Polygons
        {
            get { return _Polygons; }
            set
            {
                // Compared by reference, so assigning the same list object again does nothing,
                // even if its contents have changed.
                if (_Polygons != value)
                {
                    _Polygons = value;
                    // A null or empty list is stored, but leaves the window and the filter flags
                    // as they were.
                    if (_Polygons != null && _Polygons.Count > 0)
                    {
                        // bb is extended with every polygon's bounding box, and its lower-left and
                        // upper-right corners then give the window.
                        ISimpleBoundingBox bb = new SimpleBoundingBox();
                        foreach (var item in _Polygons)
                        {
                            bb.Extend(item.Value.BoundingBox);
                        }

                        // Margins are uneven because Breite is measured from the already shifted
                        // Links. Example: Rechts from 312100 to 312500 gives Links 312090 and
                        // Breite 312500 - 312090 + 20 = 430, so the window ends at 312520: 10
                        // units of margin on the left, 20 on the right. Unten and Höhe follow the
                        // same rule.
                        this.Links = bb.LowerLeftCorner.Rechts - 10;
                        this.Unten = bb.LowerLeftCorner.Hoch - 10;
                        this.Breite = bb.UpperRightCorner.Rechts - Links + 20;
                        this.Höhe = bb.UpperRightCorner.Hoch - Unten + 20;
                        // Switching the window filter on runs SetzeObjektbereichEnabledWgFilter.
                        // The window fields become enabled only if MitEinlesefilter is already
                        // true.
                        MitEinleseFilterFenster = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the polygon stored under the key "Umring". If there is none, it returns the
        /// first entry. It returns null when no list is set or the list is empty.
        /// </summary>
        public ISimplePolygon GetUmring()
        {
            ISimplePolygon result = null;
            bool hasUmring = false;
            if (_Polygons != null)
            {
                foreach (var poly in _Polygons)
                {
                    // The key match is an exact, case-sensitive string comparison, and the first
                    // match wins.
                    if (poly.Key == "Umring")
                    {
                        result = poly.Value;
                        hasUmring = true;
                        break;
                    }
                }

                if (!hasUmring)
                {
                    if (this.Polygons.Count > 0)
                    {
                        result = _Polygons[0].Value;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// XmlSerializer needs this parameterless constructor. It creates the lists and a default
        /// 1000 x 1000 read window, so a freshly built or deserialized object never starts with
        /// null lists.
        /// </summary>
        public DXFAusgabeOptionen()
        {
            Objektarten = new List<string>();
            Modelle = new List<string>();
            Koordinatensysteme = new List<string>();
            AutoCADVersionen = new List<int>();
            PunktDateitypen = new List<string>();
            EigentümerDateitypen = new List<string>();
            // Setting Breite and Höhe here already goes through their rounding setters; the values
            // are whole numbers, so they stay unchanged.
            Links = 312000;
            Breite = 1000;
            Unten = 5654000;
            Höhe = 1000;
            VerschiebenAufNullText = "Verschieben auf Null";
        }

        /// <summary>
        /// Loads factory defaults: scale 250, survey points with map display and numbers,
        /// Flurstücke as outlines, groups 3, 4 and 9, and AutoCAD 2007. It does not reset options
        /// it leaves out, and each call appends another 2007 to AutoCADVersionen.
        /// </summary>
        void IDXFAusgabeOptionen.Initialize()
        {
            HatBestandsdaten = false;

            KartenMaßstab = "250";

            ZiffernVorRechtswert = "32";
            SollenZiffernVorRechtswert = false;

            // The cascade to the point sub-options happens only if SchreibeDXFEnabled is already
            // true at this moment.
            Vermessungspunkte = true;
            NurPunkteMitKartendarstellung = true;
            MitPunktNummern = true;

            Gruppe1_Flurstuecke = true;
            Gruppe1_FlurAlsFläche = false;

            Gruppe3_Gebaeude = true;
            Gruppe4_TatsNutzungen = true;
            Gruppe9_Migrationsobjekte = true;

            // Through its setter this also makes DXFSchreiben true and enables the DXF option
            // block.
            ACAD2007 = true;
            VereinfachteLayerstruktur = false;

            AutoCADVersionen.Add(2007);
        }

        /// <summary>
        /// Locks the mask while an export runs. Almost every control is disabled, but
        /// DxfOptionenEnabled and SchreibeDXFEnabled are set to true.
        /// </summary>
        void IGCR_NAS_AusgabeViewModel.DisableMaske()
        {
            HinzuEnabled = false;
            ModelleEnabled = false;
            ObjektartenEnabled = false;
            KoordinatensystemeEnabled = false;
            MasstabEnabled = false;

            KoordinatenTransformationEnabled = false;
            AdditionZumRechtswertEnabled = false;
            AddiereRechtswertFixEnabled = false;

            DxfOptionenEnabled = true;
            ACAD_SimpleEnabled = false;
            ACAD2000Enabled = false;
            ACAD2007Enabled = false;
            ACAD2010Enabled = false;

            MasstabEnabled = false;
            MarkierePasspunktEnabled = false;
            AufteilenNachPrioritaetEnabled = false;
            StarteAutoCADEnabled = false;

            // If Vermessungspunkte is checked, this setter already clears the three point
            // sub-options; the explicit lines below cover the case where it is not checked.
            VermessungspunkteEnabled = false;
            NurPunkteMitKartendarstellungEnabled = false;
            MitPunktNummernEnabled = false;
            ZusatzVermPunkteEnabled = false;

            PunktdateiEnabled = false;

            FlurstückeEnabled = false;

            EigentümerEnabled = false;

            SchreibeDXFEnabled = true;
        }

        /// <summary>
        /// Unlocks the mask again. The coordinate-system count is reset to 0, which turns off the
        /// other-system option if the count was above zero. The object groups are recalculated at
        /// the end.
        /// </summary>
        void IGCR_NAS_AusgabeViewModel.EnableMaske()
        {
            HinzuEnabled = true;
            ModelleEnabled = true;
            KoordinatensystemeEnabled = true;
            ObjektartenEnabled = true;

            // Going through the property runs BerücksichtigeAnzahlGewählterKoordinatensysteme only
            // if the count was not already 0.
            CheckedKoordinatensysteme = 0;

            KoordinatenTransformationEnabled = true;
            AdditionZumRechtswertEnabled = true;
            AddiereRechtswertFixEnabled = true;
            SchreibeDXFEnabled = true;

            ACAD_SimpleEnabled = true;
            ACAD2000Enabled = true;
            ACAD2007Enabled = true;
            ACAD2010Enabled = true;

            MasstabEnabled = true;
            MasstabEnabled = true;
            MarkierePasspunktEnabled = true;
            AufteilenNachPrioritaetEnabled = true;
            AufteilenNachPrioritaetEnabled = true;
            StarteAutoCADEnabled = true;

            // The two enables for points and group 2 below are provisional:
            // _EnableGruppenCheckboxes at the end overwrites them with the tree-based result.
            VermessungspunkteEnabled = true;

            Gruppe2Enabled = true;

            FlurkarteEnabled = true;
            LageplanEnabled = true;
            AbgabeEnabled = true;

            PunktdateiEnabled = true;

            FlurstückeEnabled = true;

            // The argument is not read by the called overload, which works out the theme check
            // itself.
            _EnableGruppenCheckboxes(!ThemaFlurkarte && !ThemaLageplan);
        }

        /// <summary>
        /// Interface entry for callers outside the class, for example after ObjektMengen has been
        /// replaced. The passed flag is not used; enablement comes from the themes and the object
        /// tree.
        /// </summary>
        void IGCR_NAS_AusgabeViewModel.EnableGruppenCheckboxes(bool enabled)
        {
            _EnableGruppenCheckboxes();
        }

        /// <summary>
        /// Builds one human-readable line per active option, in a fixed order, ending with the list
        /// of models. Numbers are converted with ToString, so they follow the current culture.
        /// KartenMaßstab and Modelle must not be null here.
        /// </summary>
        public StringCollection GetOptionslist()
        {
            StringCollection resultStringCollection = new StringCollection();
            // The window coordinates are listed only under the master filter switch. The polygon
            // filter line does not depend on it.
            if (MitEinlesefilter)
            {
                resultStringCollection.Add("Mit Einlesefilter");
                resultStringCollection.Add("Links " + Links.ToString());
                resultStringCollection.Add("Breite " + Breite.ToString());
                resultStringCollection.Add("Unten " + Unten.ToString());
                resultStringCollection.Add("Höhe " + Höhe.ToString());
            }

            if (MitEinleseFilterPolygon)
            {
                resultStringCollection.Add("Mit EinlesefilterPolygon");
            }

            if (SollenZiffernVorRechtswert)
            {
                resultStringCollection.Add("Ziffern Vor Rechtswert: " + ZiffernVorRechtswert.ToString());
            }

            // The four transformation sub-options are listed only while the transformation itself
            // is on, even if their own flags are still set.
            if (KoordinatenTransformation)
            {
                if (VerschiebenAufNull)
                {
                    resultStringCollection.Add("Verschieben auf Null");
                }

                if (MaßstabHerausrechnen)
                {
                    resultStringCollection.Add("Maßstab Herausrechnen");
                }

                if (IndividuellerMaßstab)
                {
                    resultStringCollection.Add("Individueller Maßstab");
                }

                if (AufAnderesSystem)
                {
                    resultStringCollection.Add("Auf Anderes System");
                    resultStringCollection.Add("AnderesSystem: " + AnderesSystem);
                    resultStringCollection.Add("CheckedKoordinatensysteme");
                    resultStringCollection.Add("Faktor Restklaffenverteilung: " + FaktorRestklaffenverteilung.ToString());
                }
            }

            if (ACADR12)
            {
                resultStringCollection.Add("ACADR12 (Simpel)");
            }

            if (ACAD2000)
            {
                resultStringCollection.Add("ACAD2000");
            }

            if (ACAD2007)
            {
                resultStringCollection.Add("ACAD2007");
            }

            if (ACAD2010)
            {
                resultStringCollection.Add("ACAD2010");
            }

            // Always printed, whether or not a DXF version is selected. Example: KartenMaßstab
            // "250" gives "Karten-Maßstab 1:250".
            resultStringCollection.Add("Karten-Maßstab 1:" + KartenMaßstab.ToString());

            if (MarkierePasspunkte)
            {
                resultStringCollection.Add("Markiere Passpunkte");
            }

            if (AusgabeNachDarstellungpriorität)
            {
                resultStringCollection.Add("Ausgabe nach Darstellungpriorität");
            }

            if (VereinfachteLayerstruktur)
            {
                resultStringCollection.Add("Vereinfachte Layerstruktur");
            }

            if (MitGitterkreuzen)
            {
                resultStringCollection.Add("Mit Gitterkreuzen");
            }

            // Point sub-options are listed only together with their parent option; the Flurstück
            // and owner blocks below follow the same nesting.
            if (Vermessungspunkte)
            {
                resultStringCollection.Add("Mit Ausgabe der Vermessungspunkte");
                if (NurPunkteMitKartendarstellung)
                {
                    resultStringCollection.Add("Nur Punkte mit Kartendarstellung");
                }
                if (MitPunktNummern)
                {
                    resultStringCollection.Add("Mit PunktNummern");
                }
                if (ZusatzInfosVermessungspunkte)
                {
                    resultStringCollection.Add("Zusatzinfos Vermessungspunkte");
                }
            }

            if (Gruppe1_Flurstuecke)
            {
                resultStringCollection.Add("Flurstuecke");

                if (Gruppe1_UmringAlsLinie)
                {
                    resultStringCollection.Add("UmringAlsLinie");
                }

                if (Gruppe1_FlurAlsFläche)
                {
                    resultStringCollection.Add("FlurAlsFläche");
                };

                if (Gruppe1_AttribGemFlur)
                {
                    resultStringCollection.Add("Attrib Gemarkung Flur");
                };

                if (Gruppe1_AttribFläche)
                {
                    resultStringCollection.Add("Attrib Fläche");
                };

                if (Gruppe1_AttribLinkZuHtml)
                {
                    resultStringCollection.Add("Attrib Link zu Html");
                };

                if (Gruppe1_AttribALKISid)
                {
                    resultStringCollection.Add("Attrib ALKIS id");
                };
            }

            if (Gruppe2_Eigentümerangaben)
            {
                resultStringCollection.Add("Eigentümer");
                if (Gruppe2_BlattnummerAlsFläche)
                {
                    resultStringCollection.Add("Blattnummer als Fläche");
                }

                if (Gruppe2_AttribAusgewEigentümer)
                {
                    resultStringCollection.Add("Attrib Ausgew. Eigentümer");
                };

                if (Gruppe2_AttribAlleEigentümer)
                {
                    resultStringCollection.Add("Attrib Alle Eigentümer");
                };

                if (Gruppe2_AttribDazuAnschriften)
                {
                    resultStringCollection.Add("Attrib Alle Anschriften");
                };
            }

            if (Gruppe3_Gebaeude)
            {
                resultStringCollection.Add("Gebäude");
            }

            if (Gruppe4_TatsNutzungen)
            {
                resultStringCollection.Add("Tats. Nutzungen");
            }

            if (Gruppe5_Bauwerke)
            {
                resultStringCollection.Add("Bauwerke");
            }

            if (Gruppe6_Relief)
            {
                resultStringCollection.Add("Relief");
            }

            if (Gruppe7_GesFestlegungen)
            {
                resultStringCollection.Add("GesFestlegungen");
            }

            if (Gruppe9_Migrationsobjekte)
            {
                resultStringCollection.Add("Migrationsobjekte");
            }

            if (ThemaFlurkarte)
            {
                resultStringCollection.Add("Thema Flurkarte");
            }

            if (ThemaLageplan)
            {
                resultStringCollection.Add("Thema Lageplan");
            }

            if (Abgabe)
            {
                resultStringCollection.Add("Abgabe");
            }

            // The header line is added even when Modelle is empty.
            resultStringCollection.Add("Modelle: ");
            foreach (string item in Modelle)
            {
                resultStringCollection.Add(item);
            }

            return resultStringCollection;
        }

        /// <summary>
        /// Restores the label text that the constructor sets, for example after a deserialized
        /// object has brought a different value.
        /// </summary>
        public void InitText()
        {
            VerschiebenAufNullText = "Verschieben auf Null";
        }

        /// <summary>
        /// Overload kept for existing callers; the flag is not used, and the result depends only on
        /// the themes and ObjektMengen.
        /// </summary>
        private void _EnableGruppenCheckboxes(Boolean enabled)
        {
            _EnableGruppenCheckboxes();
        }

        /// <summary>
        /// First disables every group checkbox and the group 1 and group 2 sub-options. Then, only
        /// when neither theme is chosen and ObjektMengen is set, it re-enables the point option and
        /// each group whose number occurs in the object tree. With a theme or without a tree,
        /// everything stays disabled.
        /// </summary>
        private void _EnableGruppenCheckboxes()
        {
            bool isEnabled = false;
            VermessungspunkteEnabled = isEnabled;
            Gruppe1Enabled = isEnabled;
            Gruppe1_UmringAlsLinieEnabled = isEnabled;
            Gruppe1_FlurAlsFlächeEnabled = isEnabled;
            Gruppe1_AttributeEnabled = isEnabled;

            Gruppe2Enabled = isEnabled;
            Gruppe2_BlattnummerAlsFlächeEnabled = isEnabled;

            Gruppe3Enabled = isEnabled;
            Gruppe4Enabled = isEnabled;
            Gruppe5Enabled = isEnabled;
            Gruppe6Enabled = isEnabled;
            Gruppe7Enabled = isEnabled;
            Gruppe9Enabled = isEnabled;
            // Example: ThemaLageplan true makes this false, so the loop below is skipped and all
            // groups remain disabled.
            isEnabled = !ThemaFlurkarte && !ThemaLageplan;
            if (ObjektMengen != null)
            {
                if (isEnabled)
                {
                    VermessungspunkteEnabled = true;

                    foreach (IObjektMenge klasse in ObjektMengen.Nodes)
                    {
                        // The first character of a top-level node name picks the group. Names must
                        // be at least one character long, or Substring throws.
                        string klasseInfo = klasse.Name.Substring(0, 1);

                        switch (klasseInfo)
                        {
                            case "1":
                                {
                                    foreach (IObjektMenge objBereich in klasse.Nodes)
                                    {
                                        foreach (IObjektMenge obj in objBereich.Nodes)
                                        {
                                            // Group 1 is enabled only if some object two levels
                                            // below has a name starting with 11001 or 11002. Other
                                            // group-1 objects do not count, and each name checked
                                            // here must have at least five characters.
                                            switch (obj.Name.Substring(0, 5))
                                            {
                                                case "11001":
                                                case "11002":
                                                    Gruppe1Enabled = true;
                                                    break;

                                                default:
                                                    break;
                                            }
                                        }
                                    }
                                }
                                break;

                            // For groups 2 to 9 the top-level node alone decides. A leading digit
                            // with no case, such as 8, changes nothing.
                            case "2":
                                Gruppe2Enabled = true;
                                break;

                            case "3":
                                Gruppe3Enabled = true;
                                break;

                            case "4":
                                Gruppe4Enabled = true;
                                break;

                            case "5":
                                Gruppe5Enabled = true;
                                break;

                            case "6":
                                Gruppe6Enabled = true;
                                break;

                            case "7":
                                Gruppe7Enabled = true;
                                break;

                            case "9":
                                Gruppe9Enabled = true;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        public string DateiNameOhneEndung { get; set; }

        /// <summary>
        /// Object tree of the loaded data; not saved to XML. Setting it does not recalculate the
        /// group flags. That happens on the next _EnableGruppenCheckboxes run, through EnableMaske,
        /// a theme change, the interface method or the filter recalculation with stock data.
        /// </summary>
        protected IObjektMenge _ObjektMengen;
        [XmlIgnore]
        public IObjektMenge ObjektMengen
        {
            get { return _ObjektMengen; }
            set { Set(ref _ObjektMengen, value); }
        }

        /// <summary>
        /// Both filter-variant enables are written only by the IsGISExtension setter.
        /// </summary>
        protected bool _MitEinleseFilterNachInhaltEnabled;
        [XmlIgnore]
        public bool MitEinleseFilterNachInhaltEnabled
        {
            get { return _MitEinleseFilterNachInhaltEnabled; }
            set { Set(ref _MitEinleseFilterNachInhaltEnabled, value); }
        }
        protected bool _MitEinleseFilterPolygonEnabled;
        [XmlIgnore]
        public bool MitEinleseFilterPolygonEnabled
        {
            get { return _MitEinleseFilterPolygonEnabled; }
            set { Set(ref _MitEinleseFilterPolygonEnabled, value); }
        }

        protected bool _VorgabeDateinamen;
        public bool VorgabeDateinamen
        {
            get { return _VorgabeDateinamen; }
            set { Set(ref _VorgabeDateinamen, value); }
        }

        protected bool _Reservierungen;
        public bool Reservierungen
        {
            get { return _Reservierungen; }
            set { Set(ref _Reservierungen, value); }
        }

        protected bool _Signaturen;
        public bool Signaturen
        {
            get { return _Signaturen; }
            set
            {
                // Signatures always allow DXF writing. Without them, DXF writing depends on
                // HatBestandsdaten at the moment of the change.
                if (Set(ref _Signaturen, value))
                {
                    if (value == true)
                    {
                        SchreibeDXFEnabled = true;
                    }
                    else
                    {
                        SchreibeDXFEnabled = HatBestandsdaten;
                    }
                }
            }
        }

        protected bool _HinzuEnabled;
        [XmlIgnore]
        public bool HinzuEnabled
        {
            get { return _HinzuEnabled; }
            set { Set(ref _HinzuEnabled, value); }
        }

        /// <summary>
        /// Gate for the checkbox cascades in Vermessungspunkte, Gruppe1_Flurstuecke and
        /// Gruppe2_Eigentümerangaben: while it is false, those checkboxes do not touch their
        /// sub-options.
        /// </summary>
        protected bool _SchreibeDXFEnabled;
        [XmlIgnore]
        public bool SchreibeDXFEnabled
        {
            get { return _SchreibeDXFEnabled; }
            set { Set(ref _SchreibeDXFEnabled, value); }
        }

        protected bool _MasstabEnabled;
        [XmlIgnore]
        public bool MasstabEnabled
        {
            get { return _MasstabEnabled; }
            set { Set(ref _MasstabEnabled, value); }
        }

        protected bool _MarkierePasspunktEnabled;
        [XmlIgnore]
        public bool MarkierePasspunktEnabled
        {
            get { return _MarkierePasspunktEnabled; }
            set { Set(ref _MarkierePasspunktEnabled, value); }
        }

        protected bool _KoordinatensystemeEnabled;
        [XmlIgnore]
        public bool KoordinatensystemeEnabled
        {
            get { return _KoordinatensystemeEnabled; }
            set { Set(ref _KoordinatensystemeEnabled, value); }
        }

        protected bool _KoordinatenTransformationEnabled;
        [XmlIgnore]
        public bool KoordinatenTransformationEnabled
        {
            get { return _KoordinatenTransformationEnabled; }
            set { Set(ref _KoordinatenTransformationEnabled, value); }
        }

        protected bool _AdditionZumRechtswertEnabled;
        [XmlIgnore]
        public bool AdditionZumRechtswertEnabled
        {
            get { return _AdditionZumRechtswertEnabled; }
            set { Set(ref _AdditionZumRechtswertEnabled, value); }
        }

        protected bool _AddiereRechtswertFixEnabled;
        [XmlIgnore]
        public bool AddiereRechtswertFixEnabled
        {
            get { return _AddiereRechtswertFixEnabled; }
            set { Set(ref _AddiereRechtswertFixEnabled, value); }
        }

        /// <summary>
        /// Written by the AufAnderesSystem setter and cleared when the coordinate-system count
        /// drops to 0.
        /// </summary>
        protected bool _TransformationsRechneParameterEnabled;
        [XmlIgnore]
        public bool TransformationsRechneParameterEnabled
        {
            get { return _TransformationsRechneParameterEnabled; }
            set { Set(ref _TransformationsRechneParameterEnabled, value); }
        }

        protected bool _HerausrechnenEnabled;
        [XmlIgnore]
        public bool HerausrechnenEnabled
        {
            get { return _HerausrechnenEnabled; }
            set { Set(ref _HerausrechnenEnabled, value); }
        }

        protected bool _IndivMassstabEnabled;
        [XmlIgnore]
        public bool IndivMassstabEnabled
        {
            get { return _IndivMassstabEnabled; }
            set { Set(ref _IndivMassstabEnabled, value); }
        }

        protected bool _VerschiebenAufNullEnabled;
        [XmlIgnore]
        public bool VerschiebenAufNullEnabled
        {
            get { return _VerschiebenAufNullEnabled; }
            set { Set(ref _VerschiebenAufNullEnabled, value); }
        }
        protected bool _AufAnderesSystemEnabled;
        [XmlIgnore]
        public bool AufAnderesSystemEnabled
        {
            get { return _AufAnderesSystemEnabled; }
            set { Set(ref _AufAnderesSystemEnabled, value); }
        }

        protected bool _ModelleEnabled;
        [XmlIgnore]
        public bool ModelleEnabled
        {
            get { return _ModelleEnabled; }
            set { Set(ref _ModelleEnabled, value); }
        }

        protected bool _ObjektartenEnabled;
        [XmlIgnore]
        public bool ObjektartenEnabled
        {
            get { return _ObjektartenEnabled; }
            set { Set(ref _ObjektartenEnabled, value); }
        }

        protected bool _VermessungspunkteEnabled;
        [XmlIgnore]
        public bool VermessungspunkteEnabled
        {
            get { return _VermessungspunkteEnabled; }
            // The cascade runs on every assignment, not only on a change, so re-setting the same
            // value still copies it to the three point sub-options while Vermessungspunkte is
            // checked.
            set
            {
                Set(ref _VermessungspunkteEnabled, value);

                if (Vermessungspunkte)
                {
                    NurPunkteMitKartendarstellungEnabled = value;
                    MitPunktNummernEnabled = value;
                    ZusatzVermPunkteEnabled = value;
                }
            }
        }

        protected bool _NurPunkteMitKartendarstellungEnabled;
        [XmlIgnore]
        public bool NurPunkteMitKartendarstellungEnabled
        {
            get { return _NurPunkteMitKartendarstellungEnabled; }
            set { Set(ref _NurPunkteMitKartendarstellungEnabled, value); }
        }

        protected bool _MitPunktNummernEnabled;
        [XmlIgnore]
        public bool MitPunktNummernEnabled
        {
            get { return _MitPunktNummernEnabled; }
            set { Set(ref _MitPunktNummernEnabled, value); }
        }

        protected bool _ZusatzVermPunkteEnabled;
        [XmlIgnore]
        public bool ZusatzVermPunkteEnabled
        {
            get { return _ZusatzVermPunkteEnabled; }
            set { Set(ref _ZusatzVermPunkteEnabled, value); }
        }

        protected bool _Gruppe2Enabled;
        [XmlIgnore]
        public bool Gruppe2Enabled
        {
            get { return _Gruppe2Enabled; }
            set { Set(ref _Gruppe2Enabled, value); }
        }

        protected bool _Gruppe2_BlattnummerAlsFlächeEnabled;
        [XmlIgnore]
        public bool Gruppe2_BlattnummerAlsFlächeEnabled
        {
            get { return _Gruppe2_BlattnummerAlsFlächeEnabled; }
            set { Set(ref _Gruppe2_BlattnummerAlsFlächeEnabled, value); }
        }

        protected bool _Gruppe2_ZusatzAttributeEnabled;
        [XmlIgnore]
        public bool Gruppe2_ZusatzAttributeEnabled
        {
            get { return _Gruppe2_ZusatzAttributeEnabled; }
            set { Set(ref _Gruppe2_ZusatzAttributeEnabled, value); }
        }

        protected bool _Gruppe1Enabled;
        [XmlIgnore]
        public bool Gruppe1Enabled
        {
            get { return _Gruppe1Enabled; }
            // As with the point option, the cascade to the three Flurstück sub-options runs on
            // every assignment while Gruppe1_Flurstuecke is checked. If that box is unchecked, the
            // sub-options keep their previous value.
            set
            {
                Set(ref _Gruppe1Enabled, value);
                if (Gruppe1_Flurstuecke)
                {
                    Gruppe1_UmringAlsLinieEnabled = value;
                    Gruppe1_FlurAlsFlächeEnabled = value;
                    Gruppe1_AttributeEnabled = value;
                }
            }
        }

        protected bool _Gruppe1_UmringAlsLinieEnabled;
        [XmlIgnore]
        public bool Gruppe1_UmringAlsLinieEnabled
        {
            get { return _Gruppe1_UmringAlsLinieEnabled; }
            set { Set(ref _Gruppe1_UmringAlsLinieEnabled, value); }
        }

        protected bool _Gruppe1_FlurAlsFlächeEnabled;
        [XmlIgnore]
        public bool Gruppe1_FlurAlsFlächeEnabled
        {
            get { return _Gruppe1_FlurAlsFlächeEnabled; }
            set { Set(ref _Gruppe1_FlurAlsFlächeEnabled, value); }
        }

        protected bool _Gruppe1_AttributeEnabled;
        [XmlIgnore]
        public bool Gruppe1_AttributeEnabled
        {
            get { return _Gruppe1_AttributeEnabled; }
            set { Set(ref _Gruppe1_AttributeEnabled, value); }
        }

        protected bool _Gruppe3Enabled;
        [XmlIgnore]
        public bool Gruppe3Enabled
        {
            get { return _Gruppe3Enabled; }
            set { Set(ref _Gruppe3Enabled, value); }
        }
        protected bool _Gruppe4Enabled;
        [XmlIgnore]
        public bool Gruppe4Enabled
        {
            get { return _Gruppe4Enabled; }
            set { Set(ref _Gruppe4Enabled, value); }
        }
        protected bool _Gruppe5Enabled;
        [XmlIgnore]
        public bool Gruppe5Enabled
        {
            get { return _Gruppe5Enabled; }
            set { Set(ref _Gruppe5Enabled, value); }
        }
        protected bool _Gruppe6Enabled;
        [XmlIgnore]
        public bool Gruppe6Enabled
        {
            get { return _Gruppe6Enabled; }
            set { Set(ref _Gruppe6Enabled, value); }
        }
        protected bool _Gruppe7Enabled;
        [XmlIgnore]
        public bool Gruppe7Enabled
        {
            get { return _Gruppe7Enabled; }
            set { Set(ref _Gruppe7Enabled, value); }
        }
        protected bool _Gruppe9Enabled;
        [XmlIgnore]
        public bool Gruppe9Enabled
        {
            get { return _Gruppe9Enabled; }
            set { Set(ref _Gruppe9Enabled, value); }
        }

        /// <summary>
        /// Backing field for DxfOptionenEnabled. It is recomputed from DXFSchreiben by each version
        /// setter and set to true in DisableMaske.
        /// </summary>
        protected bool _DxfOptionen;
        [XmlIgnore]
        public bool DxfOptionenEnabled
        {
            get { return _DxfOptionen; }
            set { Set(ref _DxfOptionen, value); }
        }

        protected bool _ACAD_SimpleEnabled;
        [XmlIgnore]
        public bool ACAD_SimpleEnabled
        {
            get { return _ACAD_SimpleEnabled; }
            set { Set(ref _ACAD_SimpleEnabled, value); }
        }

        protected bool _ACAD2000Enabled;
        [XmlIgnore]
        public bool ACAD2000Enabled
        {
            get { return _ACAD2000Enabled; }
            set { Set(ref _ACAD2000Enabled, value); }
        }

        protected bool _ACAD2007Enabled;
        [XmlIgnore]
        public bool ACAD2007Enabled
        {
            get { return _ACAD2007Enabled; }
            set { Set(ref _ACAD2007Enabled, value); }
        }

        protected bool _ACAD2010Enabled;
        [XmlIgnore]
        public bool ACAD2010Enabled
        {
            get { return _ACAD2010Enabled; }
            set { Set(ref _ACAD2010Enabled, value); }
        }

        protected bool _AufteilenNachPrioritaetEnabled;
        [XmlIgnore]
        public bool AufteilenNachPrioritaetEnabled
        {
            get { return _AufteilenNachPrioritaetEnabled; }
            set { Set(ref _AufteilenNachPrioritaetEnabled, value); }
        }

        protected bool _StarteAutoCADEnabled;
        [XmlIgnore]
        public bool StarteAutoCADEnabled
        {
            get { return _StarteAutoCADEnabled; }
            set { Set(ref _StarteAutoCADEnabled, value); }
        }

        protected bool _FlurkarteEnabled;
        [XmlIgnore]
        public bool FlurkarteEnabled
        {
            get { return _FlurkarteEnabled; }
            set { Set(ref _FlurkarteEnabled, value); }
        }

        protected bool _LageplanEnabled;
        [XmlIgnore]
        public bool LageplanEnabled
        {
            get { return _LageplanEnabled; }
            set { Set(ref _LageplanEnabled, value); }
        }

        protected bool _AbgabeEnabled;
        [XmlIgnore]
        public bool AbgabeEnabled
        {
            get { return _AbgabeEnabled; }
            set { Set(ref _AbgabeEnabled, value); }
        }

        /// <summary>
        /// A saved user setting, unlike the flags around it marked [XmlIgnore].
        /// </summary>
        protected bool _AutomAppStart;
        public bool AutomAppStart
        {
            get { return _AutomAppStart; }
            set { Set(ref _AutomAppStart, value); }
        }

        protected bool _IsGISExtension;
        [XmlIgnore]
        public bool IsGISExtension
        {
            get { return _IsGISExtension; }
            // Every assignment, changed or not, sets the owner-structure visibility and both
            // filter-variant enables to the same value.
            set
            {
                Set(ref _IsGISExtension, value);
                EigentümerStructVisible = value;
                MitEinleseFilterNachInhaltEnabled = value;
                MitEinleseFilterPolygonEnabled = value;
            }
        }

        protected bool _EigentümerStructVisible;
        [XmlIgnore]
        public bool EigentümerStructVisible
        {
            get { return _EigentümerStructVisible; }
            set { Set(ref _EigentümerStructVisible, value); }
        }

        protected string _StatusLabel1;
        [XmlIgnore]
        public string StatusLabel1
        {
            get { return _StatusLabel1; }
            // The label is shown only while it holds visible text: null, empty or whitespace-only
            // text hides it. Example: "  " hides it and "Lese Daten" shows it.
            set
            {
                if (Set(ref _StatusLabel1, value))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        StatusLabel1Visible = false;
                    }
                    else
                    {
                        StatusLabel1Visible = true;
                    }
                }
            }
        }

        protected bool _StatusLabel1Visible;
        [XmlIgnore]
        public bool StatusLabel1Visible
        {
            get { return _StatusLabel1Visible; }
            set { Set(ref _StatusLabel1Visible, value); }
        }

        protected string _StatusLabel2;
        [XmlIgnore]
        public string StatusLabel2
        {
            get { return _StatusLabel2; }
            set
            {
                // Same rule as StatusLabel1, applied to the second label.
                if (Set(ref _StatusLabel2, value))
                {
                    if (String.IsNullOrWhiteSpace(value))
                    {
                        StatusLabel2Visible = false;
                    }
                    else
                    {
                        StatusLabel2Visible = true;
                    }
                }
            }
        }

        protected bool _StatusLabel2Visible;
        [XmlIgnore]
        public bool StatusLabel2Visible
        {
            get { return _StatusLabel2Visible; }
            set { Set(ref _StatusLabel2Visible, value); }
        }
    }
}
