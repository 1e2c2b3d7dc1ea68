/*
 * Builds a drawing block definition for a named symbol signature and measures the symbol's extent.
 * Erzeuge resets the extent, and _Erzeuge looks up the signature through GetBlockName. When the
 * drawing reports the block as new, BildeNeuenBlock sends each display element to a line, area or
 * text builder, and each builder picks its layer before adding entities. The builders pass data
 * through instance fields, so within one element the current element, the fill and border flags,
 * the paths and the arc values must be set in that order. The extent is written back into the
 * signature definition, and nested NUnit tests check extents and exact DXF text.
 */
using System;
using PelroTro.CadBase;
using PelroTro.FenteNor;
using PelroTro;

/// <summary>
/// Every Erzeuge call reuses the same fields, so one instance builds one block at a time. Values
/// left by an earlier call stay in place until a later step overwrites them.
/// </summary>
public sealed class BlockAusSignaturErzeuger : IBlockAusSignaturErzeuger
{
    /// <summary>
    /// The block the current call builds and returns. Every builder adds its entities here, and the
    /// nested tests read it directly because a nested class may use the enclosing class's private
    /// members.
    /// </summary>
    private Ifm_ac_Block BlockDef { get; set; }

    /// <summary>
    /// Set for each area element by ErmittleMitFlächeUndMitRand. AddiereLineZuBlock and the arc and
    /// circle helpers read it to decide whether a segment also goes into the border path Vertices.
    /// </summary>
    private bool MitRand;
    /// <summary>
    /// Set together with MitRand for each area element. It decides whether segments go into the
    /// fill boundary OuterLoop, so it must be set before any shape builder runs.
    /// </summary>
    private bool MitFläche;
    private string Name;
    private Ifm_ac_Zeichnung Zeichnung;
    private IALKIS_SignaturDefinitionen SigDefs;
    /// <summary>
    /// The current element of each kind, stored by ErzeugeDarstellungselemente just before it calls
    /// the matching builder. The builders read the element from these fields rather than from a
    /// parameter, and AddiereFlächeZuBlock sets SigDefFL back to null when it is done.
    /// </summary>
    private ALKIS_Signatur_Linienzug SigDefLin ;
    private ALKIS_Signatur_Flächenelement SigDefFL;
    private ALKIS_Signatur_Schriftelement Schriftelement ;
    /// <summary>
    /// Fill boundary for the current area element. A new path is created for each filled element
    /// and handed to AddHatch while still empty, and the shape builders add their segments to it
    /// afterwards; the expected 3312 data shows those segments as the edges of each HATCH.
    /// </summary>
    private Umgebungspfad OuterLoop;
    /// <summary>
    /// Border path for the current area element. It is recreated whenever
    /// ErmittleMitFlächeUndMitRand turns the border on, and ErzeugeRandInZeichnung turns it into
    /// one polyline after the shape builder has filled it.
    /// </summary>
    private Umgebungspfad Vertices ;
    /// <summary>
    /// Result of the latest AddHatch call. It is checked only to write a console notice when it is
    /// null, and it is never reset between elements.
    /// </summary>
    private IFM_AC_Hatch hatch ;
    /// <summary>
    /// Set by GetBlockName as a side effect, or null when no signature exists for the name.
    /// _Erzeuge reads it for the insertion point, the priority, the elements and the stored extent.
    /// </summary>
    private IALKIS_Symbolsignatur SigDef;

    //Parameter für Arc oder Circle
    private DALBETEC_Triple CenterPoint;
    /// <summary>
    /// Arc and oval values, filled by ErmittleCenterPoint, ErmittleSecondPoint and ErmittleAngle
    /// from the area element's coordinate pairs. ErzeugeRandInZeichnung reads CenterPoint,
    /// SecondPoint and Ratio again for an oval border, so they must still hold what
    /// AddiereOvalZuBlock left there.
    /// </summary>
    private double Radius;
    private DALBETEC_Triple SecondPoint;
    private double Ratio;
    private double StartAngle;
    private double EndAngle;

    /// <summary>
    /// After Erzeuge these hold the result of the latest call. They are computed from geometry for
    /// a new block, copied from the signature for an existing one, and left at the reset infinities
    /// for a dummy block.
    /// </summary>
    public double RMin { get; set; }
    public double HMin { get; set; }
    public double RMax { get; set; }
    public double HMax { get; set; }
    /// <summary>
    /// Keeps the drawing and the signature definitions that every later Erzeuge call works with.
    /// Nothing is built until Erzeuge is called.
    /// </summary>
    public BlockAusSignaturErzeuger(Ifm_ac_Zeichnung zeichnung, IALKIS_SignaturDefinitionen sigdefs)
    {
        Zeichnung = zeichnung;
        SigDefs = sigdefs;
        // The minimums start at +∞ and the maximums at −∞, so the first point registered sets all
        // four values. If no element adds a point, these infinities are what gets written back.
        // Erzeuge starts each symbol from the same values, so one symbol's extent does not widen
        // the next one's.
        RMin = Double.PositiveInfinity;
        HMin = Double.PositiveInfinity;
        RMax = Double.NegativeInfinity;
        HMax = Double.NegativeInfinity;
    }

