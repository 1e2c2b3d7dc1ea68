/*
 * Writes one land parcel (AX_Flurstueck) into a CAD drawing as an inserted block whose attributes
 * carry the parcel number (whole or as Zähler/Nenner), ID, district data, area, land-register
 * sheets and owner entries. The outer class takes all inputs through its constructor. Schreibe
 * picks the insert layer and reads the active text height. Unless Config.AutoCADVersion is 12, it
 * then hands itself to the nested writer, which reads the outer object's fields directly. The
 * nested writer passes the parcel description to the inherited BehandleEinFlurstück and overrides
 * the section methods of its base so that each section becomes a block attribute stacked downward
 * from the insert point. The last class holds per-object-type output switches for a theme.
 */
using System;
using System.Drawing;
using System.Linq;
using PelroTro.CadBase;
using PelroTro.GARTEVO_HelperClasses;

namespace PelroTro.FenteNor
{
    public sealed class FlurstücksBlockInZeichnungSchreiber
    {
        /// <summary>
        /// Holds the label text given to the constructor; after Schreibe it may have been rewritten
        /// into the underlined MText form by ErzeugeFlurstücksnummerFürMtext.
        /// </summary>
        public string BeschriftungsText { get { return _BeschriftungsText; } }

        private Ifm_ac_Zeichnung Zeichnung;
        private string _BeschriftungsText;

        //Übergabevariablen
        IAA_Objekt          AA_O;
        /// <summary>
        /// The constructor inputs; the nested writer reads these through its Schreiber reference
        /// instead of receiving copies.
        /// </summary>
        string              BasisLayer;
        IDXFAusgabeOptionen Config;
        IFM_AC_Triple       StartPoint;
        Double              Maßstab;
        IALKIS_SchriftSignatur SchriftSignaturDefinition;
        IAP_PTO             Pto;
        Ausgabethema        Thema;

        public FlurstücksBlockInZeichnungSchreiber(Ifm_ac_Zeichnung Zeichnung, string BeschriftungsText,
            IAA_Objekt AA_O, string BasisLayer, IDXFAusgabeOptionen Config, IFM_AC_Triple StartPoint,
            Double Maßstab, IALKIS_SchriftSignatur SchriftSignaturDefinition,
            IAP_PTO Pto, Ausgabethema Thema)
        {   
            //Übergabevariablen
            this.Zeichnung                  =  Zeichnung;
            this._BeschriftungsText         =  BeschriftungsText;
            this.AA_O                       =  AA_O;
            this.BasisLayer                 =  BasisLayer;
            this.Config                     =  Config;
            this.StartPoint                 =  StartPoint;
            this.Maßstab                    =  Maßstab;
            this.SchriftSignaturDefinition  =  SchriftSignaturDefinition;
            this.Pto                        =  Pto;
            this.Thema                      =  Thema;
        }

