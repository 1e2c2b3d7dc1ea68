/*
 * Main form that turns user actions into calls on a mediator and shows the mediator's options
 * through data binding. The constructor wires the control events, and Init supplies the mediator.
 * SetzeBindings binds almost every control to one options object and keeps it for the click, drop
 * and check handlers. The mediator fills the object tree, coordinate systems and models through
 * the IShellMediatorGUI methods, and HoleConfig reads the user's checks back into the options. The
 * tree keeps parents and children consistent when checks change, and the progress methods update a
 * status-bar bar while long work runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace PelroTro.FenteNor {
    public sealed class GCRALKIS_Shell : GCRALKIS_Shell_Forms, IShellMediatorGUI {

        /// <summary>
        /// Set only by Init. Load, every button and every drop handler call through it, so Init
        /// must run before the form is shown.
        /// </summary>
        private IShellMediator _Mediator;
		/// <summary>
		/// Assigned in SetzeBindings. The read, add, drop and coordinate-system check handlers
		/// write to it, so SetzeBindings must come before any user input.
		/// </summary>
		private IDXFAusgabeOptionen Config; 
		private object ViewModel;  
		
		public GCRALKIS_Shell() {
			
			SetEventHandler();
			
		}

		/// <summary>
		/// Dropped paths go straight to the mediator with Hinzu false, the same flag the plain read
		/// button sets. The add button's drop handler sets it true instead.
		/// </summary>
		public void pbEinlesenNASDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] MyString = (string[])e.Data.GetData(DataFormats.FileDrop);
				Config.Hinzu = false;
				_Mediator.DoAuswahlBestandsdatenGUI(MyString);
			}
		}

		/// <summary>
		/// Only file drops get the Copy effect. Any other data gets None, so the button refuses it
		/// and DragDrop does not fire.
		/// </summary>
		public void pbEinlesenNASDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) 
				e.Effect = DragDropEffects.Copy; 
			else 
				e.Effect = DragDropEffects.None;
		}

		public void pbEinlesenNasHinzuDragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] MyString = (string[])e.Data.GetData(DataFormats.FileDrop);
				Config.Hinzu = true;
				_Mediator.DoAuswahlBestandsdatenGUI(MyString);
			}
		}
		
		/// <summary>
		/// A drop here does both steps in one gesture. The dropped files are selected first and
		/// then written out, and this order is needed so that output has data to work on.
		/// </summary>
		public void pbSchreibeDXFDragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {

                string[] MyString = (string[])e.Data.GetData(DataFormats.FileDrop);
                Config.Hinzu = false;
                _Mediator.DoAuswahlBestandsdatenGUI(MyString);
                _Mediator.DoSchreibeRaus();
            }
		}

		public void pbEinlesenNasHinzuDragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) 
				e.Effect = DragDropEffects.Copy; 
			else 
				e.Effect = DragDropEffects.None;
		}

        /// <summary>
        /// Runs once from the constructor. All three drop targets share pbEinlesenNASDragEnter, so
        /// they accept the same data.
        /// </summary>
        private void SetEventHandler() {

            this.Load      += new System.EventHandler(this.GCRALKIS_ShellLoad);

            this.opbLeseDXF.Click           += new System.EventHandler(this.pbLeseDXFClick);
            this.opbEinlesenNAS.Click       += new System.EventHandler(this.pbEinlesenNASClick);
            this.opbEinlesenNasHinzu.Click  += new System.EventHandler(this.pbEinlesenNasHinzuClick);
            this.opbSchreibeDXF.Click       += new System.EventHandler(this.pbSchreibeDXFClick);
            this.opbClose.Click             += new System.EventHandler(this.pbCloseClick);

			// Without AllowDrop the button raises neither DragEnter nor DragDrop, so the handlers
			// below would never run.
			this.opbEinlesenNAS.AllowDrop = true;
			this.opbEinlesenNAS.DragDrop += new System.Windows.Forms.DragEventHandler(this.pbEinlesenNASDragDrop);
			this.opbEinlesenNAS.DragEnter += new System.Windows.Forms.DragEventHandler(this.pbEinlesenNASDragEnter);
			
			this.opbEinlesenNasHinzu.AllowDrop = true;
			this.opbEinlesenNasHinzu.DragDrop += new System.Windows.Forms.DragEventHandler(this.pbEinlesenNasHinzuDragDrop);
			this.opbEinlesenNasHinzu.DragEnter += new System.Windows.Forms.DragEventHandler(this.pbEinlesenNASDragEnter);
			
			this.opbSchreibeDXF.AllowDrop = true;
			// This value is only a start value. Once SetzeBindings runs, the binding to
			// SchreibeDXFEnabled controls the button.
			this.opbSchreibeDXF.Enabled = true;
			this.opbSchreibeDXF.DragDrop += new System.Windows.Forms.DragEventHandler(this.pbSchreibeDXFDragDrop);
			this.opbSchreibeDXF.DragEnter += new System.Windows.Forms.DragEventHandler(this.pbEinlesenNASDragEnter);
			
		    this.otrvObjektarten.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvObjektartenAfterCheck);
			
			this.ochklbKoordinatensysteme.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklbKoordinatensystemeItemCheck);
			
			this.obtnTranformationsRechneParameter.Click += new System.EventHandler(this.btnTranformationsRechneParameterClick);
			
        }

        /// <summary>
        /// Stores the mediator, takes the window title from it, fills the scale combo box from its
        /// list and then rescales the form.
        /// </summary>
        public void Init(IShellMediator Mediator) {
			_Mediator = Mediator;
			this.Text = _Mediator.ProduktName;
			
			FülleDieListeDerMaßstäbe();
            this.PerformAutoScale();
		}
		
        private void FülleDieListeDerMaßstäbe() {
			foreach (string str in _Mediator.MaßstabListe) {
				ocbbMasstab.Items.Add(str);
			}
		}
		
		/// <summary>
		/// Raised when the form is first shown. It shows the about dialog through the mediator and
		/// then sets the title again from the product name.
		/// </summary>
		public void GCRALKIS_ShellLoad(object sender, System.EventArgs e){
			_Mediator.DoShowAboutGCRALKISBasisTool();
			this.Text = _Mediator.ProduktName;
		}
		
		/// <summary>
		/// Copies the checked models, coordinate systems and object types into the view model, replacing earlier
		/// lists. It also picks the first checked system whose name differs from the standard
		/// system as the "other" system. Example: checked {A, B}, standard A, gives AnderesSystem =
		/// B.
		/// </summary>
		void IShellMediatorGUI.HoleConfig(IDXFAusgabeOptionen viewmodel) {
	     	viewmodel.Modelle.Clear();
	     	
	     	foreach(string modell in ochklbModelle.CheckedItems) {
				viewmodel.Modelle.Add(modell);
	     	}

	     	viewmodel.Koordinatensysteme.Clear();
	     	
	     	foreach(string system in ochklbKoordinatensysteme.CheckedItems) {
				viewmodel.Koordinatensysteme.Add(system);
	     	}

            // The standard system is read from the text box rather than from the options object.
            // Its binding writes back only on validation, so this takes the text exactly as typed.
            string standardsystem = otbStandardKoordinatensystem.Text;
            bool gef = false;
            // The loop takes the first checked system that is not the standard one and stops. When
            // the only checked system is the standard, gef stays false.
            foreach (string system in viewmodel.Koordinatensysteme) {
                if (!gef) {
                    if (system != standardsystem) {
                        viewmodel.AnderesSystem = system;
                        gef = true;
                        break;
                    }
                }
            }

            // This can only clear the option, never set it. Example: the option is on but only the
            // standard system A is checked, so gef is false and AufAnderesSystem becomes false.
            viewmodel.AufAnderesSystem &= gef;

            // The checked object types of the tree (all, area, group, object type "11001 ...").
            viewmodel.Objektarten.Clear();
            // Only fourth-level nodes are read, and the checks of upper levels are ignored. Each
            // checked leaf contributes the first five characters of its text, so "11001 ..." gives
            // "11001".
            foreach (TreeNode alle in otrvObjektarten.Nodes)
                foreach (TreeNode bereich in alle.Nodes)
                    foreach (TreeNode gruppe in bereich.Nodes)
                        foreach (TreeNode objektart in gruppe.Nodes)
                            if (objektart.Checked) viewmodel.Objektarten.Add(objektart.Text.Substring(0, 5));
		}

        /// <summary>
        /// Binds the controls to properties of the options object and keeps that object as Config.
        /// Bindings with OnPropertyChanged write back as soon as the control changes. The others
        /// use the default OnValidation mode and write back when the control validates, usually
        /// when it loses focus.
        /// </summary>
        void IShellMediatorGUI.SetzeBindings(IDXFAusgabeOptionen viewmodel) {
			
			this.oToolTip1.SetToolTip(this.opnlEingabeFilter, "In diesem Bereich kann eine Auswahl aus den Elementen getroffen werden.\r\nDie Optionen 'Nach Inhalt' und 'Polygone' sind nur in der GIS-Extension verfügbar.");
			ViewModel = viewmodel;
			// Config and ViewModel refer to the same object. The handlers use Config, so from here
			// on they affect what the bindings show.
			Config = viewmodel;
			ochkEingabefilter.DataBindings.Add("Checked", viewmodel, "MitEinlesefilter", false, DataSourceUpdateMode.OnPropertyChanged);
			// The filter panel's Enabled follows the same property as the filter checkbox. Because
			// that checkbox writes on every change, the panel enables and disables at once.
			opnlEingabeFilter.DataBindings.Add("Enabled", viewmodel, "MitEinlesefilter");
			oChkFilterNachInhalt.DataBindings.Add("Checked", viewmodel, "MitEinleseFilterNachInhalt", false, DataSourceUpdateMode.OnPropertyChanged);
			oChkFilterGeometrieFenster.DataBindings.Add("Checked", viewmodel, "MitEinleseFilterFenster", false, DataSourceUpdateMode.OnPropertyChanged);
			oChkFilterGeometriePolygon.DataBindings.Add("Checked", viewmodel, "MitEinleseFilterPolygon", false, DataSourceUpdateMode.OnPropertyChanged);
			otbLinks.DataBindings.Add("Enabled", viewmodel, "LinksEnabled");
			otbBreite.DataBindings.Add("Enabled", viewmodel, "BreiteEnabled");
			otbUnten.DataBindings.Add("Enabled", viewmodel, "UntenEnabled");
			otbHoehe.DataBindings.Add("Enabled", viewmodel, "HöheEnabled");			
			opbLeseDXF.DataBindings.Add("Enabled", viewmodel, "LesePolygonEnabled");
			otbLinks.DataBindings.Add("Text", viewmodel, "Links");
			otbBreite.DataBindings.Add("Text", viewmodel, "Breite");
			otbUnten.DataBindings.Add("Text", viewmodel, "Unten");
			otbHoehe.DataBindings.Add("Text", viewmodel, "Höhe");
			
			// HoleConfig compares the checked systems with this text box, so the standard system
			// it uses is whatever the binding has put there.
			otbStandardKoordinatensystem.DataBindings.Add("Text",viewmodel,"StandardKoordinatenSystem");
			otbAdditionZumRechtswert.DataBindings.Add("Text",viewmodel,"ZiffernVorRechtswert");
			ochkAddiereRechtswertFix.DataBindings.Add("Checked", viewmodel, "SollenZiffernVorRechtswert", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkKoordinatenTransformation.DataBindings.Add("Checked", viewmodel, "KoordinatenTransformation", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkVerschiebenAufNull.DataBindings.Add("Checked", viewmodel, "VerschiebenAufNull", false, DataSourceUpdateMode.OnPropertyChanged);
			orbnHerausrechnen.DataBindings.Add("Checked", viewmodel, "MaßstabHerausrechnen", false, DataSourceUpdateMode.OnPropertyChanged);
			orbnIndivMassstab.DataBindings.Add("Checked", viewmodel, "IndividuellerMaßstab", false, DataSourceUpdateMode.OnPropertyChanged);
			orbnAufAnderesSystem.DataBindings.Add("Checked", viewmodel, "AufAnderesSystem", false, DataSourceUpdateMode.OnPropertyChanged);
			obtnTranformationsRechneParameter.DataBindings.Add("Enabled", viewmodel, "TransformationsRechneParameterEnabled");
			ochkACAD_Simple.DataBindings.Add("Checked", viewmodel, "ACADR12", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkACAD2000.DataBindings.Add("Checked", viewmodel, "ACAD2000", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkACAD2007.DataBindings.Add("Checked", viewmodel, "ACAD2007", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkACAD2010.DataBindings.Add("Checked", viewmodel, "ACAD2010", false, DataSourceUpdateMode.OnPropertyChanged);
			ocbbMasstab.DataBindings.Add("Text",viewmodel,"KartenMaßstab");
			ochkMarkierePasspunkt.DataBindings.Add("Checked",viewmodel,"MarkierePasspunkte");
			ochkMitGitterkreuzen.DataBindings.Add("Checked",viewmodel,"MitGitterkreuzen");
			ochkAufteilenNachPrioritaet.DataBindings.Add("Checked",viewmodel,"AusgabeNachDarstellungpriorität");
			ochkVereinfachteLayerstruktur.DataBindings.Add("Checked", viewmodel, "VereinfachteLayerstruktur");
			ochkStarteAutoCAD.DataBindings.Add("Checked",viewmodel,"StarteAutoCAD");
			ochkVermessungspunkte.DataBindings.Add("Checked", viewmodel, "Vermessungspunkte", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkNurPunkteMitKartendarstellung.DataBindings.Add("Checked", viewmodel, "NurPunkteMitKartendarstellung");
			ochkMitPunktNummern.DataBindings.Add("Checked",viewmodel,"MitPunktNummern");
			ochkZusatzVermPunkte.DataBindings.Add("Checked",viewmodel,"ZusatzInfosVermessungspunkte");
			ochkGruppe1.DataBindings.Add("Checked", viewmodel, "Gruppe1_Flurstuecke", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkFlstAlsLinien.DataBindings.Add("Checked", viewmodel, "Gruppe1_UmringAlsLinie");
			ochkFlurAlsFlaeche.DataBindings.Add("Checked", viewmodel, "Gruppe1_FlurAlsFläche");
			ochkGruppe1_AttributGemFlurBlattLfd.DataBindings.Add("Checked", viewmodel, "Gruppe1_AttribGemFlur");
			ochkGruppe1_AttributFlaeche.DataBindings.Add("Checked", viewmodel, "Gruppe1_AttribFläche");
			ochkGruppe1_AttributLinkZuHtml.DataBindings.Add("Checked", viewmodel, "Gruppe1_AttribLinkZuHtml");
			ochkGruppe1_AttributALKISid.DataBindings.Add("Checked", viewmodel, "Gruppe1_AttribALKISid");
			ochkGruppe2.DataBindings.Add("Checked", viewmodel, "Gruppe2_Eigentümerangaben", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkGruppe2_Blatt.DataBindings.Add("Checked", viewmodel, "Gruppe2_BlattnummerAlsFläche");
			ochkGruppe2_AttributAusgewaehlteEigentuemer.DataBindings.Add("Checked", viewmodel, "Gruppe2_AttribAusgewEigentümer");
			ochkGruppe2_AttributAlleEigentuemer.DataBindings.Add("Checked", viewmodel, "Gruppe2_AttribAlleEigentümer");
			ochkGruppe2_AttributDazuAnschriften.DataBindings.Add("Checked", viewmodel, "Gruppe2_AttribDazuAnschriften");
			ochkGruppe3.DataBindings.Add("Checked", viewmodel, "Gruppe3_Gebaeude");
			ochkGruppe4.DataBindings.Add("Checked", viewmodel, "Gruppe4_TatsNutzungen");
			ochkGruppe5.DataBindings.Add("Checked", viewmodel, "Gruppe5_Bauwerke");
			ochkGruppe6.DataBindings.Add("Checked", viewmodel, "Gruppe6_Relief");
			ochkGruppe7.DataBindings.Add("Checked", viewmodel, "Gruppe7_GesFestlegungen");
			ochkGruppe9.DataBindings.Add("Checked", viewmodel, "Gruppe9_Migrationsobjekte");
			ochkFlurkarte.DataBindings.Add("Checked", viewmodel, "ThemaFlurkarte", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkLageplan.DataBindings.Add("Checked", viewmodel, "ThemaLageplan", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkAbgabe.DataBindings.Add("Checked", viewmodel, "Abgabe", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkPunktDateiNrwTxt.DataBindings.Add("Checked", viewmodel, "PunktdateiNrwTxt");
			ochkPunktDateiNrwCSV.DataBindings.Add("Checked", viewmodel, "PunktdateiNrwCsv");
			ochkPunktDateiEinfachTxt.DataBindings.Add("Checked", viewmodel, "PunktdateiEinfach");
			ochkPunktDateiLiPuLiTxt.DataBindings.Add("Checked", viewmodel, "PunktdateiLiPuLi");
			ochkPunktDateiAlkisTxt.DataBindings.Add("Checked", viewmodel, "PunktdateiAlkis");
			ochkPunktDateiGsi16.DataBindings.Add("Checked",viewmodel,"PunktdateiGsi16");
			ochkPunktDateiGeoMobileTxt.DataBindings.Add("Checked",viewmodel,"PunktdateiGEOmobile");
			ochkMitNutzungsarten.DataBindings.Add("Checked",viewmodel,"AusgabeMitNutzungsarten");
			ochkEigentuemerHtml.DataBindings.Add("Checked",viewmodel,"EigentümerHtml");
			ochkEigentuemerHtmlMiniGis.DataBindings.Add("Checked",viewmodel,"EigentümerHtmlMiniGis");
			ochkEigentuemerTxt.DataBindings.Add("Checked",viewmodel,"EigentümerText");
			ochkEigentuemerCSV.DataBindings.Add("Checked",viewmodel,"EigentümerTabelle");
            ochkHausnummern.DataBindings.Add("Checked", viewmodel, "EigentümerHausnummern");
            ochkEigentuemerStruct.DataBindings.Add("Checked",viewmodel,"EigentümerStruct");
			ochkVorgabeDateinamen.DataBindings.Add("Checked",viewmodel,"VorgabeDateinamen");
            ochkAutomAppStart.DataBindings.Add("Checked", viewmodel, "AutomAppStart", false, DataSourceUpdateMode.OnPropertyChanged);
			ochkSignaturen.DataBindings.Add("Checked",viewmodel,"Signaturen", false, DataSourceUpdateMode.OnPropertyChanged);
			
			// From here on, each control's Enabled state comes from a property of the options
			// object. Some properties drive more than one control:
			// KoordinatenTransformationEnabled drives a checkbox and a panel, and
			// AufteilenNachPrioritaetEnabled drives three checkboxes.
			oChkFilterNachInhalt.DataBindings.Add("Enabled", viewmodel, "MitEinleseFilterNachInhaltEnabled");
			oChkFilterGeometriePolygon.DataBindings.Add("Enabled", viewmodel, "MitEinleseFilterPolygonEnabled");
			ochklbKoordinatensysteme.DataBindings.Add("Enabled", viewmodel, "KoordinatensystemeEnabled");
			ochkKoordinatenTransformation.DataBindings.Add("Enabled", viewmodel, "KoordinatenTransformationEnabled");
			opnlAllgemeineOptionen.DataBindings.Add("Enabled", viewmodel, "KoordinatenTransformationEnabled");
            ochkVerschiebenAufNull.DataBindings.Add("Enabled", viewmodel, "VerschiebenAufNullEnabled");
            ochkVerschiebenAufNull.DataBindings.Add("Text", viewmodel, "VerschiebenAufNullText");
			orbnHerausrechnen.DataBindings.Add("Enabled", viewmodel, "HerausrechnenEnabled");
			orbnIndivMassstab.DataBindings.Add("Enabled", viewmodel, "IndivMassstabEnabled");
			orbnAufAnderesSystem.DataBindings.Add("Enabled", viewmodel, "AufAnderesSystemEnabled");
			otbAdditionZumRechtswert.DataBindings.Add("Enabled",viewmodel,"AdditionZumRechtswertEnabled");
			ochkAddiereRechtswertFix.DataBindings.Add("Enabled", viewmodel, "AddiereRechtswertFixEnabled");
			ocbbMasstab.DataBindings.Add("Enabled",viewmodel,"MasstabEnabled");
			ochkACAD_Simple.DataBindings.Add("Enabled",viewmodel,"ACAD_SimpleEnabled");
			ochkACAD2000.DataBindings.Add("Enabled",viewmodel,"ACAD2000Enabled");
			ochkACAD2007.DataBindings.Add("Enabled",viewmodel,"ACAD2007Enabled");
			ochkACAD2010.DataBindings.Add("Enabled",viewmodel,"ACAD2010Enabled");
			ochkMarkierePasspunkt.DataBindings.Add("Enabled",viewmodel,"MarkierePasspunktEnabled");
			ochkAufteilenNachPrioritaet.DataBindings.Add("Enabled",viewmodel,"AufteilenNachPrioritaetEnabled");
			ochkVereinfachteLayerstruktur.DataBindings.Add("Enabled",viewmodel,"AufteilenNachPrioritaetEnabled");
			ochkMitGitterkreuzen.DataBindings.Add("Enabled",viewmodel,"AufteilenNachPrioritaetEnabled");
			ochkStarteAutoCAD.DataBindings.Add("Enabled",viewmodel,"StarteAutoCADEnabled");
			opnlDxfOptionen.DataBindings.Add("Enabled",viewmodel,"DxfOptionenEnabled");
			ochkVermessungspunkte.DataBindings.Add("Enabled", viewmodel, "VermessungspunkteEnabled");
			ochkNurPunkteMitKartendarstellung.DataBindings.Add("Enabled", viewmodel, "NurPunkteMitKartendarstellungEnabled");
			ochkMitPunktNummern.DataBindings.Add("Enabled",viewmodel,"MitPunktNummernEnabled");
			ochkZusatzVermPunkte.DataBindings.Add("Enabled",viewmodel,"ZusatzVermPunkteEnabled");
			ochkGruppe1.DataBindings.Add("Enabled",viewmodel,"Gruppe1Enabled");
			ochkFlstAlsLinien.DataBindings.Add("Enabled",viewmodel,"Gruppe1_UmringAlsLinieEnabled");
			ochkFlurAlsFlaeche.DataBindings.Add("Enabled",viewmodel,"Gruppe1_FlurAlsFlächeEnabled");
			ogrBoxGruppe1_Attribute.DataBindings.Add("Enabled",viewmodel,"Gruppe1_AttributeEnabled");
			ochkGruppe2.DataBindings.Add("Enabled",viewmodel,"Gruppe2Enabled");
			ochkGruppe2_Blatt.DataBindings.Add("Enabled",viewmodel,"Gruppe2_BlattnummerAlsFlächeEnabled");
			ogrBoxGruppe2_ZusatzAttribute.DataBindings.Add("Enabled",viewmodel,"Gruppe2_ZusatzAttributeEnabled");
			ochkGruppe3.DataBindings.Add("Enabled",viewmodel,"Gruppe3Enabled");
			ochkGruppe4.DataBindings.Add("Enabled",viewmodel,"Gruppe4Enabled");
			ochkGruppe5.DataBindings.Add("Enabled",viewmodel,"Gruppe5Enabled");
			ochkGruppe6.DataBindings.Add("Enabled",viewmodel,"Gruppe6Enabled");
			ochkGruppe7.DataBindings.Add("Enabled",viewmodel,"Gruppe7Enabled");
			ochkGruppe9.DataBindings.Add("Enabled",viewmodel,"Gruppe9Enabled");
			ochkFlurkarte.DataBindings.Add("Enabled",viewmodel,"FlurkarteEnabled");
			ochkLageplan.DataBindings.Add("Enabled",viewmodel,"LageplanEnabled");
			ochkAbgabe.DataBindings.Add("Enabled",viewmodel,"AbgabeEnabled");
			opnlPunktdateien.DataBindings.Add("Enabled",viewmodel,"PunktdateiEnabled");
			opnlFlurstuecke.DataBindings.Add("Enabled",viewmodel,"FlurstückeEnabled");
			opnlEigentuemer.DataBindings.Add("Enabled",viewmodel,"EigentümerEnabled");
			// One property drives both Enabled and Visible, so this checkbox is either shown and
			// usable or hidden.
			ochkEigentuemerStruct.DataBindings.Add("Enabled",viewmodel,"EigentümerStructVisible");	
			ochkEigentuemerStruct.DataBindings.Add("Visible",viewmodel,"EigentümerStructVisible");			
			opbEinlesenNasHinzu.DataBindings.Add("Enabled",viewmodel,"HinzuEnabled");
			ochklbModelle.DataBindings.Add("Enabled",viewmodel,"ModelleEnabled");
			otrvObjektarten.DataBindings.Add("Enabled",viewmodel,"ObjektartenEnabled");	
			// This binding sets whether the write button is enabled, replacing the true set in
			// SetEventHandler.
			opbSchreibeDXF.DataBindings.Add("Enabled",viewmodel,"SchreibeDXFEnabled");

            // Each status label gets its text and its visibility from the options object.
            oStatusLabel1.DataBindings.Add("Text", viewmodel, "StatusLabel1");
            oStatusLabel1.DataBindings.Add("Visible", viewmodel, "StatusLabel1Visible");
            oStatusLabel2.DataBindings.Add("Text", viewmodel, "StatusLabel2");
            oStatusLabel2.DataBindings.Add("Visible", viewmodel, "StatusLabel2Visible");
			
			// Called after all bindings are in place, so the property changes it causes reach the
			// bound controls.
			viewmodel.InitText();
		}
		
		/// <summary>
		/// Replaces the tree with four levels built from the object set: a root, element types,
		/// object kinds and properties. Every node starts checked. HoleConfig reads this same depth
		/// and uses only the fourth level.
		/// </summary>
		void IShellMediatorGUI.FülleObjektBaum(IObjektMenge objektmenge) {
	       
	     	TreeNode AlleArtenNode = new TreeNode(objektmenge.Name);
	     	// The root is checked before it is added to the view, so its check raises no
	     	// AfterCheck event.
	     	AlleArtenNode.Checked = true;
	     	otrvObjektarten.Nodes.Clear();
	     	otrvObjektarten.Nodes.Add(AlleArtenNode);

	     	foreach(IObjektMenge arten in objektmenge.Nodes) {
	     		
	     		string elementtypname = arten.Name;
	     		
	     		TreeNode elementtypNode = new TreeNode(elementtypname);
	     		elementtypNode.Checked = true;
	     		AlleArtenNode.Nodes.Add(elementtypNode);

		     	foreach(IObjektMenge Objektart in arten.Nodes) {
		     		string objektartname = Objektart.Name;
		     		
		     		TreeNode objektartNode = new TreeNode(objektartname);
		     		objektartNode.Checked = true;
		     		elementtypNode.Nodes.Add(objektartNode);

			     	foreach(IObjektMenge Eigenschaft in Objektart.Nodes) {
			     		string eigenschaftname = Eigenschaft.Name;
			     		
			     		TreeNode eigenschaftNode = objektartNode.Nodes.Add(eigenschaftname);
			     		// Nodes that already belong to the tree raise AfterCheck when their
			     		// Checked changes in code. The event comes with TreeViewAction.Unknown, so
			     		// trvObjektartenAfterCheck ignores it.
			     		eigenschaftNode.Checked = true;
			     	}
		     	}
	     	}
	     	// Only the first level is expanded, so the element types show and the deeper levels
	     	// stay folded.
	     	AlleArtenNode.Expand();
		}
		
		/// <summary>
		/// The items are added unchecked, so no ItemCheck event fires and
		/// Config.CheckedKoordinatensysteme is not changed here.
		/// </summary>
		void IShellMediatorGUI.FülleKoordinatenSysteme(System.Collections.Generic.List<string> liste) {
			ochklbKoordinatensysteme.Items.Clear();
			foreach (string system in liste) {
				ochklbKoordinatensysteme.Items.Add(system);
			}
		}
		
		/// <summary>
		/// Rebuilds the model list. Models already listed in Config are checked again, and when
		/// nothing was chosen before every model is checked. Example: with Config.Modelle {B} and
		/// the list [A, B], only B is checked; with an empty or missing Config both are checked.
		/// </summary>
		void IShellMediatorGUI.FülleModelle(System.Collections.Generic.List<string> liste) {
			ochklbModelle.Items.Clear();
			int modellanzahl = liste.Count;
			for (int i = 0; i <= modellanzahl - 1; i++) {
				int index = ochklbModelle.Items.Add(liste[i]);
				if ((Config!=null) && (Config.Modelle.Count > 0)) {
					if (Config.Modelle.Contains(liste[i])) {
						// Uses the loop index i, which matches the position at which the item was
						// added only because the list was cleared first.
						ochklbModelle.SetItemChecked(i, true);
					}
				} else {
					ochklbModelle.SetItemChecked(i, true);
				}
			}
		}

		public void pbLeseDXFClick(object sender, System.EventArgs e) {
			_Mediator.DoLeseDXF();
		}
		
        public void pbEinlesenNASClick(object sender, System.EventArgs e) {
			// Hinzu tells the mediator whether this selection is read on its own or added to the
			// data already loaded. The add button sets it true.
			Config.Hinzu = false;
			_Mediator.DoAuswahlBestandsdatenGUI();
			
		}

        public void pbEinlesenNasHinzuClick(object sender, System.EventArgs e) {
			Config.Hinzu = true;
			_Mediator.DoAuswahlBestandsdatenGUI();
		}

        public void pbCloseClick(object sender, System.EventArgs e) {
			CloseShell();
		}

		public void pbSchreibeDXFClick(object sender, System.EventArgs e) {
			_Mediator.DoSchreibeRaus();
		}
		
		public void btnTranformationsRechneParameterClick(object sender, System.EventArgs e) {
			_Mediator.DoRechneTransformationsparameter();
		}

		/// <summary>
		/// Code that sets Checked raises this event with TreeViewAction.Unknown. Those events are
		/// skipped, so only a user's click starts the propagation, and the propagation's own
		/// changes do not re-enter it.
		/// </summary>
		public void trvObjektartenAfterCheck(object sender, TreeViewEventArgs e)
		{
			
			if (e.Action != TreeViewAction.Unknown) {
				DoBehandleCheck(e.Node);
			}
		}
		
		/// <summary>
		/// A user's check goes down to every descendant and up to every ancestor. An uncheck goes
		/// down too, but clears ancestors only when no sibling is still checked.
		/// </summary>
		public void DoBehandleCheck(TreeNode node) {
			if (node.Nodes.Count > 0) {
				// Calls the CheckAllChildNodes method, passing in the current
				// Checked value of the TreeNode whose checked state changed.
				this.CheckAllChildNodes(node, node.Checked);
			}
			if (node.Checked) {
				CheckAllParentNodes(node);
			} else {
				UnCheckAllParentNodesWhenNeeded(node);
			}
		}
		
		/// <summary>
		/// Depth-first over the whole subtree. Because the Action of these changes is Unknown, none
		/// of them starts a new round of propagation.
		/// </summary>
		public void CheckAllChildNodes(TreeNode node, bool @checked) {
			int lauf = node.Nodes.Count;
			for (int i = 0; i <= lauf - 1; i++) {
				TreeNode oNode = node.Nodes[i];
				oNode.Checked = @checked;
				this.CheckAllChildNodes(oNode, @checked);
			}
		}
		
		/// <summary>
		/// Walks up to the root and checks every ancestor, so a checked leaf always has a checked
		/// path above it.
		/// </summary>
		public void CheckAllParentNodes(TreeNode node) {
			if (null != node.Parent) {
				node.Parent.Checked = true;
				CheckAllParentNodes(node.Parent);
			}
		}
		
		/// <summary>
		/// Scans all siblings, the node included, in both directions. If none is checked, it clears
		/// the parent and repeats one level up. Example: parent P with children A, B and C;
		/// unchecking B while A is checked leaves P checked, but with all three unchecked P is
		/// cleared and P's own siblings are tested next.
		/// </summary>
		public void UnCheckAllParentNodesWhenNeeded(TreeNode node) {
			TreeNode nextnode = node;
			bool checkedstilldone = node.Checked;
			while (null != nextnode) {
				checkedstilldone = checkedstilldone || (nextnode.Checked);
				nextnode = nextnode.NextNode;
			}
			nextnode = node;
			while (null != nextnode) {
				checkedstilldone = checkedstilldone || nextnode.Checked;
				nextnode = nextnode.PrevNode;
			}
			if (!checkedstilldone) {
				if (null != node.Parent) {
					node.Parent.Checked = false;
					UnCheckAllParentNodesWhenNeeded(node.Parent);
				}
			}
		}
		
		public void rbnVerschiebenaufNullClick(object sender, System.EventArgs e)
		{
		}

		public void rbnHerausrechnenClick(object sender, System.EventArgs e)
		{
		}

		public void rbnIndivMassstabClick(object sender, System.EventArgs e)
		{
		}

		public void rbnAufAnderesSystemClick(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// ItemCheck runs before the check state changes, so the new state of the item is counted
		/// from the event.
		/// </summary>
		public void chklbKoordinatensystemeItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			// Example: two items are checked and the user unchecks one. CheckedItems.Count is
			// still 2, NewValue adds 0 and CurrentValue subtracts 1, so the stored count is 1.
			Config.CheckedKoordinatensysteme = ochklbKoordinatensysteme.CheckedItems.Count
				+ (e.NewValue == CheckState.Checked ? 1 : 0) - (e.CurrentValue == CheckState.Checked ? 1 : 0);
		}
		
		/// <summary>
		/// Only the value changes. It must lie between the Minimum and Maximum set by
		/// InitProgressBar, or the progress bar throws. DoEvents lets the bar repaint while the
		/// work holds the UI thread.
		/// </summary>
		public void UpdateProgressBar(int startvalue, int endvalue, int currentvalue) {
			oToolStripProgressBar1.Value = currentvalue;
			Application.DoEvents();
		}
		
        public void LeseXmlInitProgressBar(object sender, LeseXmlInitProgressBarEventArgs e) {
            InitProgressBar(e.StartValue, e.EndValue, e.CurrentValue);
        }

        /// <summary>
        /// Updates only when CurrentValue % 100 is 1, so at 1, 101, 201 and so on. A value of 250
        /// leaves rest 50 and is skipped, which limits how often DoEvents runs.
        /// </summary>
        public void LeseXmlUpdateProgressBar(object sender, LeseXmlInitProgressBarEventArgs e) {
            int rest = 0;
            Math.DivRem(e.CurrentValue, 100, out rest);

            if (rest == 1) {
                UpdateProgressBar(e.StartValue, e.EndValue, e.CurrentValue);
            }
        }

        public void SetUseWaitCursor(bool usewaitcursor) {
            this.UseWaitCursor = usewaitcursor;
        }

		/// <summary>
		/// Minimum and Maximum are set before Value, so the new value is checked against the new
		/// range. Example: start 0, end 500, current 0 gives an empty bar of 500 steps.
		/// </summary>
		public void InitProgressBar(int startvalue, int endvalue, int currentvalue) {
			oToolStripProgressBar1.Visible = true;
			oToolStripProgressBar1.Minimum = startvalue;
			oToolStripProgressBar1.Maximum = endvalue;
			oToolStripProgressBar1.Value = currentvalue;
			Application.DoEvents();
		}
		
		/// <summary>
		/// Needs at least one checked coordinate system, because index 0 of an empty CheckedItems
		/// collection throws.
		/// </summary>
		public string NameDesErstenGechecktenKoordinatensystems {
			get {
				return (string)ochklbKoordinatensysteme.CheckedItems[0];
			}
		}

		/// <summary>
		/// The mediator is closed first and the form afterwards, so the mediator finishes while the
		/// window still exists.
		/// </summary>
		public void CloseShell() {
			_Mediator.Close();
			this.Close();
		}
		
	}
}