    /// <summary>
    /// Entry point for one symbol. The name is stored in a field because _Erzeuge and its log
    /// messages read it from there, and the result is BlockDef even when a step failed and was only
    /// logged.
    /// </summary>
    public Ifm_ac_Block Erzeuge(string name)
    {
        Name = name;
        RMin = Double.PositiveInfinity;
        HMin = Double.PositiveInfinity;
        RMax = Double.NegativeInfinity;
        HMax = Double.NegativeInfinity;
        return  _Erzeuge();
    }
    /// <summary>
    /// The work is split into three try blocks, each with its own message code, and none of them
    /// rethrows. A failure therefore never leaves this method as an exception, and the caller gets
    /// whatever BlockDef holds at that point.
    /// </summary>
    private Ifm_ac_Block _Erzeuge()
    {
        try
        {
        // Saved so that the layer switches made by the element builders can be undone at the end.
        // The restore sits inside the outer try, so it runs only when no exception reaches the
        // outer catch.
        string bezugslayer = Zeichnung.ActiveLayer.Name;
        // GetBlockName also sets SigDef and BlockNameOK, and both are read right below. This call
        // must therefore stay ahead of AddBlockDef and the branch on BlockNameOK.
        BlockName  = GetBlockName(Name,SigDefs);

        BlockDef = Zeichnung.AddBlockDef(BlockName);
        if (BlockNameOK)
        {
            try
            {
                // Zeichnung.NewBlock is read after AddBlockDef and decides whether geometry is
                // drawn. When it is false, the block keeps its existing contents and only the
                // priority and the stored extent are taken over.
                if (Zeichnung.NewBlock == true)
                {
                    // setze aktiven Layer für Einfügepunkt auf 0  ( überlies gesetzt aktiven Layer, damit die Punktdrawables immer auf Layer 0 sind!)
                    Zeichnung.SetActiveLayer("0");

                    // Pflege den Referenz Einfügepunkt
                    BlockDef.AddPoint(new DALBETEC_Triple(0, 0));
                    // Der Bezugspunkt des Symboles
                    BlockDef.InsertionPoint = new DALBETEC_Triple(SigDef.Bezugspunkt);
                }
                // Set whether or not the block is new. An exception here, for example from a
                // missing SigDef member, is logged as EX1008 and the geometry step below still
                // runs.
                BlockDef.DarstellungsPriorität = SigDef.Darstellungsprioritaet;

            }
            catch (Exception ex)
            {
                // Logged and not rethrown, so the second try block still builds the geometry even
                // if the insertion point or the priority could not be set.
                NAS_Utility.ReportMessages("EX1008", LogEventType.Error, "Bei der Erzeugung der Ausgaestaltung dieses Blockes: " + Name + " ist ein Fehler aufgetreten.\r\n" + ex.ToString());
            }
            // Ausgestaltung des Blockes
            try
            {
                if (Zeichnung.NewBlock == true)
                {
                    // Draws every element into BlockDef and then writes the measured extent back
                    // into SigDef, which is the value the else branch reads on a later call for
                    // the same signature.
                    BildeNeuenBlock(SigDef);
                }
                else
                {
                    // Uebertrage die Informationen aus dem SigDef
                    RMin = SigDef.RMin;
                    // These are the values an earlier BildeNeuenBlock stored for this signature.
                    // If none has run, they are whatever the definition started with; the tests
                    // show 0.0 for RMin on a fresh definition.
                    HMin = SigDef.HMin;
                    RMax = SigDef.RMax;
                    HMax = SigDef.HMax;
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions that escape the element builders, such as a failed cast in
                // ErzeugeDarstellungselemente. The remaining elements are then skipped and the
                // extent is not written back to the signature.
                NAS_Utility.ReportMessages("EX1007", LogEventType.Error, "Bei der Erzeugung der Ausgestaltung dieses Blockes: " + Name + " ist ein Fehler aufgetreten.\r\n" + ex.ToString());
            }
        }
        else
        {
            // A missing signature is logged at Information level rather than as an error, and the
            // block name then ends in "_dummy".
            NAS_Utility.ReportMessages("BT1005", LogEventType.Information, "Für diesen Block- oder Symbolnamen: " + Name + " ist keine Ausgestaltung erfasst. Eventuell ist dies ein Ersatzsymbol.");
            // Placeholder geometry, a point and a circle of radius 0.75 at the origin on layer 0,
            // is drawn only for a new block. ErmittleMinMax is not called here, so the extent
            // stays at the infinities set by Erzeuge.
            if (Zeichnung.NewBlock == true)
            {
                //Dummy
                Zeichnung.SetActiveLayer("0");

                // Pflege den Referenz Einfügepunkt
                BlockDef.AddPoint(new DALBETEC_Triple(0, 0));
                //Dummy
                BlockDef.AddCircle(new DALBETEC_Triple(0, 0), 0.75);
            }
        }
        // Restores the layer saved at the start, so a successful call leaves the drawing's active
        // layer as it found it even though the builders switched layers for each element.
        Zeichnung.SetActiveLayer(bezugslayer);
        }
        catch (Exception ex)
        {
            // Last-resort handler for anything outside the inner try blocks, such as a failure in
            // GetBlockName's callers or in AddBlockDef. It logs EX1009 and also writes to the
            // console.
            NAS_Utility.ReportMessages("EX1009", LogEventType.Error, "Bei der Erzeugung der Ausgestaltung dieses Blockes: " + Name + " ist ein Fehler aufgetreten.\r\n" + ex.ToString());
            // The cast to object gives both branches of the conditional a common type, and string
            // concatenation turns a null SigDef into empty text instead of throwing.
            Console.WriteLine("BLOCKAUSSIGNATURERZEUGER._ERZEUGE 4 "+Name+" !"+(SigDef != null ? (object)SigDef.Bezugspunkt : null)+"!\r\n"+ex.ToString());
        }
        // Returned on every path, including after a logged failure, so callers cannot tell success
        // from failure by the return value alone.
        return BlockDef;
    }

    /// <summary>
    /// True only when GetBlockName found a signature. _Erzeuge uses it to choose between the real
    /// block and the dummy placeholder.
    /// </summary>
    public bool BlockNameOK { get; set; }
    /// <summary>
    /// The name handed to AddBlockDef. It is the signature's own block name, or the requested name
    /// plus "_dummy" when no signature was found.
    /// </summary>
    public string BlockName { get; set; }
    /// <summary>
    /// Looks up the signature and derives the block name, setting SigDef and BlockNameOK along the
    /// way. An exception from GetSymbolSignatur is treated like a missing entry. For example, the
    /// 3312 test expects the block "3312_Post", so for "3312" the name comes from SigDef.BlockName;
    /// without a signature it would be "3312_dummy".
    /// </summary>
    private string GetBlockName(string name, IALKIS_SignaturDefinitionen sigDefs)
    {
        // Block ist definitv im Zeichnungsbestand anzulegen
        // Gehe davon aus, dass der Blockname gültig ist.
        BlockNameOK = true;
        // Bearbeite die don't cares für die Signaturblöcke
        string sigblockname = name;
        try
        {
            SigDef = sigDefs.GetSymbolSignatur(sigblockname);
        }
        catch
        {
            SigDef = null;
        }
        // The name of a found signature wins over the requested name, so two requested names that
        // map to one signature share one block definition.
        string blockname = SigDef != null ? SigDef.BlockName : name + "_dummy";

        // fange den Namenskonflikt ab, das entspricht auf die Einfügerverwendung aber auch nicht gültigen Symbolen
        if (SigDef == null)
            BlockNameOK = false;
        return blockname;
    }
    /// <summary>
    /// Handles the elements in list order, and the extent keeps growing across all of them because
    /// nothing resets it between elements. The write-back happens only after the loop, so an
    /// exception from any element skips it.
    /// </summary>
    private void BildeNeuenBlock(IALKIS_Signatur sigdef)
    {
        foreach (ALKIS_Signatur_ElementBase element in sigdef.Darstellungselemente)
        {
            ErzeugeDarstellungselemente(element); 
        }
        // übertrage die aktualisierten Ausmaße des Items in die Signaturdefinition
        sigdef.RMin = RMin;
        sigdef.HMin = HMin;
        sigdef.RMax = RMax;
        sigdef.HMax = HMax;
    }
    /// <summary>
    /// Dispatches on Elementyp, stores the cast element in its field and calls the builder that
    /// reads that field. Element types other than the three listed are skipped and leave the extent
    /// unchanged. A cast throws when Elementyp does not match the element's runtime type, and that
    /// exception is caught in _Erzeuge as EX1007.
    /// </summary>
    private void ErzeugeDarstellungselemente(ALKIS_Signatur_ElementBase element)
    {
        switch (element.Elementyp)
        {
            case ALKIS_Signatur_ElementTyp.ALKIS_Signatur_Linienzug:
                SigDefLin = (ALKIS_Signatur_Linienzug)element;
                AddiereLinienzugZuBlock();
                break;
            case ALKIS_Signatur_ElementTyp.ALKIS_Signatur_Flächenelement:
                SigDefFL = (ALKIS_Signatur_Flächenelement)element;
                AddiereFlächeZuBlock();
                break;
            case ALKIS_Signatur_ElementTyp.ALKIS_Signatur_Schriftelement:
                Schriftelement = (ALKIS_Signatur_Schriftelement)element;
                AddiereSchriftZuBlock();
                break;
        }
    }
    /// <summary>
    /// The layer is set before the lines are added because new entities take the active layer. The
    /// expected DXF data bears this out: the origin point lands on layer 0 and border polylines
    /// land on their line layer.
    /// </summary>
    private void AddiereLinienzugZuBlock()
    {
        ErzeugeLayerFürLinienzug();
        ErzeugeLinienzugFürLinienzug();
    }
    private void ErzeugeLayerFürLinienzug()
    {
        // Plot style, colour and line weight are applied only when SetActiveLayer returns true.
        // The layer name is built from the plot style name, so "Grün_…" becomes the layer
        // "00_Signatur_Linie_Grün_…" with the plot style "Linie_Grün_…".
        if (Zeichnung.SetActiveLayer("00_Signatur_Linie_" + SigDefLin.LinienPlotstyleName))
        {
            // setze auch die übrigen layerspezifischen Attribute
            Zeichnung.ActiveLayer.PlotStyleName = "Linie_" + SigDefLin.LinienPlotstyleName;
            Zeichnung.ActiveLayer.Color = GetColorFromFarbName(SigDefLin.Linienfarbe);
            Zeichnung.ActiveLayer.TrueColor = GetTrueColorFromFarbName(SigDefLin.Linienfarbe);
            Zeichnung.ActiveLayer.LineWeight = GetLineWeightFromStrichstärke(SigDefLin.Strichstärke);
        }
    }
    private void ErzeugeLinienzugFürLinienzug()
    {
        int koordinatenanzahl = SigDefLin.Koordinatenpaare.Length;

        for (int i = 0; i <= koordinatenanzahl - 2; i++)
        {
            ALKIS_Signatur_Koordinatenpaar koordinatenpaar = SigDefLin.Koordinatenpaare[i];
            ErmittleMinMax(koordinatenpaar);
            ALKIS_Signatur_Koordinatenpaar koordinatenpaarwinkel = SigDefLin.Koordinatenpaare[i + 1];
            ErmittleMinMax(koordinatenpaarwinkel);
            BlockDef.AddLine(new DALBETEC_Triple(koordinatenpaar.Rechts, koordinatenpaar.Hoch), new DALBETEC_Triple(koordinatenpaarwinkel.Rechts, koordinatenpaarwinkel.Hoch));
        }
    }
    /// <summary>
    /// Widens the running extent with one point using four separate comparisons, so the first point
    /// sets both the minimum and the maximum. For example, the points (1.65, −2.0) and then (−1.65,
    /// 2.0) give RMin −1.65, RMax 1.65, HMin −2.0 and HMax 2.0, the extent test 3460 expects. A NaN
    /// coordinate fails every comparison and is ignored.
    /// </summary>
    public void ErmittleMinMax(ALKIS_Signatur_Koordinatenpaar paar)
    {
        if (paar.Rechts < RMin)
        {
            RMin = paar.Rechts;
        }
        if (paar.Rechts > RMax)
        {
            RMax = paar.Rechts;
        }
        if (paar.Hoch < HMin)
        {
            HMin = paar.Hoch;
        }
        if (paar.Hoch > HMax)
        {
            HMax = paar.Hoch;
        }
    }
    /// <summary>
    /// Runs in a fixed order: flags, fill layer, hatch and fresh paths first; then the shape
    /// builder fills the paths; then the border polyline is made from Vertices. Exceptions from the
    /// shape switch and from the border are swallowed, so this element may be incomplete while
    /// later elements still run. For example, a polygon with fewer than two pairs throws here and
    /// adds nothing.
    /// </summary>
    private void AddiereFlächeZuBlock()
    {
        ErmittleMitFlächeUndMitRand();

        try
        {
            switch (SigDefFL.FlächenTyp)
            {
                // Rectangles and polygons are both built as closed chains of straight segments by
                // one builder.
                case "Rechteck":
                    AddiereRechteckOderPolygonZuBlock();
                    break;
                case "Polygon":
                    AddiereRechteckOderPolygonZuBlock();
                    break;
                // The Arc type covers both open arcs and full circles; AddiereArcZuBlock chooses
                // between them by ArcStyle.
                case "Arc":
                    AddiereArcZuBlock();
                    break;
                case "Oval":
                    AddiereOvalZuBlock();
                    break;
                // An unknown area type builds nothing, but the border step below still runs, using
                // a Vertices path that received no segments.
                default:
                    break;
            }
        }
        catch
        { }
        if (MitFläche)
        {
            // Only a console notice; the hatch is not created again, and the segments already sit
            // in OuterLoop.
            if (hatch == null)
            {
                Console.WriteLine("BLOCKAUSSIGNATURERZEUGER.ADDIEREFLÄCHEZUBLOCK hatch == NULL");
            }
        }
        try
        {
            if (MitRand)
            {
                // Must come after the shape builder, because it reads Vertices and, for an oval,
                // CenterPoint, SecondPoint and Ratio, all of which the builder fills.
                ErzeugeRandInZeichnung();
            }
        }
        catch (System.Exception)
        { }
        // Cleared so that no later call sees this area element as current.
        SigDefFL = null;
    }
    /// <summary>
    /// Ovals get their border as one ellipse drawn from the fields AddiereOvalZuBlock set, because
    /// AddiereEllipseZuBlock adds the ellipse to the fill path only. All other types turn Vertices
    /// into a single lightweight polyline. Colour and true colour are set on the entity as well as
    /// on the layer.
    /// </summary>
    private void ErzeugeRandInZeichnung()
    {
        ErzeugeLayerFürRand();
        Ifm_ac_Ellipse newellipse;
        switch (SigDefFL.FlächenTyp)
        {
            case "Oval":
                newellipse = BlockDef.AddEllipse(CenterPoint,SecondPoint, Ratio);
                newellipse. Color= GetColorFromFarbName(SigDefFL.Linienfarbe);
                newellipse.TrueColor = GetTrueColorFromFarbName(SigDefFL.Linienfarbe);
                break;
            default:
                IFM_AC_LwPolyLine newpolyline = BlockDef.AddLwPolyLine (Vertices);
                // PlineGen is set on every border polyline so that linetype generation runs along
                // the whole polyline.
                newpolyline.PlineGen = true;
                newpolyline. Color= GetColorFromFarbName(SigDefFL.Linienfarbe);
                newpolyline.TrueColor = GetTrueColorFromFarbName(SigDefFL.Linienfarbe);
                break;
        }
    }
    private void ErzeugeLayerFürRand()
    {
        // Same rule as the line layer: the attributes are applied only when SetActiveLayer returns
        // true, and they are taken from the area element's line attributes.
        if (Zeichnung.SetActiveLayer("00_Signatur_Linie_" + SigDefFL.LinienPlotstyleName))
        {
            // setze auch die übrigen layerspezifischen Attribute
            Zeichnung.ActiveLayer.PlotStyleName = "Linie_" + SigDefFL.LinienPlotstyleName;
            Zeichnung.ActiveLayer.Color = GetColorFromFarbName(SigDefFL.Linienfarbe);
            Zeichnung.ActiveLayer.TrueColor = GetTrueColorFromFarbName(SigDefFL.Linienfarbe);
            Zeichnung.ActiveLayer.LineWeight = GetLineWeightFromStrichstärke(SigDefFL.Strichstärke);
        }
    }
    /// <summary>
    /// Decides fill and border for one area element and prepares their paths; it must run before
    /// any shape builder. A fill exists unless Flächenfarbe is exactly "Keine Flächenfüllung". In
    /// that case a SOLID predefined hatch is created on a layer named after the fill colour, such
    /// as "00_Signatur_Fläche_Gelb_…" in the 3312 test.
    /// </summary>
    private void ErmittleMitFlächeUndMitRand()
    {
        // ermittle die Flaeche
        if (SigDefFL.Flächenfarbe == "Keine Flächenfüllung")
        {
            MitFläche = false;
        }
        else
        {
            MitFläche = true;
            // The return value of SetActiveLayer is ignored here, unlike for the line and text
            // layers, so the fill layer's attributes are set on every filled element.
            Zeichnung.SetActiveLayer("00_Signatur_Fläche_" + SigDefFL.Flächenfarbe);

            // setze die flächenspezifischen layerattribute
            Zeichnung.ActiveLayer.PlotStyleName = "Fläche_" + SigDefFL.Flächenfarbe;
            Zeichnung.ActiveLayer.Color = GetColorFromFarbName(SigDefFL.Flächenfarbe);
            Zeichnung.ActiveLayer.TrueColor = GetTrueColorFromFarbName(SigDefFL.Flächenfarbe);
            // A new boundary for each filled element, so the segments of one area never join the
            // hatch of the one before.
            OuterLoop = new Umgebungspfad();
            try
            {
                // The hatch is created while OuterLoop is still empty, and the segments are added
                // afterwards. A failure here is only written to the console, and the element's
                // segments are still collected.
                hatch = BlockDef.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "SOLID", false, OuterLoop);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            if (hatch == null)
            {
                Console.WriteLine("BLOCKAUSSIGNATURERZEUGER.ERMITTLEMITFLÄCHEUNDMITRAND hatch == NULL " + SigDefFL.Flächenfarbe);
            }
        }

        // ermittel den Rand
        if (SigDefFL.Linienfarbe != ALKIS_FarbNamen.LinienfarbeKeine || Zeichnung.Simple)
        {
            MitRand = true;
            Vertices = new Umgebungspfad();
        }
        else
        {
            MitRand = false;
        }
        // In a Simple drawing an element that has a line colour gets its border settings replaced:
        // border colour set to the fill colour, width 10, and round ends and joints.
        if (Zeichnung.Simple)
        {
            if(SigDefFL.Linienfarbe != ALKIS_FarbNamen.LinienfarbeKeine)
            {
                SigDefFL.Randliniefarbe = SigDefFL.Flächenfarbe;
                SigDefFL.RandlinieBreite = 10;
                SigDefFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
                SigDefFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund; 
                MitRand = true;
            }
        }
    }
    /// <summary>
    /// Builds a closed outline: edges i → i+1 for i from 0 to n − 2, then one closing edge from the
    /// last pair back to the first. For example, the 3312 square (−2.5, −2.5), (−2.5, 2.5), (2.5,
    /// 2.5), (2.5, −2.5) gives three loop edges and a closing edge, the four line edges of the
    /// first expected HATCH.
    /// </summary>
    private void AddiereRechteckOderPolygonZuBlock()
    {
        // füge das Rechteck oder Polygon als Polyline hinzu
        int koordinatenanzahl = SigDefFL.Koordinatenpaare.Count;
        ALKIS_Signatur_Koordinatenpaar aktuellerkoordinatenpaar = null;
        ALKIS_Signatur_Koordinatenpaar anderes = null;
        // With fewer than two pairs this loop never runs and anderes stays null, so the closing
        // step below throws and the caller's empty catch absorbs the exception.
        for (int i = 0; i <= koordinatenanzahl - 2; i++)
        {
            aktuellerkoordinatenpaar = SigDefFL.Koordinatenpaare[i];
            ErmittleMinMax(aktuellerkoordinatenpaar);
            anderes = SigDefFL.Koordinatenpaare[i + 1];
            ErmittleMinMax(anderes);
            AddiereLineZuBlock(
                new DALBETEC_Triple(aktuellerkoordinatenpaar.Rechts, aktuellerkoordinatenpaar.Hoch),
                new DALBETEC_Triple(anderes.Rechts, anderes.Hoch)
                );
        }


        // schliesse das Polygon
        aktuellerkoordinatenpaar = anderes;
        // The first pair was already counted by ErmittleMinMax in the loop, so the closing edge
        // needs no extent update.
        anderes = SigDefFL.Koordinatenpaare[0];
        AddiereLineZuBlock(
            new DALBETEC_Triple(aktuellerkoordinatenpaar.Rechts, aktuellerkoordinatenpaar.Hoch),
            new DALBETEC_Triple(anderes.Rechts, anderes.Hoch)
            );
    }
    /// <summary>
    /// Puts one straight segment into the fill path, the border path or both, as the flags set for
    /// this element decide. When neither flag is set, the segment is dropped.
    /// </summary>
    private void AddiereLineZuBlock(IFM_AC_Triple startpoint, IFM_AC_Triple endpoint)
    {
        if (MitFläche)
        {
            OuterLoop.AddLine(startpoint, endpoint);
        }
        if (MitRand)
        {
            Vertices.AddLine(startpoint, endpoint);
        }
    }
    /// <summary>
    /// For an open arc, the builder sets the centre and radius, the angles and the extent, then
    /// adds the arc. When filled, it adds a chord from the arc's end back to its start to close the
    /// fill boundary; the border path gets no chord. In the 3312 data an arc round (0, 0.7) with
    /// radius 2.1 from 180° to 0° is followed by the line (2.1, 0.7) → (−2.1, 0.7).
    /// </summary>
    private void AddiereArcZuBlock()
    {
        // füge den Kreis oder Kreisbogen hinzu
        switch (SigDefFL.ArcStyle)
        {
            case "arc":
                ErmittleCenterPoint();
                ErmittleAngle();
                ErmittleMinMaxCenterpoint();

                Ifm_ac_Bogen newarc = AddiereArcZuBlock(CenterPoint, Radius, StartAngle, EndAngle);
                if (MitFläche)
                {
                    // newarc is null only when both flags are false, and in that case this branch
                    // does not run, so the dereference always has an arc.
                    OuterLoop.AddLine(newarc.EndPoint, newarc.StartPoint);
                }
                break;
            // A full circle is built from two half arcs, 0 to π and π to 0, with no chord. The
            // 3312 data shows such a loop as two arc edges round (−0.3, 0.2).
            case "circle":
                ErmittleCenterPoint();
                ErmittleMinMaxCenterpoint();
                AddiereArcZuBlock(CenterPoint,Radius,0,Math.PI);
                AddiereArcZuBlock(CenterPoint,Radius,Math.PI,0);  
                break;
            default:
                Console.WriteLine("\tSigDefFL:FlächenTyp := " + SigDefFL.FlächenTyp + " " + Name);
                break;
        }
    }
    /// <summary>
    /// The type is tested again here; only "Oval" builds anything. The ellipse goes into the fill
    /// path only, and the oval's border is drawn later from the same CenterPoint, SecondPoint and
    /// Ratio fields.
    /// </summary>
    private void AddiereOvalZuBlock()
    {
        // füge das Oval hinzu
        switch (SigDefFL.FlächenTyp)
        {
            case "Oval":
                ErmittleCenterPoint();
                ErmittleSecondPoint();
                ErmittleMinMaxCenterpoint();

                dalbetec_Ellipse fmellipse = new dalbetec_Ellipse(CenterPoint, SecondPoint, Ratio);
                AddiereEllipseZuBlock(fmellipse);
                break;
            default:
                Console.WriteLine("\tSigDefFL:FlächenTyp := " + SigDefFL.FlächenTyp + " " + Name);
                break;
        }
    }
    /// <summary>
    /// The first coordinate pair gives the centre from Rechts and Hoch, and its Hoehe value is used
    /// as the radius.
    /// </summary>
    private void ErmittleCenterPoint()
    {
        CenterPoint = new DALBETEC_Triple(SigDefFL.Koordinatenpaare[0].Rechts, SigDefFL.Koordinatenpaare[0].Hoch);
        Radius = SigDefFL.Koordinatenpaare[0].Hoehe;
    }
    /// <summary>
    /// The second coordinate pair gives the oval's second point, and its Hoehe value is used as the
    /// ellipse ratio.
    /// </summary>
    private void ErmittleSecondPoint()
    {
        SecondPoint = new DALBETEC_Triple(SigDefFL.Koordinatenpaare[1].Rechts, SigDefFL.Koordinatenpaare[1].Hoch);

        Ratio = SigDefFL.Koordinatenpaare[1].Hoehe;
    }
    /// <summary>
    /// Both angles come from the second coordinate pair: EndAngle from its Rechts and StartAngle
    /// from its Hoch, each subtracted from 500 and passed through CalreRio.T_ADJRi and then
    /// CalreRio.T_GrRad.
    /// </summary>
    private void ErmittleAngle()
    {
        EndAngle = CalreRio.T_GrRad(CalreRio.T_ADJRi(500 - SigDefFL.Koordinatenpaare[1].Rechts));
        StartAngle = CalreRio.T_GrRad(CalreRio.T_ADJRi(500 - SigDefFL.Koordinatenpaare[1].Hoch));
    }
    /// <summary>
    /// Adds only the point centre + radius in both axes to the extent. For example, the 3312 arc
    /// with centre (0, 0.7) and radius 2.1 adds (2.1, 2.8): 2.8 is the HMax test 3312 expects,
    /// while 2.1 stays below the square's 2.5, so RMax remains 2.5.
    /// </summary>
    private void ErmittleMinMaxCenterpoint()
    {
        // A new pair, so the centre stored in the definition stays as it is.
        ALKIS_Signatur_Koordinatenpaar minmaxpaar = new ALKIS_Signatur_Koordinatenpaar();
        minmaxpaar.Rechts = SigDefFL.Koordinatenpaare[0].Rechts + Radius;
        minmaxpaar.Hoch = SigDefFL.Koordinatenpaare[0].Hoch + Radius;
        ErmittleMinMax(minmaxpaar);
    }
    /// <summary>
    /// Adds the same arc to the fill path and then to the border path, as the flags allow. It
    /// returns the border arc when MitRand is set, otherwise the fill arc, and null when neither
    /// flag is set.
    /// </summary>
    private Ifm_ac_Bogen AddiereArcZuBlock(IFM_AC_Triple centerpoint, double radius, double startangle, double endangle)
    {
        Ifm_ac_Bogen newarc = null;
        if (MitFläche)
        {
            newarc = OuterLoop.AddArc(centerpoint, radius, startangle, endangle);
        }
        if (MitRand)
        {
            newarc = Vertices.AddArc(centerpoint, radius, startangle, endangle);
        }
        return newarc; 
    }
    /// <summary>
    /// Adds a whole circle object to the fill path, the border path or both, under the same flag
    /// rule as AddiereLineZuBlock.
    /// </summary>
    private void AddiereCircleZuBlock(dalbetec_Circle circle)
    {
        if (MitFläche)
        {
            OuterLoop.Add(circle);
        }
        if (MitRand)
        {
            Vertices.Add(circle);
        }
    }
    /// <summary>
    /// Ellipses go into the fill boundary only; their border is drawn as a separate entity by
    /// ErzeugeRandInZeichnung.
    /// </summary>
    private void AddiereEllipseZuBlock(dalbetec_Ellipse ellipse)
    {
        if (MitFläche)
        {
            OuterLoop.Add(ellipse);
        }
    }
    /// <summary>
    /// The layer is chosen before the text is added so that the text lands on it. Text elements do
    /// not call ErmittleMinMax, so they never widen the symbol's extent.
    /// </summary>
    private void AddiereSchriftZuBlock()
    {
        ErzeugeLayerFürSchriftElement();
        ErzeugeTextFürSchriftElement();
    }
    private void ErzeugeLayerFürSchriftElement()
    {
        // The layer is named after the text colour. Plot style and colours are set only when
        // SetActiveLayer returns true, and unlike the line layers no line weight is set.
        if (Zeichnung.SetActiveLayer("00_Signatur_Schrift_" + Schriftelement.SchriftDef.Schriftfarbe))
        {
            // setze die layerspezifischen Schriftattribute
            Zeichnung.ActiveLayer.PlotStyleName = "Schrift_" + Schriftelement.SchriftDef.Schriftfarbe;
            Zeichnung.ActiveLayer.Color = GetColorFromFarbName(Schriftelement.SchriftDef.Schriftfarbe);
            Zeichnung.ActiveLayer.TrueColor = GetTrueColorFromFarbName(Schriftelement.SchriftDef.Schriftfarbe);
        }
    }
    /// <summary>
    /// The text style is first created from the element's font definition and then made active
    /// under its Name, so AddText picks it up. Reordering these calls would give the text whatever
    /// style was active before. The text sits at the element's Bezugspunkt with the font's height.
    /// </summary>
    private void ErzeugeTextFürSchriftElement()
    {
        // Erzeuge das Signaturspezifischen Textstil
        ALKIS_Signatur.ErzeugeTextStyleAusSignaturen(Schriftelement.SchriftDef, Zeichnung);
        Zeichnung.SetActiveTextStyle(Schriftelement.SchriftDef.Name);

        Ifm_ac_Text newtext = BlockDef.AddText(Schriftelement.Text, new DALBETEC_Triple(Schriftelement.Bezugspunkt), Schriftelement.SchriftDef.Schrifthöhe);
        newtext.SetAlignment(1, 2);
    }
    /// <summary>
    /// Passes through to ALKIS_Signatur. Despite the parameter name, it is also used for line and
    /// fill colours.
    /// </summary>
    public int GetColorFromFarbName(string schriftfarbe)
    {
        return ALKIS_Signatur.GetColorFromFarbName(schriftfarbe);
    }
    public dalbetec_TrueColor GetTrueColorFromFarbName(string schriftfarbe)
    {
        return ALKIS_Signatur.GetTrueColorFromFarbName(schriftfarbe);
    }
    /// <summary>
    /// Passes through to ALKIS_Signatur, which maps a stroke width to the layer line weight used by
    /// the line and border layers.
    /// </summary>
    public int GetLineWeightFromStrichstärke(int strichstärke)
    {
        return ALKIS_Signatur.GetLineWeightFromStrichstärke(strichstärke);
    }

    /// <summary>
    /// Each test builds fresh signature definitions and checks that RMin is 0.0 before Erzeuge. The
    /// values after the call must therefore come from BildeNeuenBlock's write-back, which is
    /// checked on both the builder and the signature object.
    /// </summary>
    [NUnit.Framework.TestFixture]
    public sealed class BlockAusSignaturErzeugerTest
    {
        [NUnit.Framework.Test]
        public void BlockAusSignaturErzeugerTest_MinMax_3460()
        {
            string fcode = "3460";
            ZeichnungMock acd_zeichnungmock = new ZeichnungMock();
            ALKIS_SignaturDefinitionen sigdefs = new ALKIS_SignaturDefinitionen();

            // Kept from before the call, so the asserts below also show that the write-back
            // reaches this same signature object.
            IALKIS_Symbolsignatur signatur = sigdefs.GetSymbolSignatur(fcode);
            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(0.0));

            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(acd_zeichnungmock, sigdefs);
            // Runs the full path with the mock drawing; the extents asserted below come from the
            // element geometry only.
            erzeuger.Erzeuge(fcode);

            // A symmetric extent of ±1.65 by ±2.0. The builder's properties and the signature's
            // stored values must agree.
            NUnit.Framework.Assert.That(erzeuger.RMin, NUnit.Framework.Is.EqualTo(-1.65));
            NUnit.Framework.Assert.That(erzeuger.HMin, NUnit.Framework.Is.EqualTo(-2.0));
            NUnit.Framework.Assert.That(erzeuger.RMax, NUnit.Framework.Is.EqualTo(1.65));
            NUnit.Framework.Assert.That(erzeuger.HMax, NUnit.Framework.Is.EqualTo(2.0));

            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(-1.65));
            NUnit.Framework.Assert.That(signatur.HMin, NUnit.Framework.Is.EqualTo(-2.0));
            NUnit.Framework.Assert.That(signatur.RMax, NUnit.Framework.Is.EqualTo(1.65));
            NUnit.Framework.Assert.That(signatur.HMax, NUnit.Framework.Is.EqualTo(2.0));
        }