        /// <summary>
        /// Set by Schreibe; the cast to AX_Flurstueck throws if AA_O is some other object type.
        /// BeschriftungsHöhe is read by the nested writer as the unit step between attribute rows.
        /// </summary>
        AX_Flurstueck Fls;
        double BeschriftungsHöhe;
        /// <summary>
        /// Ausgabe eines Flurstücksblocks mit "alle" Attributen in der Zeichnung
        /// </summary>
        public bool Schreibe()
        {   
            // When Pto.id equals this one fixed id, each stage of the call writes a trace line to
            // the console; otherwise these lines do nothing.
            if     (Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In Schreibe( ) 1 " + Pto.id);

            Fls = (AX_Flurstueck)AA_O;
            if (Fls.AbweichenderRechtszustand) 
            {
                // The suffix is appended to the field itself, so each call on the same instance
                // adds another "_ARZ". The nested writer also builds its attribute layer names
                // from this suffixed base.
                BasisLayer += "_ARZ";
                // Color is only set when the layer could be activated; if SetActiveLayer fails,
                // the previous layer stays active and keeps its colour.
                if (Zeichnung.SetActiveLayer(BasisLayer + "_Insert"))
                {
                    Zeichnung.ActiveLayer.Color = 252;
                }
            }
            else // normaler Flurstuecksblock

            {
                if (Zeichnung.SetActiveLayer(BasisLayer + "_Insert"))
                {
                    Zeichnung.ActiveLayer.Color = 7;
                }
                
            }

            // Taken from the text style active at this point. SchreibeAttrib_ multiplies it by
            // each row's factor, so it must be read before any attribute is written.
            BeschriftungsHöhe = Zeichnung.ActiveTextStyle.Height;

            // Captured after the insert layer was chosen, so the restore at the end returns to
            // that layer after the attribute writes have switched layers.
            string AktuellerLayer = Zeichnung.ActiveLayer.Name;
            bool FlurstücksBlockGeschrieben = false;
            
            // With version 12 no block or attributes are written and the method returns false;
            // only the label text adjustment below still runs.
            if (Config.AutoCADVersion != 12) //DXF2004 oder neuer
            {
                FlurstücksBlockInZeichnungSchreiber2 Schreiber2 =
                    new FlurstücksBlockInZeichnungSchreiber2(this, Fls, Thema, Config, Zeichnung);
                if (Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In Schreibe( )3a " + Pto.id);

                Schreiber2.SchreibeAttribs();

                if (Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In Schreibe( ) 4 " + Pto.id);

                FlurstücksBlockGeschrieben = true;
            }

            if (Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In Schreibe( ) 5 " + Pto.id);

            ErzeugeFlurstücksnummerFürMtext();

            if (Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In Schreibe( ) 6 " + Pto.id);
            
            // Undoes the layer switches made by SchreibeAttrib_ for each attribute.
            Zeichnung.SetActiveLayer(AktuellerLayer);

            if (Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In Schreibe( )10 " + Pto.id);


            return FlurstücksBlockGeschrieben;
        }

        /// <summary>
        /// Rewrites a label containing "/" into MText that underlines the part before each slash
        /// and breaks the line there. Example: "123/4" becomes "{\L123}\r\n4". Without a slash, or
        /// for version 12, the text is left unchanged.
        /// </summary>
        private void ErzeugeFlurstücksnummerFürMtext()
        {
            //beim unterstrichenen Mtext:  Wenn der Beschriftungstext einen Schrägstrich enthält, muss  \L vorne und das {}
            if (_BeschriftungsText.Contains("/") && Config.AutoCADVersion != 12)
            {
                _BeschriftungsText = "{\\L" + BeschriftungsText.Replace("/", "}\r\n"); 
            }    
        }
        /// <summary>
        /// Klasse pro-Flurstücksblock, die die einzelnen Attribute schreibt
        /// </summary>
        public sealed class FlurstücksBlockInZeichnungSchreiber2 : EigentümerverzeichnisAlsTextBase
        {
            /// <summary>
            /// Passes null for both base constructor arguments, then builds the parcel description
            /// that BehandleEinFlurstück later walks.
            /// </summary>
            internal FlurstücksBlockInZeichnungSchreiber2(FlurstücksBlockInZeichnungSchreiber schreiber, AX_Flurstueck fls,
                                                        Ausgabethema thema, IDXFAusgabeOptionen config, Ifm_ac_Zeichnung zeichnung)
                : base(null, null)
            {
                Config = config;
                this.Thema = thema;
                if (schreiber.Pto.id == "DEBWL0010009OuiH") Console.Write  ("In CONSTRUCTORSchreiber2( ) 1 " + schreiber.Pto.id + " ");
                if (schreiber.Pto.id == "DEBWL0010009OuiH") Console.WriteLine   (fls.id);
                
                this.FlurstückBeschrieb = new FlurstücksBeschreibung(fls);

                if (schreiber.Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In CONSTRUCTORSchreiber2( ) 2 " + schreiber.Pto.id);
                
                this.Schreiber = schreiber;
                this.Zeichnung = zeichnung;

                // PlotStyleName, Color and TrueColor come from the signature's font colour name.
                // The black defaults in the else branch are not applied to layers, because
                // SchreibeAttrib_ only copies these values when a signature exists.
                if (schreiber.SchriftSignaturDefinition != null)
                {
                    this.PlotStyleName = "Schrift_" + schreiber.SchriftSignaturDefinition.Schriftfarbe;
                    this.Color = ALKIS_Signatur.GetColorFromFarbName(schreiber.SchriftSignaturDefinition.Schriftfarbe);
                    this.TrueColor = ALKIS_Signatur.GetTrueColorFromFarbName(schreiber.SchriftSignaturDefinition.Schriftfarbe);
                }
                else
                {
                    this.PlotStyleName = "Schrift_schwarz";
                    this.Color = 0;
                    this.TrueColor = new dalbetec_TrueColor(0,0,0);
                }
            }
        
            private IDXFAusgabeOptionen Config;
            /// <summary>
            /// Ausgabethema
            /// </summary>
            Ausgabethema Thema;
            private FlurstücksBlockInZeichnungSchreiber Schreiber;
            private string PlotStyleName;
            private int Color;
            dalbetec_TrueColor TrueColor;
            private Ifm_ac_Zeichnung Zeichnung = null;
            string _BeschriftungsText;
            /// <summary>
            /// Die zuletzt gesetzte Attributposition
            /// </summary>
            private double BeschriftungsPosition;
            /// <summary>
            /// Attrib-Referenz auf das zuletzt erzeugte Attribut 
            /// </summary>
            Ifm_ac_AttributeReference Attrib;

            /// <summary>
            /// Created in SchreibeKopfFürFlurstück. Every SchreibeAttrib_ call adds to it, so the
            /// head must be written before any other section.
            /// </summary>
            IFM_AC_BlockReference Block = null;
            /// <summary>
            /// gibt die aktuelle Blattnummer an
            /// </summary>
            int LfdBlattNummer = 0;
            /// <summary>
            /// LfdBlattNummer counts sheets across the whole block, while LfdEigenNummer restarts
            /// at 0 per sheet. Together with LfdAdresNummer they make attribute names unique, e.g.
            /// "Name2_1" or "Anschrift2_1_3".
            /// </summary>
            int LfdEigenNummer = 0;
            int LfdAdresNummer = 0;
            /// <summary>
            /// Buchungsart of the sheet currently being processed. It is set in
            /// SchreibeAllgemeineAngabenZumBuchungsblatt and read by SchreibeNameUndAdresse, so a
            /// sheet must be announced before its owners.
            /// </summary>
            string AktBuchungsart;            
            
            
            /// <summary>
            /// Forwards a file name and stock to the base constructor, unlike the internal
            /// constructor, which passes null for both.
            /// </summary>
            private FlurstücksBlockInZeichnungSchreiber2(string dateiName, IAX_Bestandsdatenauszug bestand) : base(dateiName, bestand)
            {                
            }

            /// <summary>
            /// Schreib die Attribute 
            /// </summary>
            public void SchreibeAttribs()
            {
                if (Schreiber.Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In SchreibeAttribs( ) 1 " + Schreiber.Pto.id);

                // The overrides below decide how each section of the parcel is turned into
                // attributes when the base class processes it.
                BehandleEinFlurstück(this.FlurstückBeschrieb);

                if (Schreiber.Pto.id == "DEBWL0010009OuiH") Console.WriteLine("In SchreibeAttribs( ) 2 " + Schreiber.Pto.id);

            }

            /// <summary>
            /// Methode zur Ausgabe des (evtl. äusserlich basierten) Kopfes und der Flurstücksnummer
            /// (d.h. im Standardstill die erste Position)
            /// </summary>
            /// <param name="i">aktuelle Karteiblattnummer</param>
            public override void SchreibeKopfFürFlurstück(int i)
            {
                string Blockname = "Flst_Nummer";
                Zeichnung.AddBlockDef(Blockname);
                // Inserts the block at StartPoint with a uniform scale Maßstab on all three axes.
                // It is then rotated to the Pto rotation angle so the attributes follow the
                // label's orientation.
                Block = Zeichnung.ModelSpace.InsertBlock(Schreiber.StartPoint, Blockname, Schreiber.Maßstab, Schreiber.Maßstab, Schreiber.Maßstab, 0);
                Block._Rotation = Schreiber.Pto.drehwinkel.Winkel;
                
                
                //Priorian zuschalten, falls vorhanden
                if (Schreiber.SchriftSignaturDefinition != null)
                    {Block.DarstellungsPriorität = Schreiber.SchriftSignaturDefinition.Darstellungsprioritaet;}

                
                // Any failure here is caught inside and reported, so the hyperlink and ID below
                // are still written.
                SchreibeFlurstücksnummer(); //_FlurstückNummer

                

                if (Config.Gruppe1_AttribLinkZuHtml)
                {
                    // The link target is the parcel's Kennzeichen text plus ".html".
                    Block.Hyperlabel = new FlurstückHyperlabel(Schreiber.Fls.flurstueckskennzeichen.Text + ".html");
                }

                // Trace for a typical stack at height 2.5 with no 4111 signature: FlstNr at y 0,
                // Zähler reset to y 2, Nenner at 2 − 2.5×1.4 = −1.5, and then ID at −1.5 − 2.5×1.2
                // = −4.5.
                if (Config.Gruppe1_AttribALKISid) { SchreibeAttrib_("_ID", 1.2, "ID", FlurstückBeschrieb.id, true); }
                    
            }
            /// <summary>
            /// Schreibt eine Flurstücksnummer, die in Zähler / Nenner aufgespalten oder notfalls komplett in den Zähler kommt
            /// </summary>
            private void SchreibeFlurstücksnummer()
            {
                // Errors are logged with code BT1033 and the parcel id instead of being thrown.
                try
                {
                    ErmittleBeschriftungstextFlurstücksnummer();

                    SchreibeAttrib_FlstNr();

                    SchreibeAttrib_ZählerNenner();
 
                }
                catch (Exception ex) { NAS_Utility.ReportErrorMessages("BT1033", ex.ToString(), Schreiber.Fls.id); }
            }

            private void ErmittleBeschriftungstextFlurstücksnummer()
            {
                // A text content on the Pto wins over the parcel number; hyphens become slashes,
                // so "12-3" is written as "12/3".
                if (Schreiber.Pto.schriftinhalt != null)
                {
                    this._BeschriftungsText = Schreiber.Pto.schriftinhalt.Replace('-', '/');
                }
                else
                {
                    this._BeschriftungsText = FlurstückBeschrieb.Flurstücksnummer.ToString();
                }
            }

            private void SchreibeAttrib_FlstNr()
            {
                BeschriftungsPosition = 0;
                // The combined number goes on a layer that is frozen unless the signature is named
                // "4113". When there is no signature it is always frozen, so the visible form is
                // normally the Zähler/Nenner pair.
                SchreibeAttrib_("_FlurstückNummer", 0.0, "FlstNr", this._BeschriftungsText, (Schreiber.SchriftSignaturDefinition == null || Schreiber.SchriftSignaturDefinition.Name != "4113"));
                PtosAlsDXFSchreiber.RegeleHorizontaleUndVertikaleAusrichtung(Attrib, Schreiber.Pto);
            }

            private void SchreibeAttrib_ZählerNenner()
            {
                bool NennerIstVorhanden = false;
                // Blank or whitespace-only Nenner counts as absent.
                if (!(string.IsNullOrWhiteSpace(FlurstückBeschrieb.Flurstück.Nenner)))
                {NennerIstVorhanden = true;}

                // With signature "4111" the Zähler is placed at y 0, on the same row as FlstNr. If
                // a Nenner exists anyway, a message is logged and the normal offset of 2 is used.
                if (Schreiber.SchriftSignaturDefinition != null && Schreiber.SchriftSignaturDefinition.Name == "4111")
                {
                    BeschriftungsPosition = 0;
                    if (NennerIstVorhanden)
                    {
                        NAS_Utility.ReportMessages("BT1032", LogEventType.Information, "Flurstücksnummer: Laut Signatur nur Ausgabe von Zähler, obwohl Nenner vorhanden", FlurstückBeschrieb.id);
                        BeschriftungsPosition = 2;
                    }
                }
                else
                {
                    BeschriftungsPosition = 2;
                }
                
                string Zählertext = FlurstückBeschrieb.Flurstück.Zähler;
  
                // "%%u" is the CAD text code for underlining, so the Zähler is drawn with a line
                // above the Nenner.
                if (NennerIstVorhanden) {Zählertext = "%%u" + Zählertext; } //unterstrichen
                // Zähler and Nenner layers are frozen only for signature "4113", the reverse of
                // the FlstNr rule.
                SchreibeAttrib_("_Zähler", 0.0, "Zähler", Zählertext, (Schreiber.SchriftSignaturDefinition != null && Schreiber.SchriftSignaturDefinition.Name == "4113"));      
                PtosAlsDXFSchreiber.RegeleHorizontaleUndVertikaleAusrichtung(Attrib, Schreiber.Pto);
                if (NennerIstVorhanden)
                {
                    SchreibeAttrib_Nenner();
                }
            }

            /// <summary>
            /// Schreibt das Attribut "Nenner"
            /// </summary>
            private void SchreibeAttrib_Nenner()
            {
                                //springe einen kleinen Schritt nach unten
                SchreibeAttrib_("_Nenner", 1.4, "Nenner", FlurstückBeschrieb.Flurstück.Nenner, (Schreiber.SchriftSignaturDefinition != null && Schreiber.SchriftSignaturDefinition.Name == "4113"));
                // Alignment is applied after each attribute because it acts on Attrib, which
                // always holds the most recently added attribute.
                PtosAlsDXFSchreiber.RegeleHorizontaleUndVertikaleAusrichtung(Attrib, Schreiber.Pto);
            }

            /// <summary>
            /// The layer is BasisLayer + Layer + "_Attrib", e.g. "X_Fläche_Attrib". Colour and
            /// freeze state are set only if that layer could be activated, and signature colours
            /// override the default colour 7. The attribute is always added, even if the layer
            /// switch failed.
            /// </summary>
            private void SchreibeAttrib_(string Layer, double HöhenFaktor, string AttribName, string Text, bool Frieren)
            {
                if (Zeichnung.SetActiveLayer(Schreiber.BasisLayer + Layer + "_Attrib"))
                {
                    Zeichnung.ActiveLayer.Color = 7;
                    Zeichnung.ActiveLayer.Freeze = Frieren;
                    if (Schreiber.SchriftSignaturDefinition != null)
                    {
                        Zeichnung.ActiveLayer.PlotStyleName = PlotStyleName;
                        Zeichnung.ActiveLayer.Color = Color;
                        Zeichnung.ActiveLayer.TrueColor = TrueColor;
                    }
                }

                // Moves down before placing the attribute, so factor 0 reuses the current row and
                // 1.2 leaves a gap of 1.2 text heights.
                BeschriftungsPosition -= (Schreiber.BeschriftungsHöhe * HöhenFaktor);
                Attrib = Block.AddAttrib(Text, 0, BeschriftungsPosition, 0, AttribName);
            }


            /// <summary>
            /// Schreibt die Verwaltungszuordnung
            /// </summary>
            public override void SchreibeVerwaltungszuordnung()
            {
                // The Gemarkung number is always written when the flag is set; the name is skipped
                // when null, and the Flur is skipped when its number is exactly "___".
                if (Config.Gruppe1_AttribGemFlur)
                {
                    SchreibeAttrib_("_Gemarkung", 1.2, "Gemarkung", FlurstückBeschrieb.GemarkungNummer, true);
                    if (FlurstückBeschrieb.GemarkungName != null) 
                    {
                        SchreibeAttrib_("_GemarkungName", 1.2, "GemarkungName", FlurstückBeschrieb.GemarkungName, true);
                    }

                    if (!(FlurstückBeschrieb.FlurNummer == "___"))
                    {
                        SchreibeAttrib_("_Flur", 1.2, "Flur", FlurstückBeschrieb.FlurNummer, true);
                    }
                }
                    
 
            }

            /// <summary>
            /// Schreibt evtl. die Fläche des Flurstücks
            /// </summary>
            public override void SchreibeAllgemeineAngaben_FlächeEtc()
            {
                if (Config.Gruppe1_AttribFläche)
                {
                    // "F0" rounds to whole numbers without decimals, e.g. 1234.6 gives "1235 m²".
                    SchreibeAttrib_("_Fläche", 1.2, "Fläche", FlurstückBeschrieb.Fläche.ToString("F0").ToString() + " m²", true);
                }
            }

            /// <summary>
            /// Fachdatenanbindungen werden nicht als Attribut geschrieben
            /// </summary>
            public override void SchreibeFachdatenanbindung()
            {
            }


            /// <summary>
            /// Joins all sheets into one "Blatt" attribute. Example: two sheets give "GrBl " +
            /// first + ", " + second; the separator is empty before the first entry. Nothing is
            /// written when the list is null.
            /// </summary>
            private void SchreibeGrundbuchBlattInEinezeile()
            {
                if (FlurstückBeschrieb.ListeDerBuchungsBlätter != null)
                {
                    string GrundbuchBlattKomplettenInEinerZeile = "GrBl "; //Anfang START
                    string TrennzeichenTextTrennzeichen = "";
                    foreach (Buchungsblatt AktuellesBuchungsblatt in FlurstückBeschrieb.ListeDerBuchungsBlätter)
                    {
                        GrundbuchBlattKomplettenInEinerZeile += TrennzeichenTextTrennzeichen;
                        GrundbuchBlattKomplettenInEinerZeile += FMString.VM_NulEli(AktuellesBuchungsblatt.BuchungsBlattNummer).Trim() + AktuellesBuchungsblatt.BuchungLfdNummer;
                        TrennzeichenTextTrennzeichen = ", ";
                    }
                    SchreibeAttrib_("_Blatt", 1.2, "Blatt", GrundbuchBlattKomplettenInEinerZeile, false);
                }
            }




            /// <summary>
            /// Schreibt die Buchungsstellen mit Eigentümerangaben,
            /// sonst evtl. die Grundbuchblätter in einer Zeile
            /// </summary>
            public override void SchreibeBuchungsstellen()
            {
                // With owner data enabled, the base class's own processing runs and reaches the
                // per-sheet and per-owner overrides below. Otherwise only the one-line sheet
                // summary is written, and only when the Gemarkung/Flur flag is set.
                if (Config.Gruppe2_Eigentümerangaben)
                {base.SchreibeBuchungsstellen();} //Standardmäßiger Durchlauf
                else
                {
                    if (Config.Gruppe1_AttribGemFlur){ SchreibeGrundbuchBlattInEinezeile(); }
                }
            }
            
            public override void SchreibeAllgemeineAngabenZumBuchungsblatt(Buchungsblatt buchungsBlatt)
            {   //zählt die Anzahl von BluatNummern- Eigentümernummern und Anzahl -Ausdrucke
                // Runs once per sheet, so the first sheet writes "Blatt1", the second "Blatt2".
                // The owner counter restarts here so owner names number from 1 on each sheet.
                LfdBlattNummer++;  
                
               LfdEigenNummer = 0; //Grundbuchblatt neu: Eigenummer auf null
                
                //Buchungsart speichern
                AktBuchungsart = buchungsBlatt.Buchungart;

                //wenn einfach alle GB-Blaetter ausgegeben werden sollen
                if (Config.Gruppe1_AttribGemFlur)
                { string GrundbuchBlattZuFlurstueckInZeile = buchungsBlatt.BuchungsBlattNummer.Trim()+" "+ buchungsBlatt.BuchungLfdNummer;
                SchreibeAttrib_("_Blatt", 1.2, "Blatt"+LfdBlattNummer.ToString(), GrundbuchBlattZuFlurstueckInZeile, true); }

                               
            }

            public override void SchreibeAllgemeineAngabenZumBuchungsblattLeer()
            {//nix
            }

            public override void SchreibeEigentümerAnteil(int i, Eigentümer e)
            {//nix
                
            }

            public override void SchreibeEigentümerAnteilLeer()
            {//nix
            }
            
            /// <summary>
            /// Schreibt die Namen und Anschriften in zweites Attribut
            /// </summary>
            /// <param name="e"></param>
            public override void SchreibeNameUndAdresse(Eigentümer e)
            {
                // Owners are written when all owners are requested. They are also written when
                // only selected owners are requested and the Buchungsart contains "1100" or
                // "2101". AktBuchungsart must already be set for this test.
                if (Config.Gruppe2_AttribAlleEigentümer || //Variante 1: Alle
                    (Config.Gruppe2_AttribAusgewEigentümer &&   //nur ausgewählte...
                    (AktBuchungsart.Contains("1100") ||  //gängige Selbstnutzerbuchungsarten
                    AktBuchungsart.Contains("2101")))) //privatem Miteigentum)

                {
                    // Written once per sheet, ahead of the first owner that has a name, using the
                    // small 0.5 step.
                    if (LfdEigenNummer == 0) //erste Buchungsart schreiben
                    {
                        SchreibeAttrib_("_Buchungsart", 0.5, "Buchungsart" + LfdBlattNummer.ToString(), AktBuchungsart, true);
                    }
                    // Owners without a name write nothing and do not advance LfdEigenNummer.
                    if (e.Name != null)
                        {
                            LfdEigenNummer++;

                            // Name attributes appear only when the theme contains object type
                            // "11003"; addresses below do not depend on this check.
                            if (Thema.EnthältObjektArt("11003")) 
                            {    //Name schreiben
                                BeschreibungObjektartFürThema BOTheNu = Thema.AktuelleObjektart;
                                string ausgabeGeb = "";
                                // With a birth date the name becomes e.g. "Name, geb. am: <date>",
                                // still on one line.
                                if (e.Geburtsdatum != null)
                                {ausgabeGeb = ", geb. am: " + e.Geburtsdatum; } //jetzt wieder einzeilig...

                                SchreibeAttrib_("_Eigentuemer", 1.2, "Name" + LfdBlattNummer.ToString() + "_" + LfdEigenNummer.ToString(),
                                    e.Name + ausgabeGeb, true);
                                // Factor 0 puts NameProfan on the same y as the name just written.
                                // Its layer is not frozen, unlike the name layer.
                                SchreibeAttrib_("_EigentuemerProfan", 0.0, "NameProfan" + LfdBlattNummer.ToString() + "_" + LfdEigenNummer.ToString(), e.NameProfan, false);
                            }


                            // Reset per owner, so address numbering restarts at 1 for each owner.
                            LfdAdresNummer = 0;
                            //eventuell soll die Anschrift nicht mit ausgegeben werden
                            if (Config.Gruppe2_AttribDazuAnschriften)
                            {//die Anschriften als eigenständiges Attribut schreiben
                                foreach (string AdresLoopString in e.Adresse)
                                {
                                    LfdAdresNummer++;
                                    SchreibeAttrib_("_Anschrift", 1.2,
                                        "Anschrift" + LfdBlattNummer.ToString() + "_" + LfdEigenNummer.ToString() + "_" + LfdAdresNummer.ToString(), AdresLoopString, true);
                                }
                            }
                        }
                    
                }
            }//SchreibeNameUndAdresse

            public override void SchreibeNameUndAdresseLeer()
            {
                
            }

            /// <summary>
            /// Nutzungsarten werden nicht als Attribut geschrieben
            /// </summary>
            public override void SchreibeNutzungsarten()
            {
            }

            /// <summary>
            /// Kein Seitenvorschub
            /// </summary>
            public override void SchreibeSeitenvorschub()
            {
                //für Blockattribute unwichtig
            }
        }
    }

    /// <summary>
    /// Output switches for one object type within a theme. Only AusgabeDerFläche (true) and
    /// UmringAlsLinie (false) are given explicit defaults; the other flags start false unless set.
    /// </summary>
    public sealed class BeschreibungObjektartFürThema
    {//Nur nach Präsentationsregeln
        private bool _AusgabeDerFläche;
        private bool _BeschriftungUmringsmaße;
        private bool _MitEigentümern;
        private bool _MitPunktnummern;
        private bool _NachPräsentationregel;
        private string _ObjektArt;
        private bool _UmringAlsLinie;
        private bool _ZusatzInfosVermessungspunkte;


        public BeschreibungObjektartFürThema()
        {
            this.Initialize();
        }
        /// <summary>
        /// Marks the object type as following presentation rules; the parameterless constructor
        /// leaves ObjektArt null and NachPräsentationregel false.
        /// </summary>
        public BeschreibungObjektartFürThema(string objektart)
        {
            this.Initialize(objektart, true);
        }
        /// <summary>
        /// Sets the type-specific fields first and then calls the shared defaults, so both
        /// constructors end with the same area and outline settings.
        /// </summary>
        private void Initialize(string objektart, bool nachpräsentationsregel)
        {
            this._ObjektArt = objektart;
            this._NachPräsentationregel = nachpräsentationsregel;
            this._MitPunktnummern = false;
            this.Initialize();
        }
        private void Initialize()
        {
            this.AusgabeDerFläche = true;
            this.UmringAlsLinie = false;
        }
        /// <summary>
        /// Fläche beschriften
        /// </summary>
        public bool AusgabeDerFläche
        {
            get { return this._AusgabeDerFläche; }
            set { this._AusgabeDerFläche = value; }
        }
        /// <summary>
        /// Umringsmaße beschriften
        /// </summary>
        public bool BeschriftungUmringsmaße
        {
            get { return this._BeschriftungUmringsmaße; }
            set { this._BeschriftungUmringsmaße = value; }
        }
        /// <summary>
        /// Punktnummern beschriften
        /// </summary>
        public bool MitPunktnummern
        {
            get { return this._MitPunktnummern; }
            set { this._MitPunktnummern = value; }
        }
        public bool MitEigentümern
        {
            get { return this._MitEigentümern; }
            set { this._MitEigentümern = value; }
        }
        public bool NachPräsentationregel
        {
            get { return this._NachPräsentationregel; }
            set { this._NachPräsentationregel = value; }
        }
        public string ObjektArt
        {
            get { return this._ObjektArt; }
            set { this._ObjektArt = value; }
        }
        /// <summary>
        /// Darstellung der Fläche als Line
        /// </summary>
        public bool UmringAlsLinie
        {
            get { return this._UmringAlsLinie; }
            set { this._UmringAlsLinie = value; }
        }
        public bool ZusatzInfosVermessungspunkte
        {
            get { return this._ZusatzInfosVermessungspunkte; }
            set { this._ZusatzInfosVermessungspunkte = value; }
        }
    }
}
