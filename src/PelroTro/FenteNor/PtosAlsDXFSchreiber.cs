/*
 * Writes ALKIS text placements (AP_PTO objects) from a Bestandsdatenauszug into a DXF drawing as
 * text entities. Schreibe walks the regular and extra PTO lists; SchreibePto filters each by
 * output model, referenced object and Darstellung, then SchreibeEinzelnesPtoAlsDXF either hands
 * ZAE_NEN and NUTZA labels to block writers or writes a plain text element. The per-PTO state
 * (current PTO, referenced object, text, signature, layer, start point) lives in instance fields
 * that each step fills in for the next, so the methods depend on being called in that order and
 * one PTO at a time. The layer name is derived from the base layer plus a suffix chosen by the
 * PTO's art.
 */
using System;
using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// Holds mutable state for the PTO currently being written, so an instance must not process two
  /// PTOs at once.
  /// </summary>
  public class PtosAlsDXFSchreiber
  {
    private String BasisLayer;
    private String LayerName;
    /// <summary>
    /// Insertion point of the current label; only refreshed when the PTO has a Position with a
    /// point, and otherwise not used for that PTO.
    /// </summary>
    private IFM_AC_Triple StartPoint;
    private IAX_Bestandsdatenauszug Bestand { get; set; }
    private DXF_Ausgabe DXFAusgabe { get; set; }
    private Ifm_ac_TextElement m_Text { get; set; }
      
    /// <summary>
    /// Current PTO; set by SchreibePto and read by every later step instead of being passed as a
    /// parameter.
    /// </summary>
    private AP_PTO Pto { get; set; }
    private IAA_Objekt AA_O { get; set; }
    /// <summary>
    /// True when the current PTO references an object; steers the block writers, layer choice and
    /// layer freezing.
    /// </summary>
    private Boolean Mit_AA_O { get; set; }
    /// <summary>
    /// Set by the NUTZA block writer; when it stays false, the generic text path also runs for the
    /// PTO.
    /// </summary>
    private Boolean WarBeschriftung = false;
    private Boolean KannBeschriften = false;
    private String SchriftSignatur = null;
    private String BeschriftungsText = null;
    private IALKIS_SchriftSignatur SchriftSignaturDefinition = null;
    /// <summary>
    /// Style built once in the constructor and used as the starting definition for each labelled
    /// PTO.
    /// </summary>
    private IALKIS_SchriftSignatur VorgabeSchriftSignaturDefinition = null;

    /// <summary>
    /// Konstruktor 
    /// </summary>
    /// <param name="bestand">Bestandesdatenauszug</param>
    public PtosAlsDXFSchreiber(DXF_Ausgabe dXFAusgabe, IAX_Bestandsdatenauszug bestand)
    {
      this.DXFAusgabe = dXFAusgabe;
      this.Bestand = bestand;
      // Built once here so each PTO can start from the same definition before its own signature is
      // looked up.
      this.VorgabeSchriftSignaturDefinition = DXFAusgabe.ErzeugeTextStyleAusSignaturen("4070");
    }

    /// <summary>
    /// Regular PTOs are written before the extra PTOs; both lists pass through the same filtering
    /// in SchreibePtos.
    /// </summary>
    internal void Schreibe()
    {
      Console.WriteLine("Vor SchreibePtos( Bestand:AP_PTOs ");
      SchreibePtos(Bestand.AP_PTOs);
      Console.WriteLine("Vor SchreibePtos( Bestand:AP_PTOExtras )");
      SchreibePtos(Bestand.AP_PTOExtras);
    }

    /// <summary>
    /// Each PTO is handled in its own try block, so an exception from one PTO is reported as full
    /// exception text and the loop goes on with the next.
    /// </summary>
    internal void SchreibePtos(IFeatureListe ap_ptos)
    {
      foreach (AP_PTO Pto in ap_ptos)
      {
        try
        {
          // PTOs that do not carry the drawing's output model are skipped before any state is
          // changed.
          if (!(Pto.EnthältModellart(DXFAusgabe.AusgabeModellArt))) continue;
          if ((Pto.id == "DEBWL0010009OuiH")) Console.WriteLine("Vor SchreibePto( Pto )" + Pto.id);
          SchreibePto(Pto);
          if ((Pto.id == "DEBWL0010009OuiH")) Console.WriteLine("Nach SchreibePto( Pto )" + Pto.id);
        }
        catch (Exception ex)
        {
          NAS_Utility.ReportUnbehandelteNAS_Tags(ex.ToString());
        }
      }
    }

    /// <summary>
    /// Sets the shared fields for this PTO and returns early, writing nothing, when the referenced
    /// object or the Darstellung rules exclude it.
    /// </summary>
    internal void SchreibePto(AP_PTO pto)
    {
      if ((pto.id == "DEBWL0010009OuiH")) Console.WriteLine("In SchreibePto( pto ) 1" + pto.id);
      this.Pto = pto;
      // Cleared first so a referenced object from the previous PTO cannot carry over when this one
      // has none.
      this.AA_O = null;
      this.Mit_AA_O = Ermittle_AA_O();

      if (Mit_AA_O)
      {
        // The referenced object is cast to AA_Objekt, so another implementation throws here; from
        // SchreibePtos that exception is caught and reported.
        if (!(((AA_Objekt)AA_O).EnthältModellart(DXFAusgabe.AusgabeModellArt))) return;
        if (!GehörtZuAuszugebendenObjektarten(AA_O)) return;
      }
      // A Darstellung that belongs to the output model and has signature number 6000 suppresses
      // the whole label.
      if (pto.AP_Darstellung != null)
      {
        if (pto.AP_Darstellung.EnthältModellart(DXFAusgabe.AusgabeModellArt))
          if (pto.AP_Darstellung.signaturnummer == "6000") return;
      } if ((Pto.id == "DEBWL0010009OuiH")) Console.WriteLine("In SchreibePto( pto )7" + Pto.id);
      SchreibeEinzelnesPtoAlsDXF();
    } 

    private void SchreibeEinzelnesPtoAlsDXF()
    {
      // When the PTO cannot be labelled, nothing at all is written for it.
      this.KannBeschriften = Pto.KannBeschriften; 
      if (KannBeschriften)  
      {  
        // The drawing's angle unit is set before any text is placed, so the rotation assigned
        // later is interpreted in this unit.
        DXFAusgabe.Zeichnung.SetAngleUnit(CadBase.WinkelEinheit.MATHRAD);
        this.SchriftSignatur = Pto.BeschriftungsSignatur;
        this.BeschriftungsText = Pto.BeschriftungsText;
        Boolean DieAngabenFürDieDarstellungSindAusreichend = true;
        // Both Position and Position.Point must be present; either one missing logs an error and
        // the PTO is skipped without text.
        if (Pto.Position != null)
        {
          if (Pto.Position.Point != null)
            this.StartPoint = new DALBETEC_Triple(Pto.Position.Point.Rechts, Pto.Position.Point.Hoch);
          else
          {
            NAS_Utility.ReportMessages("BT1013_1", LogEventType.Error, "Beschriftung ohne Position:point. Art: " + Pto.art + " " + Pto.id);
            DieAngabenFürDieDarstellungSindAusreichend = false;
          }
        }
        else
        {
          NAS_Utility.ReportMessages("BT1013_1", LogEventType.Error, "Beschriftung ohne Position. Art: " + Pto.art + " " + Pto.id);
          DieAngabenFürDieDarstellungSindAusreichend = false;
        }

        if (DieAngabenFürDieDarstellungSindAusreichend)
        {
          // Resets the signature definition to the default so a definition from the previous PTO
          // is not reused.
          this.SchriftSignaturDefinition = this.VorgabeSchriftSignaturDefinition;
          WarBeschriftung = false;
          if (Mit_AA_O) SchreibeAA_O_ZAENEN_NUTZA(); // Flur- und Besonderer Gebäudebeschriftung im alten Stil
          else NAS_Utility.ReportMessages("BT1013", LogEventType.Information, "Beschriftung ohne Bezug. Art: " + Pto.art + ", jedoch mit Text.", Pto.schriftinhalt + " " + Pto.id);

          if (!WarBeschriftung)
            this.SchreibeAA_O_Sonstige();
        }
        else NAS_Utility.ReportMessages("BT1014", LogEventType.Information, "Beschriftung ohne Bezug. Art: " + Pto.art, Pto.id);
      }
    }
    
    /// <summary>
    /// Both the theme and the user's object-type selection must accept the object; either one alone
    /// is not enough.
    /// </summary>
    internal Boolean GehörtZuAuszugebendenObjektarten(IAA_Objekt aa_o)
    {
      return DXFAusgabe.Thema.EnthältObjektArt(aa_o) && DXFAusgabe.IstObjektartGewählt(aa_o);
    }

    private Boolean Ermittle_AA_O()
    {
      // Copies the PTO's referenced object; the field was already cleared by SchreibePto, so it
      // stays null when the PTO has none.
      if (Pto.AA_O != null) this.AA_O = Pto.AA_O;
      if (AA_O == null) NAS_Utility.ReportMessages("BT1013b", LogEventType.Information, "Beschriftung ohne Bezug.", Pto.id);
      
      return (AA_O != null);
    }

    private void SchreibeAA_O_ZAENEN_NUTZA()
    {
      // An empty art is replaced on the PTO itself by the object's default art, so the layer name
      // derived later uses the replaced value.
      if (Pto.art == Pto.LeereArt) Pto.art = this.AA_O.DefaultPtoArt;

      m_Text = null;
      if (Pto.art == null) NAS_Utility.ReportErrorMessages("PELROTRO.FENTENOR.PTOSALSDXFSCHREIBER.SCHREIBEAA_O_ZAENEN_NUTZAPto:art == NULL sollte nicht mehr vorkommen!!");
      // Replaces the default definition with the one for the PTO's own signature before either
      // block writer uses it.
      SchriftSignaturDefinition = DXFAusgabe.ErzeugeTextStyleAusSignaturen(this.SchriftSignatur);
      switch (Pto.art)
      {
        case ("ZAE_NEN"):
          // Example: the base layer ring plus "_Text" with the simplified layer structure,
          // otherwise plus "_" and the signature string.
          this.BasisLayer = Pto.AA_O.Basis_LayerRing; 
          if (DXFAusgabe.Config.VereinfachteLayerstruktur) this.BasisLayer += "_Text";
          else this.BasisLayer += "_" + SchriftSignatur;
          FlurstücksBlockInZeichnungSchreiber flu = new
            FlurstücksBlockInZeichnungSchreiber(
            DXFAusgabe.Zeichnung, 
            this.BeschriftungsText, 
            this.AA_O, 
            this.BasisLayer,
            DXFAusgabe.Config,
            this.StartPoint, 
            DXFAusgabe.Maßstab, 
            this.SchriftSignaturDefinition, 
            Pto, 
            DXFAusgabe.Thema
            );
            
            // After a ZAE_NEN block WarBeschriftung is left false, so SchreibeAA_O_Sonstige also
            // writes a text element for the same PTO.
            flu.Schreibe();
            this.WarBeschriftung = false;
            // The block writer may change the label text; the changed text is what the generic
            // text path writes.
            this.BeschriftungsText = flu.BeschriftungsText;
            break;
        case ("NUTZA"):
            NutzungsBlockInZeichnungSchreiber nut = new
            NutzungsBlockInZeichnungSchreiber(
            DXFAusgabe.Zeichnung, 
            this.BeschriftungsText, 
            this.AA_O,
            DXFAusgabe.Config, 
            this.StartPoint, 
            DXFAusgabe.Maßstab, 
            this.SchriftSignaturDefinition, 
            Pto, 
            DXFAusgabe.Thema
            );
            // For NUTZA the writer's return value decides whether the generic text path is
            // skipped.
            this.WarBeschriftung = nut.Schreibe();
            
            this.BeschriftungsText = nut.BeschriftungsText;
            break;
        default: 
          break;
      }
    }

    /// <summary>
    /// Writes one text element for the current PTO: it picks the layer, creates the text, attaches
    /// the owner id as XData, applies signature colours and sets alignment.
    /// </summary>
    private void SchreibeAA_O_Sonstige()
    {
      // The definition is looked up again from the PTO's signature, so a block writer's definition
      // is not reused here.
      this.SchriftSignaturDefinition = DXFAusgabe.ErzeugeTextStyleAusSignaturen(this.SchriftSignatur);

      // With a referenced object its base layer is used; otherwise the PTO's own base layer ring.
      if (Mit_AA_O) this.BasisLayer = Pto.AA_O.Basis_LayerRing;
      else this.BasisLayer = Pto.Basis_LayerRing;

      this.LayerName = ErmittleLayerNameAusBasisLayerUndPtoArt(this.BasisLayer);

      // Colour 7 is set only when SetActiveLayer reports true; a signature definition further down
      // overrides this colour.
      if (DXFAusgabe.Zeichnung.SetActiveLayer(LayerName)) DXFAusgabe.Zeichnung.ActiveLayer.Color = 7;

      // PNR and ZAE_NEN labels with a referenced object end up on a frozen layer; freezing affects
      // the whole active layer, not only this text.
      switch (Pto.art) // Für das AutoCAD-DXF-Format
      {
        case ("PNR"):
          if (Mit_AA_O) DXFAusgabe.Zeichnung.ActiveLayer.Freeze = true;
          break;
        case ("ZAE_NEN"):
          if (Mit_AA_O) DXFAusgabe.Zeichnung.ActiveLayer.Freeze = true;
          break;
      }
      
      if (this.BeschriftungsText == null) {
        // A missing text is replaced by the literal "NULL" so a text element is still produced,
        // and an error is logged.
        this.BeschriftungsText = "NULL";
        NAS_Utility.ReportMessages("BT1002", LogEventType.Error, "Beschriftungstext 'NULL' Pto_Art: " + Pto.art, Pto.id);
      }

      ErzeugeTextElement(this.StartPoint, this.BeschriftungsText, SchriftSignaturDefinition);

      // Das DXFObjekt mit der ALKIS-Identifikation versehen
      // Hier immer mit dem Besitzer, da, wenn es schon einen Besitzer gibt, der Besitzer immer das Textobjekt ist.
      if (Pto.Position.Besitzer != null)
      { 
        // The XData records the owner's class name and id; m_Text was just set by
        // ErzeugeTextElement.
        XDataALKISid xdata = new XDataALKISid(Pto.Position.Besitzer.Objekt_Klassenname, Pto.Position.Besitzer.id);
        m_Text.AddXData(xdata);
      }
      else NAS_Utility.ReportMessages("BT1037", LogEventType.Information, "Position:Besitzer 'NULL'", Pto.id);

      if (SchriftSignaturDefinition != null)
      {
        // The text gets the signature's display priority, and the active layer gets a plot style
        // named "Schrift_" plus the colour name and the matching colour and true colour.
        m_Text.DarstellungsPriorität = SchriftSignaturDefinition.Darstellungsprioritaet;
        DXFAusgabe.Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + SchriftSignaturDefinition.Schriftfarbe;
        DXFAusgabe.Zeichnung.ActiveLayer.Color = ALKIS_Signatur.GetColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
        DXFAusgabe.Zeichnung.ActiveLayer.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(SchriftSignaturDefinition.Schriftfarbe);
      }

      // Alignment is applied last, after text, rotation and layer settings.
      PtosAlsDXFSchreiber.RegeleHorizontaleUndVertikaleAusrichtung(m_Text, this.Pto);
    }

    /// <summary>
    /// Maps the PTO art to a layer suffix by case-sensitive comparison; for example base "L" with
    /// art "HNR" gives "L_Hausnr_Text". Several arts share a suffix: BBZ, BEZ and NUTZA give
    /// "_Bezeichnung_Text", FKT and FKT_TEXT "_Funktion_Text", NAM and nam "_Name_Text", and both
    /// spellings of the further height "_Weitere_Höhe_Text".
    /// </summary>
    private String ErmittleLayerNameAusBasisLayerUndPtoArt(String basislayer)
    {
      String Antwort;
      String Aux = Pto.art;
      String Switchstring = Aux;
      switch (Switchstring)
      {
        // An empty art gives "_Unspezifisch_Text"; a null art matches no case and goes to default.
        case (""):
          Antwort = basislayer + "_Unspezifisch_Text";
          break;
        case ("ADF"):
          Antwort = basislayer + "_ArtDerFestlegung_Text";
          break;
        case ("ADF_ZON"):
          Antwort = basislayer + "_Zone_Text";
          break;
        case ("AGT"):
          Antwort = basislayer + "_AGT_Text";
          break;
        case ("AOG"):
          Antwort = basislayer + "_AnzOberirdGeschosse_Text";
          break;
        case ("AOG_AUG"):
          Antwort = basislayer + "_AOG_AUG_Text";
          break;
        case ("AUG"):
          Antwort = basislayer + "_AnzUnterirdGeschosse_Text";
          break;
        case ("ART"):
          Antwort = basislayer + "_ART_Text";
          break;
        case ("ATP"):
          Antwort = basislayer + "_ATP_Text";
          break;
        case ("Bahnverkehr"):
          Antwort = basislayer + "_Bahnverkehr_Text";
          break;
        case ("BAT_SCHL"):
          Antwort = basislayer + "_BAT_Riss_Text";
          break;
        case ("BBD"):
          Antwort = basislayer + "_BesondereBedeutung_Text";
          break;
        case ("BBZ"):
          Antwort = basislayer + "_Bezeichnung_Text";
          break;
        case ("BEZ"):
          Antwort = basislayer + "_Bezeichnung_Text";
          break;
        case ("BezKlassifizierungStrasse"):
          Antwort = basislayer + "_KlassifizierungStrasse_Text";
          break;
        case ("BFK"):
          Antwort = basislayer + "_Bahnhofskategorie_Text";
          break;
        case ("BPN"):
          Antwort = basislayer + "_BesonderePunktnummer_Text";
          break;
        case ("BSA"):
          Antwort = basislayer + "_Bodenschätzung_Text";
          break;
        case ("BWF"):
          Antwort = basislayer + "_Bauwerksfunktion_Text";
          break;
        case ("BWF_SCHL"):
          Antwort = basislayer + "_BWF_Riss_Text";
          break;
        case ("BWF_ZUS"):
          Antwort = basislayer + "_BauwerksfunktionUndZustand_Text";
          break;
        case ("BWS"):
          Antwort = basislayer + "_Bewuchs_Text";
          break;
        case ("DAF"):
          Antwort = basislayer + "_Dachform_Text";
          break;
        case ("DST"):
          Antwort = basislayer + "_Dienststelle_Text";
          break;
        case ("Fliessgewaesser"):
          Antwort = basislayer + "_Fliessgewaesser_Text";
          break;
        case ("Flur"):
          Antwort = basislayer + "_Flur_Text";
          break;
        case ("FKT"):
          Antwort = basislayer + "_Funktion_Text";
          break;
        case ("FKT_TEXT"):
          Antwort = basislayer + "_Funktion_Text";
          break;
        case ("Friedhof"):
          Antwort = basislayer + "_Friedhof_Text";
          break;
        case ("FreierText"):
          Antwort = basislayer + "_FreierText_Text";
          break;
        case ("HNR"):
          Antwort = basislayer + "_Hausnr_Text";
          break;
        case ("GEM"):
          Antwort = basislayer + "_Gemarkung_Text";
          break;
        case ("GFK"):
          Antwort = basislayer + "_Gebäudefunktion_Text";
          break;
        case ("GFK_SCHL"):
          Antwort = basislayer + "_GFK_Riss_Text";
          break;
        case ("GKN"):
          Antwort = basislayer + "_Kennziffer_Text";
          break;
        case ("GKZ"):
          Antwort = basislayer + "_Gemeindename_Text";
          break;
        case ("Gewanne"):
          Antwort = basislayer + "_Gewanne_Text";
          break;
        case ("Halde_LGT"):
          Antwort = basislayer + "_Halde_LGT_Text";
          break;
        case ("HHO"):
          Antwort = basislayer + "_HöheBöschung_Text";
          break;
        case ("HWS"):
          Antwort = basislayer + "_WasserspiegelHöhe_Text";
          break;
        case ("KLA"):
          Antwort = basislayer + "_Klassifizierung_Text";
          break;
        case ("KMA"):
          Antwort = basislayer + "_Kilometerangaben_Text";
          break;
        case ("LBZ"):
          Antwort = basislayer + "_Lagebezeichnung_Text";
          break;
        case ("LNR"):
          Antwort = basislayer + "_LaufendeNr_Text";
          break;
        case ("LTP"):
          Antwort = basislayer + "_Landschaftstyp_Text";
          break;
        case ("MDB"):
          Antwort = basislayer + "_Merkmal_Text";
          break;
        case ("NAM"):
        case ("nam"):
          Antwort = basislayer + "_Name_Text";
          break;
        case ("NUTZA"):
          Antwort = basislayer + "_Bezeichnung_Text";
          break;
        case ("Ort"):
          Antwort = basislayer + "_Ort_Text";
          break;
        case ("Platz"):
          Antwort = basislayer + "_Platz_Text";
          break;
        case ("PEG"):
          Antwort = basislayer + "_Primärenergie_Text";
          break;
        case ("PNR"): 
          Antwort = basislayer + "_Pseudonr_Text"; break;
        case ("PKN"):
          Antwort = basislayer + "_Punktkennzeichen_Text";
          break;
        case ("PRO"):
          Antwort = basislayer + "_Produkt_Text";
          break;
        case ("QAG"):
          Antwort = basislayer + "_Qualitätsangaben_Text";
          break;
        case ("RAD"):
          Antwort = basislayer + "_Radius_Text";
          break;
        case ("Schifffahrtslinie"):
          Antwort = basislayer + "_Schifffahrtslinie_Text";
          break;
        case ("SPG"):
          Antwort = basislayer + "_Spannung_Text";
          break;
        case ("SPO"):
          Antwort = basislayer + "_Sport_Text";
          break;
        case ("SSL"):
          Antwort = basislayer + "_KreisGemeinde_Text";
          break;
        case ("StehendesGewaesser"):
          Antwort = basislayer + "_StehendesGewaesser_Text";
          break;
        case ("Strasse"):
          Antwort = basislayer + "_Strasse_Text";
          break;
        case ("Straße"):
          Antwort = basislayer + "_Straße_Text";
          break;
        case ("TNA"):
          Antwort = basislayer + "_ArtDerTatsNutzung_Text";
          break;
        case ("TNU"):
          Antwort = basislayer + "_Tagesabschnittsnummer_Text";
          break;
        case ("VEG"):
          Antwort = basislayer + "_Vegetation_Text";
          break;
        case ("Vorratsbehaelter"):
          // This suffix is appended without an underscore, so base "L" gives
          // "LVorratsbehälter_Text".
          Antwort = basislayer + "Vorratsbehälter_Text";
          break;
        case ("Weg"):
          Antwort = basislayer + "_Weg_Text";
          break;
        case ("Weitere Höhe"):
          Antwort = basislayer + "_Weitere_Höhe_Text";
          break;
        case ("WeitereHoehe"):
          Antwort = basislayer + "_Weitere_Höhe_Text";
          break;
        case ("WE1_TEXT"):
          Antwort = basislayer + "_Nummer_Text";
          break;
        case ("WGF"):
          Antwort = basislayer + "_WeitereGebäudefunktion_Text";
          break;
        case ("WNAM"):
          Antwort = basislayer + "_Wegname_Text";
          break;
        case ("ZAE_NEN"):
          Antwort = basislayer + "_Flurstücksnummer_Text";
          break;
        case ("ZNM"):
          Antwort = basislayer + "_Zweitname_Text";
          break;
        case ("ZUS"): 
          Antwort = basislayer + "_Zustand_Text"; 
          break;
        case ("Schriftinhalt"): 
          Antwort = basislayer + "_Schriftinhalt_Text";
          break;
        // A single blank as kind gives "<basis>_ _fehlerhaft_Text".
        case (" "): 
          Antwort = basislayer + "_" + Pto.art + "_fehlerhaft_Text";
          // Logged as an error; without a referenced object, placeholder words replace the object
          // type and class name in the message.
          NAS_Utility.ReportMessages("BT1001", LogEventType.Error, "Die AP_PTO:art ' ' ist nicht auswertbar, da fehlerhaft erfasst. Die Art des Darstellungsobjektes muss definiert sein.  Objektart: " + (AA_O != null ? this.AA_O.Objektart + " " + this.AA_O.Objekt_Klassenname : "NULLObjektart NULLObjekt_Klassenname"), "AP_PTO:id =" + Pto.id);
          break;
        default:
          // Unknown arts still get a layer, e.g. "L_unbekannt_XYZ_Text"; a null art concatenates
          // as empty and gives "L_unbekannt__Text".
          Antwort = basislayer + "_unbekannt_" + Pto.art + "_Text";
          if (Pto.art != null)
          {
            if (AA_O != null) NAS_Utility.ReportMessages("BT1000", LogEventType.Information, "Die AP_PTO:art '" + Pto.art + "' ist unbekannt. Objektart: " + this.AA_O.Objektart + " " + this.AA_O.Objekt_Klassenname + ", nehme Vorgabewerte für den Layernamen", "AP_PTO:id =" + Pto.id + " " + Antwort);
            else NAS_Utility.ReportMessages("BT1000", LogEventType.Information, "Die AP_PTO:art '" + Pto.art + "' ist unbekannt. Objektart: NULLObjektart NULLObjekt_Klassenname, nehme Vorgabewerte für den Layernamen", "AP_PTO:id =" + Pto.id + " " + Antwort);
          }
          else if (AA_O != null) NAS_Utility.ReportMessages("BT1000", LogEventType.Information, "Die AP_PTO:art 'NULL' ist unbekannt. Objektart: " + AA_O.Objektart + " " + AA_O.Objekt_Klassenname + ", nehme Vorgabewerte für den Layernamen", "AP_PTO:id =" + Pto.id + " " + Antwort);
          else NAS_Utility.ReportMessages("BT1000", LogEventType.Information, "Die AP_PTO:art 'NULL' ist unbekannt. Objektart: NULLObjektart NULLObjekt_Klassenname, nehme Vorgabewerte für den Layernamen", "AP_PTO:id =" + Pto.id + " " + Antwort);
          break;
      }
      
      return Antwort;
    }

    /// <summary>
    /// Translates the PTO's alignment words into the two integer codes that SetAlignment takes;
    /// unknown or missing values fall back to 0 on both axes.
    /// </summary>
    public static void RegeleHorizontaleUndVertikaleAusrichtung(Ifm_ac_TextElement text, IAP_PTO pto)
    {
      int AAha = 0;
      switch (pto.horizontaleAusrichtung)
      {
        // Horizontal: linksbündig and unknown give 0, zentrisch 1, rechtsbündig 2.
        case "linksbündig": AAha = 0; break;
        case "rechtsbündig": AAha = 2; break;
        case "zentrisch": AAha = 1; break;
        default: AAha = 0; break;
      }

      int AAva = 0;
      switch (pto.vertikaleAusrichtung)
      {
        // Vertical: Basis and unknown give 0, Mitte 2, oben 3; this switch never produces 1.
        case "Basis": AAva = 0; break;
        case "Mitte": AAva = 2; break;
        case "oben": AAva = 3; break;
        default: AAva = 0; break;
      }

      text.SetAlignment(AAha, AAva);
    }

    private void ErzeugeTextElement(IFM_AC_Triple startpoint, String beschriftungstext, IALKIS_SchriftSignatur schriftsignaturdefinition)
    {
      // Any AutoCAD version other than 12 gets a multiline text; version 12 gets a plain
      // single-line text.
      if (DXFAusgabe.Config.AutoCADVersion != 12) m_Text = ErzeugeTextElementFürModernesAutoCAD(startpoint, beschriftungstext, schriftsignaturdefinition);
      else m_Text = ErzeugeTextElementFürAutoCAD12(this.StartPoint, this.BeschriftungsText, this.SchriftSignaturDefinition);

      // Rotation is assigned to the element for both versions after it is created.
      m_Text.Rotation = Pto.drehwinkel.Winkel;
    }

    /// <summary>
    /// Builds an MText from the signature flags: upper case first, then the underline control codes
    /// around the text.
    /// </summary>
    private Ifm_ac_TextElement ErzeugeTextElementFürModernesAutoCAD(IFM_AC_Triple StartPoint, String BeschriftungsText, IALKIS_SchriftSignatur schriftsignaturdefinition)
    {
      if (schriftsignaturdefinition.Großbuchstaben) BeschriftungsText = BeschriftungsText.ToUpper();
      // Wenn die Schrift unterstrichen werden soll, werden
      // die Steuerzeichen \L und } hinzugefügt
      if (schriftsignaturdefinition.Unterstrichen) BeschriftungsText = @"{\L" + BeschriftungsText + "}";

      // The created element is both stored in m_Text and returned, so the caller's assignment
      // gives the same object.
      m_Text = DXFAusgabe.ModelSpace.AddMText(StartPoint, 0, BeschriftungsText);
      // Height is the active text style height times the scale; e.g. style height 2.5 (mm on
      // paper) at scale 1 (1:1000) gives 2.5 drawing units (metres).
      m_Text.Height = DXFAusgabe.Zeichnung.ActiveTextStyle.Height * DXFAusgabe.Maßstab;

      return m_Text;
    }

    /// <summary>
    /// Builds a single-line text; converting to upper case before "%%u" is added keeps the control
    /// code in lower case.
    /// </summary>
    private Ifm_ac_TextElement ErzeugeTextElementFürAutoCAD12(IFM_AC_Triple StartPoint, String BeschriftungsText, IALKIS_SchriftSignatur schriftsignaturdefinition)
    {
      if (schriftsignaturdefinition.Großbuchstaben) BeschriftungsText = BeschriftungsText.ToUpper();
      // Wenn die Schrift unterstrichen werden soll, werden
      // die Steuerzeichen %%u hinzugefügt
      if (schriftsignaturdefinition.Unterstrichen) BeschriftungsText = "%%u" + BeschriftungsText;

      // Line breaks are joined with "_" for the single-line text, e.g. "12\r\n3" becomes "12_3".
      BeschriftungsText = BeschriftungsText.Replace("\r\n", "_");

      // The height is passed directly and is the same product of style height and scale as on the
      // MText path.
      m_Text = DXFAusgabe.ModelSpace.AddText(BeschriftungsText, StartPoint, DXFAusgabe.Zeichnung.ActiveTextStyle.Height * DXFAusgabe.Maßstab);
      return m_Text;
    } 
  }
}