        [NUnit.Framework.Test]
        public void BlockAusSignaturErzeugerTest_MinMax_3462()
        {
            //Grenzpunkt_gemarkt_Signatur
            string fcode = "3462";
            ZeichnungMock acd_zeichnungmock = new ZeichnungMock();
            ALKIS_SignaturDefinitionen sigdefs = new ALKIS_SignaturDefinitionen();

            IALKIS_Symbolsignatur signatur = sigdefs.GetSymbolSignatur(fcode);
            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(0.0));

            // The same check for another symbol, again on the mock drawing.
            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(acd_zeichnungmock, sigdefs);
            erzeuger.Erzeuge(fcode);

            NUnit.Framework.Assert.That(erzeuger.RMin, NUnit.Framework.Is.EqualTo(-3.2));
            NUnit.Framework.Assert.That(erzeuger.HMin, NUnit.Framework.Is.EqualTo(-2.5));
            NUnit.Framework.Assert.That(erzeuger.RMax, NUnit.Framework.Is.EqualTo(3.2));
            NUnit.Framework.Assert.That(erzeuger.HMax, NUnit.Framework.Is.EqualTo(2.5));

            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(-3.2));
            NUnit.Framework.Assert.That(signatur.HMin, NUnit.Framework.Is.EqualTo(-2.5));
            NUnit.Framework.Assert.That(signatur.RMax, NUnit.Framework.Is.EqualTo(3.2));
            NUnit.Framework.Assert.That(signatur.HMax, NUnit.Framework.Is.EqualTo(2.5));
        }

        [NUnit.Framework.Test]
        public void BlockAusSignaturErzeugerTest_MinMax_3308()
        {
            //3308_UebersichtspunktPolarkoordinatenmessungSignatur
            string fcode = "3308";
            // This test and the next ones use a real dalbetec_Zeichnung instead of the mock.
            dalbetec_Zeichnung acd_Zeichnung = new dalbetec_Zeichnung(2010);
            ALKIS_SignaturDefinitionen sigdefs = new ALKIS_SignaturDefinitionen();

            IALKIS_Symbolsignatur signatur = sigdefs.GetSymbolSignatur(fcode);
            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(0.0));

            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(acd_Zeichnung, sigdefs);
            erzeuger.Erzeuge(fcode);

            NUnit.Framework.Assert.That(erzeuger.RMin, NUnit.Framework.Is.EqualTo(-2.35));
            NUnit.Framework.Assert.That(erzeuger.HMin, NUnit.Framework.Is.EqualTo(-2.35));
            NUnit.Framework.Assert.That(erzeuger.RMax, NUnit.Framework.Is.EqualTo(2.35));
            NUnit.Framework.Assert.That(erzeuger.HMax, NUnit.Framework.Is.EqualTo(2.35));

            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(-2.35));
            NUnit.Framework.Assert.That(signatur.HMin, NUnit.Framework.Is.EqualTo(-2.35));
            NUnit.Framework.Assert.That(signatur.RMax, NUnit.Framework.Is.EqualTo(2.35));
            NUnit.Framework.Assert.That(signatur.HMax, NUnit.Framework.Is.EqualTo(2.35));
        }

        [NUnit.Framework.Test]
        public void BlockAusSignaturErzeugerTest_MinMax_3312()
        {
            //3312_UebersichtspunktVermarkungSignatur
            string fcode = "3312";
            dalbetec_Zeichnung acd_Zeichnung = new dalbetec_Zeichnung(2010);
            ALKIS_SignaturDefinitionen sigdefs = new ALKIS_SignaturDefinitionen();

            IALKIS_Symbolsignatur signatur = sigdefs.GetSymbolSignatur(fcode);
            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(0.0));

            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(acd_Zeichnung, sigdefs);
            erzeuger.Erzeuge(fcode);

            // HMax 2.8 differs from HMin −2.5 because arcs and circles add only the upper right
            // point centre + radius: 0.7 + 2.1 from the arc raises the maximum height, while the
            // square sets the other three values.
            NUnit.Framework.Assert.That(erzeuger.RMin, NUnit.Framework.Is.EqualTo(-2.5));
            NUnit.Framework.Assert.That(erzeuger.HMin, NUnit.Framework.Is.EqualTo(-2.5));
            NUnit.Framework.Assert.That(erzeuger.RMax, NUnit.Framework.Is.EqualTo(2.5));
            NUnit.Framework.Assert.That(erzeuger.HMax, NUnit.Framework.Is.EqualTo(2.8));

            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(-2.5));
            NUnit.Framework.Assert.That(signatur.HMin, NUnit.Framework.Is.EqualTo(-2.5));
            NUnit.Framework.Assert.That(signatur.RMax, NUnit.Framework.Is.EqualTo(2.5));
            NUnit.Framework.Assert.That(signatur.HMax, NUnit.Framework.Is.EqualTo(2.8));
        }
        [NUnit.Framework.Test]
        public void BlockAusSignaturErzeugerTest_DXF_3312()
        {
            //3312_UebersichtspunktVermarkungSignatur
            string fcode = "3312";
            // Fills DXF2010 with the expected text before the block is built; the field is
            // compared after Erzeuge.
            MakeBlock_3312();

            dalbetec_Zeichnung acd_Zeichnung = new dalbetec_Zeichnung(2010);
            ALKIS_SignaturDefinitionen sigdefs = new ALKIS_SignaturDefinitionen();

            IALKIS_Symbolsignatur signatur = sigdefs.GetSymbolSignatur(fcode);
            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(0.0));

            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(acd_Zeichnung, sigdefs);
            erzeuger.Erzeuge(fcode);
            Console.WriteLine(fcode+"Erzeugt");
            // DXF_String renders the finished block. The comparison below is exact, so handles,
            // spacing, layer names and number formatting must all match character for character.
            string testDXF = erzeuger.BlockDef.DXF_String();

            NUnit.Framework.Assert.That(testDXF, NUnit.Framework.Is.EqualTo(DXF2010));
        }
        [NUnit.Framework.Test]
        public void BlockAusSignaturErzeugerTest_DXF_3601()
        {
            //3601_GebuschGrabenHeckeKnick
            string fcode = "3601";
            // Fills DXF2010 with this symbol's expected text; it replaces whatever an earlier
            // MakeBlock call left in the field.
            MakeBlock_3601();

            dalbetec_Zeichnung acd_Zeichnung = new dalbetec_Zeichnung(2010);
            ALKIS_SignaturDefinitionen sigdefs = new ALKIS_SignaturDefinitionen();

            IALKIS_Symbolsignatur signatur = sigdefs.GetSymbolSignatur(fcode);
            NUnit.Framework.Assert.That(signatur.RMin, NUnit.Framework.Is.EqualTo(0.0));

            BlockAusSignaturErzeuger erzeuger = new BlockAusSignaturErzeuger(acd_Zeichnung, sigdefs);
            erzeuger.Erzeuge(fcode);

            // The output is written to the console before the assert, so it can still be seen when
            // the comparison fails.
            string testDXF = erzeuger.BlockDef.DXF_String();
            Console.WriteLine(testDXF);
            NUnit.Framework.Assert.That(testDXF, NUnit.Framework.Is.EqualTo(DXF2010));
        }
        /// <summary>
        /// Shared by both MakeBlock methods, and each one resets it to an empty string before
        /// building its expected text.
        /// </summary>
        private string DXF2010;
        /// <summary>
        /// Expected block: a BLOCK header named after the symbol on layer 0, a POINT at the origin
        /// on layer 0, one LWPOLYLINE on a "00_Signatur_Linie_" layer, and ENDBLK. With no HATCH
        /// and one border polyline, this matches an area element that has a border and no fill.
        /// </summary>
        private void MakeBlock_3601()
        {
            //3601_GebuschGrabenHeckeKnick
            DXF2010 = "";
            DXF2010 = DXF2010 + "  0" + "\r\n";
            DXF2010 = DXF2010 + "BLOCK" + "\r\n";
            DXF2010 = DXF2010 + "  5" + "\r\n";
            DXF2010 = DXF2010 + "  2A" + "\r\n";
            DXF2010 = DXF2010 + "330" + "\r\n";
            DXF2010 = DXF2010 + "  2B" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity" + "\r\n";
            DXF2010 = DXF2010 + "  8" + "\r\n";
            DXF2010 = DXF2010 + "0" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbBlockBegin" + "\r\n";
            DXF2010 = DXF2010 + " 2" + "\r\n";
            // The block name appears twice in the header, and both copies must match the
            // signature's block name.
            DXF2010 = DXF2010 + "3601_Gebüsch_Graben_Hecke_Knick" + "\r\n";
            DXF2010 = DXF2010 + " 70" + "\r\n";
            DXF2010 = DXF2010 + " 2" + "\r\n";
            DXF2010 = DXF2010 + " 10" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + " 20" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + " 30" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + " 3" + "\r\n";
            DXF2010 = DXF2010 + "3601_Gebüsch_Graben_Hecke_Knick" + "\r\n";
            DXF2010 = DXF2010 + " 1" + "\r\n";
            DXF2010 = DXF2010 + "" + "\r\n";
            DXF2010 = DXF2010 + "  0" + "\r\n";
            // Comes from the AddPoint(0, 0) call that _Erzeuge makes after switching to layer 0.
            DXF2010 = DXF2010 + "POINT" + "\r\n";
            DXF2010 = DXF2010 + "  5" + "\r\n";
            DXF2010 = DXF2010 + "  2C" + "\r\n";
            DXF2010 = DXF2010 + "330" + "\r\n";
            DXF2010 = DXF2010 + "  2B" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity" + "\r\n";
            DXF2010 = DXF2010 + "  8" + "\r\n";
            DXF2010 = DXF2010 + "0" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbPoint" + "\r\n";
            DXF2010 = DXF2010 + " 10" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + " 20" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + " 30" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + "  0" + "\r\n";
            // Made by the default branch of ErzeugeRandInZeichnung. Its layer follows the pattern
            // "00_Signatur_Linie_" plus the plot style name, and the entity carries its own colour
            // values.
            DXF2010 = DXF2010 + "LWPOLYLINE" + "\r\n";
            DXF2010 = DXF2010 + "  5" + "\r\n";
            DXF2010 = DXF2010 + "  2F" + "\r\n";
            DXF2010 = DXF2010 + "330" + "\r\n";
            DXF2010 = DXF2010 + "  2B" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity" + "\r\n";
            DXF2010 = DXF2010 + "  8" + "\r\n";
            DXF2010 = DXF2010 + "00_Signatur_Linie_Grün_C100_M0_Y100_K50_R000_G128_B000_25_Ab_Ru" + "\r\n";
            DXF2010 = DXF2010 + " 62" + "\r\n";
            DXF2010 = DXF2010 + "     3" + "\r\n";
            DXF2010 = DXF2010 + "420" + "\r\n";
            DXF2010 = DXF2010 + "32768" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbPolyline" + "\r\n";
            DXF2010 = DXF2010 + " 90" + "\r\n";
            DXF2010 = DXF2010 + "        2" + "\r\n";
            DXF2010 = DXF2010 + " 70" + "\r\n";
            DXF2010 = DXF2010 + "   128" + "\r\n";
            DXF2010 = DXF2010 + " 43" + "\r\n";
            DXF2010 = DXF2010 + "0.0" + "\r\n";
            DXF2010 = DXF2010 + " 10" + "\r\n"; 
            DXF2010 = DXF2010 + "0.251195842522457" + "\r\n";
            DXF2010 = DXF2010 + " 20" + "\r\n";
            DXF2010 = DXF2010 + "-0.544885904295049" + "\r\n";
            DXF2010 = DXF2010 + " 42" + "\r\n";
            DXF2010 = DXF2010 + "4.5577422492281" + "\r\n";
            DXF2010 = DXF2010 + " 10" + "\r\n";
            DXF2010 = DXF2010 + "-0.251195842522457" + "\r\n";
            DXF2010 = DXF2010 + " 20" + "\r\n";
            DXF2010 = DXF2010 + "-0.544885904295049" + "\r\n";
            // This record marker has one leading space where earlier ones have two. The comparison
            // is exact, so this spacing is part of what DXF_String must produce.
            DXF2010 = DXF2010 + " 0" + "\r\n";
            DXF2010 = DXF2010 + "ENDBLK" + "\r\n";
            DXF2010 = DXF2010 + "  5" + "\r\n";
            DXF2010 = DXF2010 + "  29" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity" + "\r\n";
            DXF2010 = DXF2010 + "330" + "\r\n";
            DXF2010 = DXF2010 + "  2B" + "\r\n";
            DXF2010 = DXF2010 + "  8" + "\r\n";
            DXF2010 = DXF2010 + "0" + "\r\n";
            DXF2010 = DXF2010 + "100" + "\r\n";
            DXF2010 = DXF2010 + "AcDbBlockEnd" + "\r\n";
        }
        /// <summary>
        /// Expected block: a BLOCK header, the origin POINT, then five HATCH entities alternating
        /// between a yellow and a black fill layer: a square, two arcs each closed by a chord, and
        /// two circles. No LWPOLYLINE appears, so none of these area elements had a border.
        /// </summary>
        private void MakeBlock_3312()
        {
            //3312_UebersichtspunktVermarkungSignatur
            DXF2010 = "";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            DXF2010 = DXF2010 + "BLOCK"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  2A"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "0"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbBlockBegin"+ "\r\n";
            DXF2010 = DXF2010 + " 2"+ "\r\n";
            DXF2010 = DXF2010 + "3312_Post"+ "\r\n";
            DXF2010 = DXF2010 + " 70"+ "\r\n";
            DXF2010 = DXF2010 + " 2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 3"+ "\r\n";
            DXF2010 = DXF2010 + "3312_Post"+ "\r\n";
            DXF2010 = DXF2010 + " 1"+ "\r\n";
            DXF2010 = DXF2010 + ""+ "\r\n";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            DXF2010 = DXF2010 + "POINT"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  2C"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "0"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbPoint"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            // The square's hatch: four line edges in the order the polygon builder adds them,
            // ending with the closing edge back to (−2.5, −2.5).
            DXF2010 = DXF2010 + "HATCH"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  2F"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "00_Signatur_Fläche_Gelb_C0_M0_Y30_K0_R255_G255_B178"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbHatch"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "210"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "220"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "230"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "  2"+ "\r\n";
            DXF2010 = DXF2010 + "SOLID"+ "\r\n";
            DXF2010 = DXF2010 + " 70"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 71"+ "\r\n";
            DXF2010 = DXF2010 + "     0"+ "\r\n";
            DXF2010 = DXF2010 + " 91"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 92"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 93"+ "\r\n";
            DXF2010 = DXF2010 + "        4"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 11"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 21"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 11"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 21"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 11"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 21"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 11"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 21"+ "\r\n";
            DXF2010 = DXF2010 + "-2.5"+ "\r\n";
            DXF2010 = DXF2010 + " 97"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + " 75"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 76"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 98"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "450"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "451"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "460"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "461"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "452"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "462"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "453"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "470"+ "\r\n";
            DXF2010 = DXF2010 + ""+ "\r\n";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            // Arc hatch: one arc edge round (0, 0.7) with radius 2.1, then the chord from (2.1,
            // 0.7) to (−2.1, 0.7) that AddiereArcZuBlock adds for filled arcs.
            DXF2010 = DXF2010 + "HATCH"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  32"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "00_Signatur_Fläche_Schwarz_C0_M0_Y0_K100_R000_G000_B000"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbHatch"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "210"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "220"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "230"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "  2"+ "\r\n";
            DXF2010 = DXF2010 + "SOLID"+ "\r\n";
            DXF2010 = DXF2010 + " 70"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 71"+ "\r\n";
            DXF2010 = DXF2010 + "     0"+ "\r\n";
            DXF2010 = DXF2010 + " 91"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 92"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 93"+ "\r\n";
            DXF2010 = DXF2010 + "        2"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.7"+ "\r\n";
            DXF2010 = DXF2010 + " 40"+ "\r\n";
            DXF2010 = DXF2010 + "2.1"+ "\r\n";
            DXF2010 = DXF2010 + " 50"+ "\r\n";
            DXF2010 = DXF2010 + "180.0"+ "\r\n";
            DXF2010 = DXF2010 + " 51"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 73"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "2.1"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.7"+ "\r\n";
            DXF2010 = DXF2010 + " 11"+ "\r\n";
            DXF2010 = DXF2010 + "-2.1"+ "\r\n";
            DXF2010 = DXF2010 + " 21"+ "\r\n";
            DXF2010 = DXF2010 + "0.7"+ "\r\n";
            DXF2010 = DXF2010 + " 97"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + " 75"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 76"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 98"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "450"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "451"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "460"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "461"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "452"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "462"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "453"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "470"+ "\r\n";
            DXF2010 = DXF2010 + ""+ "\r\n";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            DXF2010 = DXF2010 + "HATCH"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  33"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "00_Signatur_Fläche_Gelb_C0_M0_Y30_K0_R255_G255_B178"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbHatch"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "210"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "220"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "230"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "  2"+ "\r\n";
            DXF2010 = DXF2010 + "SOLID"+ "\r\n";
            DXF2010 = DXF2010 + " 70"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 71"+ "\r\n";
            DXF2010 = DXF2010 + "     0"+ "\r\n";
            DXF2010 = DXF2010 + " 91"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 92"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 93"+ "\r\n";
            DXF2010 = DXF2010 + "        2"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-0.3"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.7"+ "\r\n";
            DXF2010 = DXF2010 + " 40"+ "\r\n";
            DXF2010 = DXF2010 + "1.5"+ "\r\n";
            DXF2010 = DXF2010 + " 50"+ "\r\n";
            DXF2010 = DXF2010 + "180.0"+ "\r\n";
            DXF2010 = DXF2010 + " 51"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 73"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "1.2"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.7"+ "\r\n";
            DXF2010 = DXF2010 + " 11"+ "\r\n";
            DXF2010 = DXF2010 + "-1.8"+ "\r\n";
            DXF2010 = DXF2010 + " 21"+ "\r\n";
            DXF2010 = DXF2010 + "0.7"+ "\r\n";
            DXF2010 = DXF2010 + " 97"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + " 75"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 76"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 98"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "450"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "451"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "460"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "461"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "452"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "462"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "453"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "470"+ "\r\n";
            DXF2010 = DXF2010 + ""+ "\r\n";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            // Circle hatch: two arc edges round (−0.3, 0.2) with radius 1.2, 0°→180° and 180°→0°,
            // from the two half arcs of the circle case.
            DXF2010 = DXF2010 + "HATCH"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  34"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "00_Signatur_Fläche_Schwarz_C0_M0_Y0_K100_R000_G000_B000"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbHatch"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "210"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "220"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "230"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "  2"+ "\r\n";
            DXF2010 = DXF2010 + "SOLID"+ "\r\n";
            DXF2010 = DXF2010 + " 70"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 71"+ "\r\n";
            DXF2010 = DXF2010 + "     0"+ "\r\n";
            DXF2010 = DXF2010 + " 91"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 92"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 93"+ "\r\n";
            DXF2010 = DXF2010 + "        2"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-0.3"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.2"+ "\r\n";
            DXF2010 = DXF2010 + " 40"+ "\r\n";
            DXF2010 = DXF2010 + "1.2"+ "\r\n";
            DXF2010 = DXF2010 + " 50"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 51"+ "\r\n";
            DXF2010 = DXF2010 + "180.0"+ "\r\n";
            DXF2010 = DXF2010 + " 73"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-0.3"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.2"+ "\r\n";
            DXF2010 = DXF2010 + " 40"+ "\r\n";
            DXF2010 = DXF2010 + "1.2"+ "\r\n";
            DXF2010 = DXF2010 + " 50"+ "\r\n";
            DXF2010 = DXF2010 + "180.0"+ "\r\n";
            DXF2010 = DXF2010 + " 51"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 73"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 97"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + " 75"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 76"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 98"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "450"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "451"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "460"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "461"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "452"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "462"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "453"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "470"+ "\r\n";
            DXF2010 = DXF2010 + ""+ "\r\n";
            DXF2010 = DXF2010 + "  0"+ "\r\n";
            // The second circle shares the centre of the one before with radius 0.85 and is drawn
            // on the yellow fill layer after the black one.
            DXF2010 = DXF2010 + "HATCH"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  35"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "00_Signatur_Fläche_Gelb_C0_M0_Y30_K0_R255_G255_B178"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbHatch"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 30"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "210"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "220"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "230"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "  2"+ "\r\n";
            DXF2010 = DXF2010 + "SOLID"+ "\r\n";
            DXF2010 = DXF2010 + " 70"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 71"+ "\r\n";
            DXF2010 = DXF2010 + "     0"+ "\r\n";
            DXF2010 = DXF2010 + " 91"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 92"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 93"+ "\r\n";
            DXF2010 = DXF2010 + "        2"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-0.3"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.2"+ "\r\n";
            DXF2010 = DXF2010 + " 40"+ "\r\n";
            DXF2010 = DXF2010 + "0.85"+ "\r\n";
            DXF2010 = DXF2010 + " 50"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 51"+ "\r\n";
            DXF2010 = DXF2010 + "180.0"+ "\r\n";
            DXF2010 = DXF2010 + " 73"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 72"+ "\r\n";
            DXF2010 = DXF2010 + "     2"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "-0.3"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.2"+ "\r\n";
            DXF2010 = DXF2010 + " 40"+ "\r\n";
            DXF2010 = DXF2010 + "0.85"+ "\r\n";
            DXF2010 = DXF2010 + " 50"+ "\r\n";
            DXF2010 = DXF2010 + "180.0"+ "\r\n";
            DXF2010 = DXF2010 + " 51"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 73"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 97"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + " 75"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 76"+ "\r\n";
            DXF2010 = DXF2010 + "     1"+ "\r\n";
            DXF2010 = DXF2010 + " 98"+ "\r\n";
            DXF2010 = DXF2010 + "        1"+ "\r\n";
            DXF2010 = DXF2010 + " 10"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + " 20"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "450"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "451"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "460"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "461"+ "\r\n";
            DXF2010 = DXF2010 + "0.0"+ "\r\n";
            DXF2010 = DXF2010 + "452"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "462"+ "\r\n";
            DXF2010 = DXF2010 + "1.0"+ "\r\n";
            DXF2010 = DXF2010 + "453"+ "\r\n";
            DXF2010 = DXF2010 + "        0"+ "\r\n";
            DXF2010 = DXF2010 + "470"+ "\r\n";
            DXF2010 = DXF2010 + ""+ "\r\n";
            // The end-of-block record uses the same one-space marker as in MakeBlock_3601,
            // followed by the block end entity on layer 0.
            DXF2010 = DXF2010 + " 0"+ "\r\n";
            DXF2010 = DXF2010 + "ENDBLK"+ "\r\n";
            DXF2010 = DXF2010 + "  5"+ "\r\n";
            DXF2010 = DXF2010 + "  29"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbEntity"+ "\r\n";
            DXF2010 = DXF2010 + "330"+ "\r\n";
            DXF2010 = DXF2010 + "  2B"+ "\r\n";
            DXF2010 = DXF2010 + "  8"+ "\r\n";
            DXF2010 = DXF2010 + "0"+ "\r\n";
            DXF2010 = DXF2010 + "100"+ "\r\n";
            DXF2010 = DXF2010 + "AcDbBlockEnd"+ "\r\n";
        }
    }
}
