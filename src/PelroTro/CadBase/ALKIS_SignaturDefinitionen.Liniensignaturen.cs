/*
 * Builds the line-signature part of the ALKIS_SignaturDefinitionen catalogue in one long method
 * that repeats a fixed sequence for each entry. An ALKIS_Liniensignatur is built from a code and a
 * display name, given a Darstellungsprioritaet, given one or more ALKIS_Signatur_Linienzug
 * elements through Darstellungselemente, and then passed to Add. Each element has a width, an end
 * style, a corner style and an ALKIS_FarbNamen colour. It may also have an ALKIS_Strichart whose
 * ACAD_Muster list holds dash, gap and CIRC1 shape entries in drawing order. Shape sizes are
 * worked out from the element's Strichstärke when each entry is created.
 */
using CadBase = PelroTro.CadBase;
using FenteNor = PelroTro.FenteNor;

namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen : FenteNor.FM_AA_XmlBase, FenteNor.IALKIS_SignaturDefinitionen
    {

        /// <summary>
        /// Fills this catalogue with every line signature. Each signature gets a code and a display
        /// name, a drawing priority and one or more line elements that are drawn together along the
        /// same geometry. Signatures with a single element are plain lines. Those with two or three
        /// elements stack dashes, dots or parallel strokes along one path.
        /// </summary>
        private void ErzeugeLiniensignaturen()
        {
            // Marks the catalogue as holding line signatures. It is set before any entry is added,
            // so every entry below belongs to that type.
            SignaturTyp = FenteNor.ALKIS_SignaturTyp.LinienSignatur;

            // The variable l is reused for each signature and ll for each element. Each block must
            // create its own new objects before setting properties, or it would change the entry
            // that was already added.
            FenteNor.IALKIS_Liniensignatur l;
            ALKIS_Signatur_Linienzug ll;

            // Fallback entry. It uses the same thin black style as the feature-type entries below.
            l = new ALKIS_Liniensignatur("DefaultLinie", "DefaultLinie");

            // Priority values set the drawing order between signatures. The range runs from 99 for
            // traffic and runway outlines up to 998 for the grid overlays.
            l.Darstellungsprioritaet = 361;

            // A fresh element for the fallback entry. No Strichart is assigned here, so this
            // element has no dash pattern, unlike the dashed entries further down. The same holds
            // for the plain entries such as 2001 or 2028, which also stop after the colour.
            ll = new ALKIS_Signatur_Linienzug();
            // Stroke widths are whole numbers on the same scale as the dash lengths. The value 18
            // is the thin base line used by most entries.
            ll.Strichstärke = 18;
            // The pairing of a cut-off end and a pointed corner is the one most elements here use.
            // The round-capped overlays switch both settings to Rund together, while 2513 and the
            // six contour lines combine a cut-off end with a round corner.
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            // Colours come from the named members of ALKIS_FarbNamen rather than from literal
            // values, so every element that uses LinienfarbeSchwarz refers to that one named
            // colour.
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The element list keeps the order of Add calls, so the first element added is the
            // first one listed for the signature.
            l.Darstellungselemente.Add(ll);

            // The signature becomes part of the catalogue only at this call. Any properties set on
            // l after this line still change the stored entry.
            Add(l);

            // Internal entries such as L_GITTERKREUZE, L_KMQUADRAT, DefaultLinie and
            // Default_LinienSignatur pass the same string as code and as display name. The feature
            // entries further down pass a numeric or prefixed code and a separate descriptive
            // name.
            l = new ALKIS_Liniensignatur("L_GITTERKREUZE", "L_GITTERKREUZE");

            // Both grid overlays use 998, the highest priority in the catalogue.
            l.Darstellungsprioritaet = 998;

            ll = new ALKIS_Signatur_Linienzug();
            // At 150 the grid stroke is as wide as the administrative boundaries such as 2010 and
            // 2020, and more than eight times the 18 of the fallback line.
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // A dash pattern with no ACAD_Muster entries. Only the three constructor values
            // describe it.
            ll.Strichart = new ALKIS_Strichart(0, 50, 9900);
            // Naming the pattern after its signature gives each stored linetype the same name as
            // the signature that uses it.
            ll.Strichart.Name = l.Name;

            // Only one element is added, so the grid crosses consist of a single black patterned
            // stroke.
            l.Darstellungselemente.Add(ll);

            Add(l);

            // The kilometre square has two elements. The first is a black dashed pattern and the
            // second is a violet overlay with round ends.
            l = new ALKIS_Liniensignatur("L_KMQUADRAT", "L_KMQUADRAT");

            l.Darstellungsprioritaet = 998;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The ACAD_Muster entries below repeat in order along the line. One cycle is
            // 450+900+450+50+450+50+450+450 = 3250 units, made of one long dash, two short dashes
            // and a trailing dash, each separated by 450-unit gaps.
            ll.Strichart = new ALKIS_Strichart(0, 700, 450);
            // The pattern list opens with a gap rather than a dash, so each repeat begins with 450
            // units of empty space before the 900 dash.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(450));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(900));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(450));
            // The two 50-unit dashes each sit between 450 gaps. At 50 they are a third of the 150
            // stroke width.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(50));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(450));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(50));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(450));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(450));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            // The overlay element has the same 150 width as the dashed element before it, so the
            // two strokes of the kilometre square are equally wide and differ in colour, caps and
            // pattern.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            // Round end and corner style on the overlay element, unlike the cut-off, pointed first
            // element.
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // This second pattern has no ACAD_Muster and no Name set, so it is described only by
            // its four constructor values.
            ll.Strichart = new ALKIS_Strichart(375, 0, 450, 1450);

            l.Darstellungselemente.Add(ll);

            Add(l);


            // The code strings must stay unique, since they are what features look their signature
            // up by.
            l = new ALKIS_Liniensignatur("2001", "Bahn, Seilbahn, Lift");

            // Rail and cable lifts get 360, one below the 361 of the fallback line and equal to
            // the 360 of 2524 Freileitung further down.
            l.Darstellungsprioritaet = 360;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // The 2002 group, meaning 2002, 2002_3562, 2002_3580, 2002_3586 and 2002_3636, shares
            // one style: priority 270 and a plain 18-wide black stroke with cut-off ends and
            // pointed corners. The suffixed codes are separate entries, each built and added on
            // its own even though only code and name differ.
            l = new ALKIS_Liniensignatur("2002", "Schranke, Lampe, Leitung, Zaun");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2002_3562", "Hängende Lampe");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Same style as the plain 2002 entry. A change to the 2002 style has to be repeated in
            // each of the five blocks of the group.
            l = new ALKIS_Liniensignatur("2002_3580", "Zaun");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2002_3586", "Bahnübergang, Schranke");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Last of the 2002 group. Like the others it gets no Strichart.
            l = new ALKIS_Liniensignatur("2002_3636", "Höckerlinie");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Weirs and similar structures get 246, one above the 245 of the watercourse entries
            // 2560, 2592, 2593 and 2595 further down.
            l = new ALKIS_Liniensignatur("2003", "Schöpfwerk, Sperrwerk, Wehr");

            l.Darstellungsprioritaet = 246;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Same plain black style as 2001. Only the code, the name and the priority 99 set it
            // apart, and that priority is shared with BE2006.
            l = new ALKIS_Liniensignatur("BE2003", "Startbahn, Landebahn");

            l.Darstellungsprioritaet = 99;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Entries whose display name contains "???" still get a full style. Renaming them only
            // changes the display text, not the lookup code.
            l = new ALKIS_Liniensignatur("9001", "9001, ???");

            l.Darstellungsprioritaet = 700;

            // 9001 and 9002 switch to round ends and round corners on a solid 18-wide line. The
            // two differ only in colour, black here and LinienfarbeGrau_0_0_0_20 on 9002.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("9002", "9002, ???");

            // Both 9001 and 9002 are at 700, below the parcel and boundary entries that start at
            // 709.
            l.Darstellungsprioritaet = 700;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2006", "Strittige Grenze");

            // Priorities 713 and 712 put disputed and undetermined boundaries just above the
            // parcel boundary at 710 and 709.
            l.Darstellungsprioritaet = 713;

            // The boundary entries 2006 to 2009 use width 35, against the 18 of most plain lines.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;


            // The same 100/600/100 values are shared by 2006 and 2007. Only the colour differs,
            // gray for the deviating legal state.
            ll.Strichart = new ALKIS_Strichart(100, 600, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // 2007 is a copy of 2006 with the gray colour. Each block builds its own
            // ALKIS_Strichart, so a change to the pattern values of one does not carry over to the
            // other.
            l = new ALKIS_Liniensignatur("2007", "Strittige Grenze, Abw. Rechtszust.");

            l.Darstellungsprioritaet = 713;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;


            ll.Strichart = new ALKIS_Strichart(100, 600, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // 2008 and 2009 mirror the 2006 and 2007 pair, with priority 712 and the values 100,
            // 200, 100 in place of 713 and 100, 600, 100.
            l = new ALKIS_Liniensignatur("2008", "Nicht festg. Grenze");

            l.Darstellungsprioritaet = 712;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;


            // Undetermined boundaries use 100/200/100 instead of 100/600/100, so the gaps come at
            // shorter intervals than on disputed boundaries.
            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // As with 2007, only the gray colour separates this entry from the one before it.
            l = new ALKIS_Liniensignatur("2009", "Nicht festg. Grenze, Abw. Rechtszust.");

            l.Darstellungsprioritaet = 712;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;


            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Administrative boundaries from here on share the violet colour and a two-element
            // layout. The first element is the dash-and-dot pattern and the second is a
            // round-capped overlay pattern.
            l = new ALKIS_Liniensignatur("2010", "Landkreis, Region");

            l.Darstellungsprioritaet = 237;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // The ACAD_Muster cycle is 375 gap, dot, 450 gap, dot, 500 gap and a 700 dash. The
            // gaps and dash add up to 2025 units per repeat.
            ll.Strichart = new ALKIS_Strichart(1200, 700, 1200);
            // The first pattern entry is a 375 gap, so each repeat begins with space before the
            // first dot.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(375));
            // The dot size is derived from the stroke width set above: 150 * 0.5 = 75. If
            // Strichstärke is changed, this line must still run after it.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            // The second gap is 450, which puts 450 units between the two dots of each cycle.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(450));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(500));
            // The 700 dash closes the cycle and has the same length as the second constructor
            // value.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            // Overlay element for Landkreis: same 150 width and violet colour as the base, round
            // ends and corners, and the four values 375, 0, 450, 1450 also used on the L_KMQUADRAT
            // overlay.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // As on L_KMQUADRAT, this overlay pattern gets neither a Name nor any ACAD_Muster
            // entries.
            ll.Strichart = new ALKIS_Strichart(375, 0, 450, 1450);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2012", "Flur");

            // The violet administrative priorities run from 232 to 240 in this order: Flur 232,
            // Gemarkung 233, Gemeindeteil 234, Gemeinde 235, Verwaltungsgemeinschaft 236,
            // Landkreis 237, Regierungsbezirk 238, Bundesland 239 and Deutschland 240.
            l.Darstellungsprioritaet = 232;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Flur pattern per cycle: a 500 dash then three dots separated by 275, 325, 325 and
            // 375 gaps. That makes 1800 units plus the dots, each 100 * 0.5 = 50.
            ll.Strichart = new ALKIS_Strichart(250, 500, 1100);
            // Unlike the Landkreis pattern, this list opens with the dash and ends with a gap. The
            // next repeat therefore starts again with the 500 dash right after the 375 gap.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(500));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(275));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(325));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(325));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(375));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            // The overlay has the same 100 width as the Flur base element.
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // The five-value overlay pattern here differs from the four-value one on Gemarkung at
            // line 415. This is what separates the two signatures apart from the dot count.
            ll.Strichart = new ALKIS_Strichart(1000, 0, 300, 300, 1000);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2014", "Gemarkung");

            l.Darstellungsprioritaet = 233;

            ll = new ALKIS_Signatur_Linienzug();
            // Gemarkung also uses width 100, so its dots come out at 100 * 0.5 = 50, the same as
            // on Flur.
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Gemarkung uses two dots per cycle against three on Flur. The gaps 216 + 266 + 316
            // plus the 500 dash make 1298 units.
            ll.Strichart = new ALKIS_Strichart(250, 500, 800);
            // The gaps after the dash grow by 50 at each step: 216, 266, 316.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(500));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(216));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(266));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(316));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Four values here against five on Flur. The first two values, 1000 and 0, are the
            // same in both.
            ll.Strichart = new ALKIS_Strichart(1000, 0, 300, 1000);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2016", "Deutschland");

            l.Darstellungsprioritaet = 240;

            ll = new ALKIS_Signatur_Linienzug();
            // The national border has the widest stroke in the catalogue at 250. Its dots
            // therefore come out at 250 * 0.5 = 125.
            ll.Strichstärke = 250;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // The first and third constructor values, 1050 each, match the sum of the two gaps
            // around the dot below. The middle value matches the 900 dash.
            ll.Strichart = new ALKIS_Strichart(1050, 900, 1050);
            // Fractional gaps are accepted: 462.5 + 587.5 = 1050 surrounds the single dot, so the
            // gaps plus the 900 dash make 1950 per cycle.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(462.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(587.5));
            // The single 900 dash closes the cycle after the dot and its two gaps.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(900));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            // The overlay keeps the full 250 width of the base element.
            ll.Strichstärke = 250;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // The third value, 1950, matches the length of the base cycle above. If the base gaps
            // or dash change, this value no longer matches unless it is changed with them.
            ll.Strichart = new ALKIS_Strichart(525, 0, 1950);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2018", "Bundesland");

            l.Darstellungsprioritaet = 239;

            ll = new ALKIS_Signatur_Linienzug();
            // Bundesland at 200 lies between the 150 of Landkreis and the 250 of Deutschland, so
            // its dots come out at 200 * 0.5 = 100.
            ll.Strichstärke = 200;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Bundesland cycle: 350 gap, dot, 550 gap, 800 dash, 350 gap, 800 dash. That is 2850
            // units, the same length as the overlay period at line 481.
            ll.Strichart = new ALKIS_Strichart(900, 800, 350, 900);
            // The list opens with a 350 gap. The same 350 comes back between the two 800 dashes
            // and matches the third constructor value.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(350));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(550));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(800));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(350));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(800));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 200;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // This overlay has three values, 450, 0 and 2850. A 0 in second place is shared by
            // every round-capped element with a Strichart in this catalogue except the
            // Gemeindeteil and Ortsteil overlays.
            ll.Strichart = new ALKIS_Strichart(450, 0, 2850);
            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2020", "Regierungsbezirk");

            l.Darstellungsprioritaet = 238;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Regierungsbezirk cycle: 325 + 400 + 470 gaps around two dots, then 700 dash, 300
            // gap, 700 dash. That makes 2895 units plus the dots.
            ll.Strichart = new ALKIS_Strichart(1200, 700, 300, 1200);
            // Two dots of 150 * 0.5 = 75, with a 325 gap before them, 400 between them and 470
            // after them. The gaps grow by 75 and then by 70.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(325));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(400));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(470));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(300));
            // The second 700 dash closes the cycle. The 300 gap between the two dashes matches the
            // third constructor value.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Shares 375, 0 and 450 with the L_KMQUADRAT and Landkreis overlays. Only the last
            // value differs, 2450 against 1450.
            ll.Strichart = new ALKIS_Strichart(375, 0, 450, 2450); ;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2022", "Gemeinde");

            l.Darstellungsprioritaet = 235;

            ll = new ALKIS_Signatur_Linienzug();
            // Gemeinde goes back to width 100, the same as Flur and Gemarkung.
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Gemeinde cycle: 200 gap, dot of 100 * 0.5 = 50, 200 gap, 500 dash. That is 900 units
            // plus the dot.
            ll.Strichart = new ALKIS_Strichart(500, 500, 500);
            // The pattern has equal 200 gaps on both sides of the dot, followed by a 500 dash of
            // the same length as each of the three constructor values.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(500));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Like the Regierungsbezirk overlay, this one ends on 2450, but it starts with 250 and
            // 0 and has 1000 in third place.
            ll.Strichart = new ALKIS_Strichart(250, 0, 1000, 2450);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2024", "Gemeindeteil");

            l.Darstellungsprioritaet = 234;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Gemeindeteil uses dashes only, with no dot symbol: 100, 200, 100, 200, 500, giving
            // 1100 units per cycle.
            ll.Strichart = new ALKIS_Strichart(800, 500, 800);
            // Two 100 dashes, each followed by a 200 gap, then the 500 dash. No gap follows the
            // 500, so the next repeat starts directly with a 100 dash.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(500));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);


            ll = new ALKIS_Signatur_Linienzug();
            // The overlay here is wider than the base line, 160 against 100, while the other
            // boundaries use equal widths.
            ll.Strichstärke = 160;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // The values 200, 100, 200, 900 are the same four that the Ortsteil overlay uses
            // below.
            ll.Strichart = new ALKIS_Strichart(200, 100, 200, 900);

            l.Darstellungselemente.Add(ll);
            Add(l);

            // Ortsteil repeats the Gemeindeteil style exactly. Only the code, the name and the
            // priority of 299 against 234 differ.
            l = new ALKIS_Liniensignatur("BE2004", "Ortsteil");

            l.Darstellungsprioritaet = 299;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // The pattern and its entries are built here as new objects rather than shared with
            // Gemeindeteil, so the two signatures stay independent and editing one block leaves
            // the other unchanged.
            ll.Strichart = new ALKIS_Strichart(800, 500, 800);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(500));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);


            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 160;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            ll.Strichart = new ALKIS_Strichart(200, 100, 200, 900);

            l.Darstellungselemente.Add(ll);
            Add(l);


            l = new ALKIS_Liniensignatur("2026", "Verwaltungsgemeinschaft");

            l.Darstellungsprioritaet = 236;


            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // Verwaltungsgemeinschaft cycle: 375 + 450 + 525 gaps around two dots, then 700 dash,
            // 300 gap, 700 dash. That is 3050 units plus the dots.
            ll.Strichart = new ALKIS_Strichart(1650, 700, 300, 1650);
            // Same layout as Regierungsbezirk, with two dots followed by two 700 dashes around a
            // 300 gap. Here the three gaps are 375, 450 and 525, each 75 longer than the one
            // before.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(375));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(450));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(525));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(300));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeViolett_5_50_0_0;

            // This overlay gets two more ACAD_Muster entries and a Name after it has been added to
            // the signature. The entries still reach the stored element because the same object is
            // referenced.
            ll.Strichart = new ALKIS_Strichart(375, 0, 450, 450, 2450);

            l.Darstellungselemente.Add(ll);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(400));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(425));
            ll.Strichart.Name = l.Name;


            // Add comes after the late ACAD_Muster entries and the Name, so the catalogue gets the
            // signature with all of them in place.
            Add(l);

            l = new ALKIS_Liniensignatur("2028", "Flurstück");

            // The parcel boundary at 710 and its deviating variant at 709 sit below the disputed
            // and undetermined boundaries at 712 and 713.
            l.Darstellungsprioritaet = 710;

            // Flurstück uses the same 35 width and black colour as 2006 and 2008 but gets no
            // Strichart. Its priority of 710 and the lack of a pattern are what set it apart from
            // those entries.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2029", "Flurstück, Abw. Rechtszustand");

            l.Darstellungsprioritaet = 709;

            // 2029 is 2028 with the gray colour and priority 709.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2030", "Gebäude, verfallen, zerstört");

            // Ruined buildings use width 50 and priority 208. The high-rise variant 2031 below
            // keeps the same 100, 200, 100 values but uses the base width 18 and priority 308.
            l.Darstellungsprioritaet = 208;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2031", "Gebäude Hochhaus, verfallen, zerstört");
            l.Darstellungsprioritaet = 308;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2032", "Gebäude unter der Erdoberfläche");

            l.Darstellungsprioritaet = 280;

            // Underground buildings at 280 share that priority with 2512 Keller, which also has
            // the same width, colour and pattern entries.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            // The 35/35/35 values are shared by the underground feature types: short dashes and
            // gaps of 35 units.
            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            // A 35 dash and a 35 gap give a 70-unit cycle.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // 2300 uses the 35, 35, 35 values like 2032 but adds no ACAD_Muster entries. Only the
            // Name is set on its pattern.
            l = new ALKIS_Liniensignatur("2300", "Bahn unter der Erdoberfläche");

            l.Darstellungsprioritaet = 275;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Elevated rail at 275 shares that priority with 2300, 2525 and 2527.
            l = new ALKIS_Liniensignatur("2301", "Bahn, aufgeständert");

            l.Darstellungsprioritaet = 275;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2302", "Besondere Gebäudelinie, Trennlinie nicht eindeutig festgelegt");

            l.Darstellungsprioritaet = 330;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The entries below give a 100 dash and a 100 gap, 200 units per cycle.
            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(100));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);
            l.Darstellungselemente.Add(ll);

            Add(l);


            l = new ALKIS_Liniensignatur("2303", "Firstlinie");

            // Ridge lines at 340 share that priority with 2506 and KS_2001. Their 100, 100, 100
            // values come without ACAD_Muster entries.
            l.Darstellungsprioritaet = 340;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(100, 100, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2305", "Offene Gebäudelinie");

            l.Darstellungsprioritaet = 330;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // A second fallback-style entry next to DefaultLinie. It has the same plain 18-wide
            // black element but priority 308 instead of 361, the value also used by 2031, 2505 and
            // 2623.
            l = new ALKIS_Liniensignatur("Default_LinienSignatur", "Default_LinienSignatur");

            l.Darstellungsprioritaet = 308;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2504", "Bandstraße, Förderband, unter der Erdoberfläche");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            // Two stacked elements: a 100-wide white line and on it a 64-wide black dashed line.
            // The white element is added first and lies underneath in list order.
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            // At 64 the black dashed element is narrower than the 100 white band listed before it.
            // If both are centred on the same geometry, this leaves (100 - 64) / 2 = 18 units of
            // white on each side.
            ll.Strichstärke = 64;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The same 35 dash and 35 gap as the underground building line, giving 70 units per
            // cycle.
            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2505", "Gebäude");

            l.Darstellungsprioritaet = 308;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // The covered road edge is the dashed counterpart of 2527 Fahrbahnbegrenzungslinie.
            // Both use LinienfarbeGrau_0_0_0_40, but 2527 has no pattern and priority 275 instead
            // of 340.
            l = new ALKIS_Liniensignatur("2506", "Fahrbahnbegrenzungslinie, überdeckt");

            l.Darstellungsprioritaet = 340;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2507", "Arkade, Keller etc.");

            l.Darstellungsprioritaet = 310;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("BE2005", "Sonstige Besondere Gebäudelinie");

            l.Darstellungsprioritaet = 380;

            ll = new ALKIS_Signatur_Linienzug();
            // BE2005 uses width 70, the same as 2539, at priority 380.
            ll.Strichstärke = 70;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2508", "Gebäudeteil, aufgeständert");

            l.Darstellungsprioritaet = 310;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // 2508 adds the 100, 200, 100 values to an 18-wide black line at 310, the priority of
            // 2507.
            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2509", "Hochhausgebäudeteil");

            l.Darstellungsprioritaet = 311;

            ll = new ALKIS_Signatur_Linienzug();
            // Width 50 at 311, the priority 2511, 2513 and 2514 also use.
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2510", "Mauerkante");

            l.Darstellungsprioritaet = 302;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 150;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
            // The outline settings give the 150-wide gray wall band an 18-wide black edge.
            ll.KonturStrichstärke = 18;
            ll.Konturfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2511", "Hochhausgebäudeteil, aufgeständert");

            l.Darstellungsprioritaet = 311;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // 2511 adds the 100, 200, 100 values to the 2509 style. The width of 50 and the
            // priority of 311 stay the same.
            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Same style as 2032, with priority 280, width 18, black, the 35, 35, 35 values and
            // the same two pattern entries.
            l = new ALKIS_Liniensignatur("2512", "Keller, unter der Erdoberfläche");

            l.Darstellungsprioritaet = 280;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2513", "Schornstein im Gebäude");

            l.Darstellungsprioritaet = 311;

            ll = new ALKIS_Signatur_Linienzug();
            // Chimney lines are 25 wide, with cut-off ends but round corners.
            ll.Strichstärke = 25;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2514", "Turm im Gebäude");

            l.Darstellungsprioritaet = 311;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2515", "Nutzungsarten");

            // Land-use boundaries at 106 are among the lowest priorities. Only the two 99 entries
            // and 2519 at 101 are lower.
            l.Darstellungsprioritaet = 106;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2516", "Flughafen etc., im Bau");
            l.Darstellungsprioritaet = 109;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_30;
            // The entries repeat the second and third constructor values, a 700 dash and a 100
            // gap, 800 units per cycle. The same set comes back on 2519 in blue.
            ll.Strichart = new ALKIS_Strichart(100, 700, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(100));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("BE2006", "Sonstiges Bauwerk im Verkehrsbereich");

            l.Darstellungsprioritaet = 99;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("BE2007", "Brückenpfeiler");

            l.Darstellungsprioritaet = 410;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            // A 200 dash and a 100 gap, 300 units per cycle. BE2008 below has the same gray colour
            // and priority 410 but no pattern.
            ll.Strichart = new ALKIS_Strichart(0, 200, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(100));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("BE2008", "Brückenjoch");
            l.Darstellungsprioritaet = 410;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2517", "Gehölz, Wald");

            // Woods at 107, ice and water 2518 and 2520 at 108, and 2516 at 109 fill the low range
            // just above the 106 of 2515.
            l.Darstellungsprioritaet = 107;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2518", "Eis, Gewässer, Meer");

            l.Darstellungsprioritaet = 108;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2519", "Kanal, im Bau");

            l.Darstellungsprioritaet = 101;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            // Same pattern set as 2516, a 700 dash and a 100 gap, here in blue at priority 101.
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
            ll.Strichart = new ALKIS_Strichart(100, 700, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(700));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(100));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2520", "Stehendes Gewässer, nicht ständig Wasser führend");

            l.Darstellungsprioritaet = 108;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
            // A 400 dash and a 200 gap, 600 units per cycle. 2593 uses the same values and
            // entries.
            ll.Strichart = new ALKIS_Strichart(200, 400, 200);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(400));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2521", "Förderband, Bandstraße, Tor");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            // The line colour is set to none and only an 18-wide black outline is set. The
            // 100-wide band is therefore shown by its edge outline alone.
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            ll.KonturStrichstärke = 18;
            ll.Konturfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2523", "Erdkabel, Pipeline, unter der Erd- oder Wasseroberfläche");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // Same black 35, 35 pattern as the other underground entries, at priority 270.
            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2524", "Freileitung");
            l.Darstellungsprioritaet = 360;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2525", "Bahngleis");

            l.Darstellungsprioritaet = 275;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2526", "Sicherheitstor");

            // Priority 130 matches the path entries 2535, 2537 and 2539.
            l.Darstellungsprioritaet = 130;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            // Same outline-only style as 2521, but on an 18-wide band.
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            ll.KonturStrichstärke = 18;
            ll.Konturfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2527", "Fahrbahnbegrenzungslinie");

            l.Darstellungsprioritaet = 275;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2530", "Steg");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            // Footbridges use width 50 in LinienfarbeGrau_0_0_0_50 with no pattern.
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2531", "Böschung, Kliff, Geländekante");

            l.Darstellungsprioritaet = 211;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

            l.Darstellungselemente.Add(ll);

            Add(l);
            // 8223 reuses the 211 priority and brown colour of 2531 and adds a pattern with a 200
            // dash and a 100 gap.
            l = new ALKIS_Liniensignatur("8223", "8223, ???");
            l.Darstellungsprioritaet = 211;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;
            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(100));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2533", "Widerlager");

            l.Darstellungsprioritaet = 337;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2535", "Fuß-, Rad-, Reitweg, Steig");

            l.Darstellungsprioritaet = 130;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

            // A 200 dash and a 320 gap, 520 units per cycle, on a 35-wide brown line.
            ll.Strichart = new ALKIS_Strichart(320, 200, 320);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(200));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(320));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2537", "Wattenweg");

            l.Darstellungsprioritaet = 130;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 35;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

            // A 300 dash and a 100 gap, 400 units per cycle, on the same 35-wide brown line as
            // 2535.
            ll.Strichart = new ALKIS_Strichart(100, 300, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(300));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(100));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2539", "(Kletter-) Steig im Gebirg");

            l.Darstellungsprioritaet = 130;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 70;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

            // The 70-wide round-capped line has no dash entry. Its list holds only a 75 gap and
            // then a CIRC1 symbol of 70 * 0.5 = 35.
            ll.Strichart = new ALKIS_Strichart(100, 0, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(75));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2560", "Bach, Durchlass, Graben, unterirdisch");
            l.Darstellungsprioritaet = 245;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            // Blue 35 dash and 35 gap, 70 units per cycle, at the 245 watercourse priority.
            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("8225", "8225, ???");
            // 8225 copies the 2560 style but uses priority 250, shared with 2561.
            l.Darstellungsprioritaet = 250;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            ll.Strichart = new ALKIS_Strichart(35, 35, 35);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(35));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(35));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2561", "Düker");

            l.Darstellungsprioritaet = 250;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            // Like 2539, this pattern has only a gap and a symbol: a 310 gap and a CIRC1 of 100 *
            // 0.5 = 50 on a 100-wide round-capped blue line.
            ll.Strichart = new ALKIS_Strichart(360, 0, 360);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(310));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2592", "Bach, Fleet, Graben");
            l.Darstellungsprioritaet = 245;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2593", "Bach, Fleet, Graben, nicht ständig wasserführend");
            l.Darstellungsprioritaet = 245;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            ll.Strichart = new ALKIS_Strichart(200, 400, 200);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(400));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2595", "Bach, Fleet, Graben, trocken, versiegt");
            l.Darstellungsprioritaet = 245;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
            // A 100 dash and a 200 gap, 300 units per cycle. Among the 245 water entries, 2592 has
            // no pattern and 2593 uses a 400 dash.
            ll.Strichart = new ALKIS_Strichart(200, 100, 200);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(200));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2609", "Fährverkehr");

            l.Darstellungsprioritaet = 140;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;

            // Ferry routes at 140 get the 100, 200, 100 values in blue without ACAD_Muster
            // entries.
            ll.Strichart = new ALKIS_Strichart(100, 200, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2619", "Spundwand");

            l.Darstellungsprioritaet = 302;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

            // Three gray elements with patterns 100/100/100, 0/100/100 and 100/100/100 make up the
            // sheet pile wall.
            ll.Strichart = new ALKIS_Strichart(100, 100, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            // The middle element differs from the outer two only in its first value, 0 against
            // 100. Each of the three gets its own ALKIS_Strichart object with the same Name.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

            ll.Strichart = new ALKIS_Strichart(0, 100, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;

            ll.Strichart = new ALKIS_Strichart(100, 100, 100);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2620", "Damm, Wall, Deich");

            // Dams use the brown of 2531 on a plain 18-wide line at 270.
            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2622", "Steilrand, Kliff");

            l.Darstellungsprioritaet = 211;

            ll = new ALKIS_Signatur_Linienzug();
            // 2622 shares 211 and the brown colour with 2531 but is 50 wide.
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2623", "Gebäude, Hochhaus");

            l.Darstellungsprioritaet = 308;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2670", "Höhenlinie 20m");

            l.Darstellungsprioritaet = 120;

            ll = new ALKIS_Signatur_Linienzug();
            // The 20 m contour is the only contour at width 25. The other contour intervals use 18
            // and differ by dash pattern.
            ll.Strichstärke = 25;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            // All six contour entries, 2670 to 2680, use LinienfarbeBraun_10_30_30_0 and priority
            // 120.
            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2672", "Höhenlinie 10m");

            l.Darstellungsprioritaet = 120;

            // The 10 m contour is solid like the 20 m one. Dash patterns begin with the 5 m entry.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2674", "Höhenlinie 5m");

            l.Darstellungsprioritaet = 120;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0;

            // Contour dash values shrink with the interval: 1000/200 for 5 m, 600/120 for 2.5 m,
            // 400/120 for 1 m and 270/80 for 0.5 m.
            ll.Strichart = new ALKIS_Strichart(0, 1000, 200);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2676", "Höhenlinie 2,5m");

            l.Darstellungsprioritaet = 120;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0;

            ll.Strichart = new ALKIS_Strichart(0, 600, 120);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2678", "Höhenlinie 1m");

            l.Darstellungsprioritaet = 120;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0;

            ll.Strichart = new ALKIS_Strichart(0, 400, 120);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // One signature covers both the 0.5 and the 0.25 interval named in its display text.
            l = new ALKIS_Liniensignatur("2680", "Höhenlinie 0,5 0,25m");

            l.Darstellungsprioritaet = 120;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBraun_10_30_30_0;

            ll.Strichart = new ALKIS_Strichart(0, 270, 80);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            // Width 25 with round ends and corners, in the LinienfarbeGrün_30_0_42_0 colour that
            // 2702, 2703, 2705 and 2707 all use at priority 600.
            l = new ALKIS_Liniensignatur("2702", "???");

            l.Darstellungsprioritaet = 600;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 25;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2703", "Klassenflächengrenze");

            l.Darstellungsprioritaet = 600;

            ll = new ALKIS_Signatur_Linienzug();
            // 2703 and 2705 are both 100 wide. 2705 adds the 200, 400, 200 values without
            // ACAD_Muster entries.
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2705", "Klassenabschnittsgrenze");

            l.Darstellungsprioritaet = 600;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0;

            ll.Strichart = new ALKIS_Strichart(200, 400, 200);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2707", "Sonderflächengrenze");

            l.Darstellungsprioritaet = 600;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0;

            ll.Strichart = new ALKIS_Strichart(250, 400, 500);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(400));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(425));
            // Dot size 100 * 0.5 = 50. The cycle is a 400 dash, 425 gap, dot, 525 gap: 1350 units
            // plus the dot.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(525));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            // Overlay for 2707 with the values 900, 0, 900 and no Name.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_42_0;

            ll.Strichart = new ALKIS_Strichart(900, 0, 900);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("2799", "2799, ???");
            // 2799 at 601 is one above the 600 of the green entries. It is blue, with a 300 dash
            // and a 900 gap, 1200 units per cycle.
            l.Darstellungsprioritaet = 601;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            ll.Strichart = new ALKIS_Strichart(450, 300, 900);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(300));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(900));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("8201", "LageUngefährBekannt");

            l.Darstellungsprioritaet = 307;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The cycle is a 100 dash, a 37.5 gap, the dot and a 62.5 gap: 200 units plus the dot.
            // 8205 uses the same gaps.
            ll.Strichart = new ALKIS_Strichart(0, 100, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(37.5));
            // This dot uses factor 0.18 instead of 0.5: 18 * 0.18 = 3.24. The line at 1896 keeps
            // 0.5 on a 50-wide stroke, which gives 25.
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.18));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(62.5));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            // The overlay values 150, 0, 200 come back on 8205, where both elements are 50 wide
            // instead of 18.
            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(150, 0, 200);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("8205", "8205, ???");
            l.Darstellungsprioritaet = 307;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(0, 100, 100);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(37.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Symbol("ltypeshp.shx", "CIRC1", ll.Strichstärke * 0.5));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(62.5));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 50;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            ll.Strichart = new ALKIS_Strichart(150, 0, 200);

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("8208", "8208, ???");

            // Priority 270 as in the 2002 group, in the LinienfarbeGrün_100_0_100_50 colour of
            // 2517.
            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;

            // Dense green pattern: a 100 dash and a 30 gap, 130 units per cycle.
            ll.Strichart = new ALKIS_Strichart(0, 100, 30);
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Strich(100));
            ll.Strichart.ACAD_Muster.Add(new ALKIS_Strichart_Lücke(30));
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("KS_2001", "Fahrradständer Zaun");

            // The KS_ entries form their own group: KS_2001 is a plain black line at 340, and
            // KS_2002 to KS_2004 are at 270.
            l.Darstellungsprioritaet = 340;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("KS_2002", "Rinne");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // Rinne gets the 200, 400, 200 values but no ACAD_Muster entries.
            ll.Strichart = new ALKIS_Strichart(200, 400, 200);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("KS_2003", "sonstige Absperrung");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The thin solid base is added first, and the 100-wide dashed element follows it in
            // the element list.
            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // A second, wider element at width 100 is dashed over the thin base line. Round caps
            // are used on the Leitplanke variant at line 2010 instead.
            ll.Strichart = new ALKIS_Strichart(200, 100, 400);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            Add(l);

            l = new ALKIS_Liniensignatur("KS_2004", "Leitplanke");

            l.Darstellungsprioritaet = 270;

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 18;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Abgeschnitten;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Spitz;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // KS_2004 builds the same thin base element as KS_2003 before its wider second
            // element.
            l.Darstellungselemente.Add(ll);

            ll = new ALKIS_Signatur_Linienzug();
            ll.Strichstärke = 100;
            ll.Linienabschluss = FenteNor.ALKIS_Linienabschluss.Rund;
            ll.Linienscheitel = FenteNor.ALKIS_Linienscheitel.Rund;

            ll.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;

            // The values 200, 0, 400 here against 200, 100, 400 on KS_2003, together with the
            // round caps, are all that separate the guardrail from the other barrier.
            ll.Strichart = new ALKIS_Strichart(200, 0, 400);
            ll.Strichart.Name = l.Name;

            l.Darstellungselemente.Add(ll);

            // Last entry of the method, so the line-signature catalogue is complete once this Add
            // returns.
            Add(l);
        }



    }
}
