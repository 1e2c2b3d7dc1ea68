/*
 * Builds the fixed set of point symbols that this signature catalogue uses for survey sketches.
 * One method creates each symbol in turn, fills it with area and polyline elements, and registers
 * it on the containing object through Add. Every symbol gets a name, a drawing priority and a
 * reference point before any elements are attached. Geometry is given as text strings of
 * coordinates in symbol units around that reference point. Two local variables, one for an area
 * element and one for a polyline, are reused throughout. Each is reassigned to a new instance
 * before it is configured, so no element object is attached to two symbols.
 */
using PelroTro.FenteNor;
using PelroTro.CadBase; 


namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen: FM_AA_XmlBase,IALKIS_SignaturDefinitionen 
    {

        /// <summary>
        /// Runs top to bottom with no input and no branching, so both the symbol set and the order
        /// of registration are fixed by the code. Adding a symbol means appending another block of
        /// the same shape before the closing brace. This method does no duplicate check of its own,
        /// so what a second call does with names already present depends on Add.
        /// </summary>
        private void ErzeugeSysmboleRiss()
        {
            // The catalogue type is set once, before any symbol is built, and stays SymbolSignatur
            // for everything this method adds.
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;
            // The first constructor argument is the symbol's name and the second a text that is
            // empty for most symbols here. GC_S5 has a single element: a white fill with no
            // outline properties set.
            ALKIS_Symbolsignatur GC_S5 = new ALKIS_Symbolsignatur("GC_S5", "");
            GC_S5.Darstellungsprioritaet = 720;
            // Reference point as x and y separated by a space; 0 0 puts it at the centre of the
            // ±75 box below.
            GC_S5.Bezugspunkt = "0 0";

            ALKIS_Signatur_Flächenelement sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Area strings start with a shape keyword (Arc, Oval, Rechteck, Polygon), followed by
            // points separated by semicolons, with x and y separated by a space. Here the four
            // corners span -75 to 75 on both axes, 150 units across.
            sv1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            // Area elements go onto the symbol through its own Add, while the polylines further
            // down are put straight into Darstellungselemente; new blocks follow the same split.
            GC_S5.Add(sv1); 

            // Registers the finished symbol on this catalogue; each symbol is configured fully
            // before this call.
            Add(GC_S5);
             
            ALKIS_Symbolsignatur GC_T1 = new ALKIS_Symbolsignatur("GC_T1", "");
            // 350 is the priority shared by every GC_T symbol. GC_S5, Anschluss, Neupunkt and
            // RI_FRST use 720, the GPS symbols and the remaining RI symbols use 700, and
            // Gitterkreuz uses 999.
            GC_T1.Darstellungsprioritaet = 350;
            GC_T1.Bezugspunkt = "0 0";   
            // A new element is created before configuring it; setting properties on the old
            // reference instead would change the element already attached to GC_S5.
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Box from -160 to 160, 320 across, with a light blue fill inside a black outline.
            sv1.Flächenposition = "Arc -160 -160; -160 160; 160 160; 160 -160; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0;
            // The outline width of 18 matches the Strichstärke of the strokes below, so the
            // outline and the strokes share one line weight.
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T1.Add(sv1); 

            // Polylines take their position as points separated by semicolons; a two-point string
            // draws one straight segment.
            ALKIS_Signatur_Linienzug sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Numbers use a comma as decimal separator, so -111,54 is one value; inside these
            // strings the comma never separates points.
            sv2.Linienposition ="-111,54 -111,54;111,54 111,54";
            GC_T1.Darstellungselemente.Add(sv2); 

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="111,54 -111,54;-111,54 115,4";
            GC_T1.Darstellungselemente.Add(sv2); 
            Add(GC_T1);


            // Same build as GC_T1 but with a ±100 box and a single horizontal stroke.
            ALKIS_Symbolsignatur GC_T2 = new ALKIS_Symbolsignatur("GC_T2", "");
            GC_T2.Darstellungsprioritaet = 350;
            GC_T2.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -100 -100; -100 100; 100 100; 100 -100; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T2.Add(sv1);   
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Runs from x -100 to 100 at y 0, spanning the full width of the ±100 box through its
            // centre.
            sv2.Linienposition ="-100,0 0,000;100,0 0,0";
            GC_T2.Darstellungselemente.Add(sv2); 
            Add(GC_T2);

            ALKIS_Symbolsignatur GC_T3 = new ALKIS_Symbolsignatur("GC_T3", "");
            GC_T3.Darstellungsprioritaet = 350;
            GC_T3.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -100 -100; -100 100; 100 100; 100 -100; style arc";
            // GC_T3 repeats the ±100 box of GC_T2 but with a yellow fill and two diagonal strokes.
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T3.Add(sv1);   
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // 70,71 is 100 × 0.7071, the 45-degree point at radius 100. Both diagonals therefore
            // end on the circle inscribed in the ±100 box rather than at the box corners.
            sv2.Linienposition ="-70,71 70,71;70,71 -70,71";
            GC_T3.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // The second diagonal mirrors the first across the y axis, so together they form an X
            // centred on the origin.
            sv2.Linienposition ="70,71 70,71;-70,71 -70,71";
            GC_T3.Darstellungselemente.Add(sv2); 
            Add(GC_T3);

            ALKIS_Symbolsignatur GC_T4 = new ALKIS_Symbolsignatur("GC_T4", "");
            GC_T4.Darstellungsprioritaet = 350;
            GC_T4.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Oval box 400 wide (x -200 to 200) and 200 high (y -100 to 100). The stroke below
            // covers only the middle half of that width, from -100 to 100.
            sv1.Flächenposition = "Oval -200 -100; -200 100; 200 100; 200 -100";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;

            GC_T4.Add(sv1);   
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="-100,0 0,0;100,0 0,0";
            GC_T4.Darstellungselemente.Add(sv2); 
            Add(GC_T4);


            // First symbol with a non-empty label text. It is built from a small outlined shape at
            // the bottom, a stem, a top bar and two angled arms, each arm with a short cross
            // stroke.
            ALKIS_Symbolsignatur GC_T5 = new ALKIS_Symbolsignatur("GC_T5", "Hydrant, Oberflurhydrant");
            GC_T5.Darstellungsprioritaet = 350;
            // 0 -150 is the centre of the arc box below, whose y range is -200 to -100, so the
            // symbol is anchored on that small shape rather than on the origin.
            GC_T5.Bezugspunkt = "0 -150";  
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // 100 units square. Its top edge at y -100 is where the stem starts. The fill is set
            // to LinienfarbeKeine and the outline uses round ends and vertices.
            sv1.Flächenposition = "Arc -50 -200; -50 -100; 50 -100; 50 -200; style arc";
            sv1.Flächenfarbe =ALKIS_FarbNamen.LinienfarbeKeine;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Rund;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Rund;
            sv1.Randliniefarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T5.Add(sv1); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Stem from the top of the arc box (y -100) up to y 200, where the following 80-unit
            // bar from x -40 to 40 sits.
            sv2.Linienposition ="0 -100; 0 200";
            GC_T5.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="-40 200; 40 200";
            GC_T5.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Left arm from (0, 100) down and outward to (-115,83, 40,98).
            sv2.Linienposition ="0 100; -115,83 40,98";
            GC_T5.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Short cross stroke whose midpoint is the arm's end: (-133,99 + -97,67) / 2 = -115,83
            // and (76,62 + 5,34) / 2 = 40,98. Moving an arm end therefore means moving this pair
            // by the same offset.
            sv2.Linienposition ="-133,99 76,62; -97,67 5,34";
            GC_T5.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Right arm and its cross stroke mirror the left pair across x = 0.
            sv2.Linienposition ="0 100; 115,83 40,98";
            GC_T5.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="97,67 5,34; 133,99 76,62";
            GC_T5.Darstellungselemente.Add(sv2);         
                       
            Add(GC_T5);


            ALKIS_Symbolsignatur GC_T7 = new ALKIS_Symbolsignatur("GC_T7", "Straßensinkkasten");
            GC_T7.Darstellungsprioritaet = 350;
            // 0 50 is the middle of the rectangle's top edge, since the rectangle spans y -50 to
            // 50.
            GC_T7.Bezugspunkt = "0 50"; 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Rectangle 200 wide and 100 high, given as four corners without repeating the first;
            // GC_T28 below lists five points with the first repeated.
            sv1.Flächenposition = "Rechteck -100 -50; -100 50; 100 50; 100 -50";
            sv1.Flächenfarbe =ALKIS_FarbNamen.LinienfarbeKeine;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T7.Add(sv1);             
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // Three vertical strokes at x -50, 0 and 50 divide the 200-wide rectangle into four
            // 50-unit bays, each reaching from the bottom edge to the top edge. Linienscheitel is
            // not set on these two-point strokes, which have no inner vertex.
            sv2.Linienposition ="-50 -50; -50 50";
            GC_T7.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienposition ="0 -50; 0 50";
            GC_T7.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienposition ="50 -50; 50 50";
            GC_T7.Darstellungselemente.Add(sv2); 
            Add(GC_T7);


            // A ring only: a ±30 box, 60 across, with an 18-unit black outline. Flächenfarbe is
            // never assigned, so the fill is whatever the element starts with.
            ALKIS_Symbolsignatur GC_T9 = new ALKIS_Symbolsignatur("GC_T9", "");
            GC_T9.Darstellungsprioritaet = 350;
            GC_T9.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -30 -30; -30 30; 30 30; 30 -30; style arc";
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T9.Add(sv1);  
            Add(GC_T9);


            ALKIS_Symbolsignatur GC_T13 = new ALKIS_Symbolsignatur("GC_T13", "Freistehende Warntafel");
            GC_T13.Darstellungsprioritaet = 350;
            // The anchor lies below the origin, near the round shape at the bottom; the triangle
            // at the top extends up to y 321,6.
            GC_T13.Bezugspunkt = "0 -175"; 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Box from y -321,6 to -171,6, 150 high and 150 wide. Its top edge at -171,6 is where
            // the stem begins.
            sv1.Flächenposition = "Arc -75 -321,6; -75 -171,6; 75 -171,6; 75 -321,6; style arc";
            sv1.Flächenfarbe =ALKIS_FarbNamen.LinienfarbeKeine;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Rund;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Rund;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T13.Add(sv1);    
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // The stem joins the two shapes: it starts at the arc box's top (-171,6) and ends at y
            // 148,4, the base of the triangle.
            sv2.Linienposition ="0 -171,6; 0 148,4";
            GC_T13.Darstellungselemente.Add(sv2); 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Triangle with a 200-unit base from -100 to 100 and its apex at 321,6. The height
            // 321,6 - 148,4 = 173,2 equals 200 × √3 / 2, so all three sides are 200. Its outline
            // has sharp vertices, while the arc above uses round ones.
            sv1.Flächenposition = "Polygon -100 148,4; 0 321,6; 100 148,4";
            sv1.Flächenfarbe =ALKIS_FarbNamen.LinienfarbeKeine;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T13.Add(sv1); 
            Add(GC_T13);


            ALKIS_Symbolsignatur GC_T16 = new ALKIS_Symbolsignatur("GC_T16", "Laubbaum");
            GC_T16.Darstellungsprioritaet = 350;
            // 0 -210 is the midpoint of the base bar drawn below, so the foot of the trunk is the
            // anchor.
            GC_T16.Bezugspunkt = "0 -210"; 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Crown outline of 17 points, with the first, 0 -90, repeated as the last. It is
            // symmetric about x = 0 and reaches from y -90 up to 210.
            sv1.Flächenposition = "Polygon 0 -90; -45 -83; -85,8 -63; -103,9 2,7; -105,83 72,91; -103,9 122,7; -85,8 183; -45 203,1; 0 210; 45 203,1; 85,8 183;103,9 122,7; 105,83 72,91; 103,9 2,7; 85,8 -63; 45 -83; 0 -90";
            sv1.Flächenfarbe =ALKIS_FarbNamen.LinienfarbeKeine;
            // 35 units, about twice the 18 used elsewhere, in the same dark green as every stroke
            // of this symbol.
            sv1.RandlinieBreite=35;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Rund;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Rund;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            GC_T16.Add(sv1);   

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            sv2.Strichstärke =35;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // Trunk from just below the crown's lowest point (-90) down to the base at -210.
            sv2.Linienposition ="0 -92,61; 0 -210";
            GC_T16.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            sv2.Strichstärke =35;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienposition ="-80 -210; 80 -210";
            GC_T16.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            sv2.Strichstärke =35;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // Open polyline of eight points inside the right half of the crown, with x between
            // about 30 and 50.
            sv2.Linienposition ="30,3 150,5; 38,58 140; 44,65 128,98; 47,95 117,41; 49,61 72,91;47,95 0; 40,79 -13,78; 30,87 -23,7";
            GC_T16.Darstellungselemente.Add(sv2); 

            Add(GC_T16);


            // A yellow ±85 shape with eight spokes, four on the axes and four on the diagonals.
            ALKIS_Symbolsignatur GC_T27 = new ALKIS_Symbolsignatur("GC_T27", "");
            GC_T27.Darstellungsprioritaet = 350;
            GC_T27.Bezugspunkt = "0 0"; 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -85 -85; -85 85; 85 85; 85 -85; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T27.Add(sv1); 

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // Each axis spoke runs from the box edge at 85 out to 200, leaving the centre clear.
            sv2.Linienposition ="-85 0;-200 0,0";
            GC_T27.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="85 0;200 0,0";
            GC_T27.Darstellungselemente.Add(sv2); 

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="0 -85;0 -200";
            GC_T27.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="0 85;0 200";
            GC_T27.Darstellungselemente.Add(sv2); 

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // 60,1 is about 85 × 0.7071, the 45-degree point at radius 85. The diagonal spokes
            // therefore also start on the edge of the central shape; each ends at 141,14 on both
            // axes.
            sv2.Linienposition ="-60,1 60,1;-141,14 141,14";
            GC_T27.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="60,1 60,1;141,14 141,14";
            GC_T27.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="60,1 -60,1;141,14 -141,14";
            GC_T27.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="-60,1 -60,1;-141,14 -141,14";
            GC_T27.Darstellungselemente.Add(sv2); 

            Add(GC_T27);


            ALKIS_Symbolsignatur GC_T28 = new ALKIS_Symbolsignatur("GC_T28", "");
            GC_T28.Darstellungsprioritaet = 350;
            GC_T28.Bezugspunkt = "0 0"; 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Five points, the last repeating the first. Only an outline is configured and no fill
            // colour is assigned.
            sv1.Flächenposition = "Rechteck -100 -100; -100 100; 100 100; 100 -100; -100 -100";
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T28.Add(sv1);             

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            // The two diagonals join opposite corners of the ±100 rectangle, making a crossed box.
            sv2.Linienposition ="-100 -100;100 100,0";
            GC_T28.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="-100 100;100 -100,0";
            GC_T28.Darstellungselemente.Add(sv2);             
            Add(GC_T28);

            // No area element: two parallel verticals at x -125 and 125, each running from y 125
            // down to 0, with nothing drawn between them.
            ALKIS_Symbolsignatur GC_T51 = new ALKIS_Symbolsignatur("GC_T51", "");
            GC_T51.Darstellungsprioritaet = 350;
            GC_T51.Bezugspunkt = "0 0";              

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="-125 125;-125 0,0";
            GC_T51.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienscheitel =ALKIS_Linienscheitel.Spitz;
            sv2.Linienposition ="125 125;125 0,0";
            GC_T51.Darstellungselemente.Add(sv2);             
            Add(GC_T51);

            // The smallest shape in the set, a ±10 box 20 across, with an 18-unit outline, so the
            // outline nearly covers the shape.
            ALKIS_Symbolsignatur GC_T76 = new ALKIS_Symbolsignatur("GC_T76", "");
            GC_T76.Darstellungsprioritaet = 350;
            GC_T76.Bezugspunkt = "0 0"; 
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -10 -10; -10 10; 10 10; 10 -10; style arc";
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Abgeschnitten;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Spitz;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_T76.Add(sv1);  
            Add(GC_T76);


            // The constructor receives the name Anschluss; the GC_ prefix belongs only to the
            // local variable. The symbol repeats the ±75 white shape of GC_S5 but adds a round
            // black outline.
            ALKIS_Symbolsignatur GC_Anschluss = new ALKIS_Symbolsignatur("Anschluss", "");
            GC_Anschluss.Darstellungsprioritaet = 720;
            GC_Anschluss.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Rund;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Rund;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_Anschluss.Add(sv1);            
            Add(GC_Anschluss);

            // Same geometry and fill as GC_S5 with no outline set; only the name and the label
            // text differ.
            ALKIS_Symbolsignatur ALKIS_Neupunkt = new ALKIS_Symbolsignatur("Neupunkt", "Neupunkt");
            ALKIS_Neupunkt.Darstellungsprioritaet = 720;
            ALKIS_Neupunkt.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            ALKIS_Neupunkt.Add(sv1);            
            Add(ALKIS_Neupunkt);

            ALKIS_Symbolsignatur ALKIS_RI_FRST =  new ALKIS_Symbolsignatur("RI_FRST", "");
            ALKIS_RI_FRST.Darstellungsprioritaet = 720;
            ALKIS_RI_FRST.Bezugspunkt = "0 0";   
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // ±200 box, 400 across, the largest round shape here, with a white fill and a round
            // black outline.
            sv1.Flächenposition = "Arc -200 -200; -200 200; 200 200; 200 -200; style arc";
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            sv1.RandlinieBreite=18;
            sv1.RandlinieAbschluss=ALKIS_Linienabschluss.Rund;
            sv1.RandlinieScheitel=ALKIS_Linienscheitel.Rund;
            sv1.Randliniefarbe=ALKIS_FarbNamen.LinienfarbeSchwarz;
            ALKIS_RI_FRST.Add(sv1);    
            Add(ALKIS_RI_FRST); 



            ALKIS_Symbolsignatur ALKIS_Gitterkreuz = new ALKIS_Symbolsignatur("Gitterkreuz", "");
            // 999 is the highest priority value set in this method.
            ALKIS_Gitterkreuz.Darstellungsprioritaet = 999;
            ALKIS_Gitterkreuz.Bezugspunkt = "0 0";   
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // Plus sign made of two 200-unit strokes crossing at the reference point.
            sv2.Linienposition ="-100 0; 100 0";
            ALKIS_Gitterkreuz.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienposition ="0 100;0 -100";
            ALKIS_Gitterkreuz.Darstellungselemente.Add(sv2); 
            Add(ALKIS_Gitterkreuz);

            // GPS_Doppelt and GPS_Einfach share all their geometry and differ only in the fill of
            // the diamond: black here, white in the next symbol.
            ALKIS_Symbolsignatur GC_GPS_Doppelt = new ALKIS_Symbolsignatur("GPS_Doppelt", "");
            GC_GPS_Doppelt.Darstellungsprioritaet = 700;
            GC_GPS_Doppelt.Bezugspunkt = "0 0";  
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Diamond centred on x -412 with a half-width of 112 along both axes. Its vertices lie
            // at -300 and -524 on the x axis and at y ±112, making it 224 units across each way.
            sv1.Flächenposition = "Polygon -300 0; -412 -112; -524 0; -412 112";            
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            // The outline colour is set through Linienfarbe here, while earlier area elements use
            // Randliniefarbe and RandlinieBreite; no outline width is set for this one.
            sv1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_GPS_Doppelt.Add(sv1);  

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // The tail starts at -800 and stops exactly at the diamond's far vertex at -524,
            // leaving 300 units clear between the diamond and the reference point.
            sv2.Linienposition ="-800 0; -524 0";
            GC_GPS_Doppelt.Darstellungselemente.Add(sv2); 
 
            Add(GC_GPS_Doppelt);

            ALKIS_Symbolsignatur GC_GPS_Einfach = new ALKIS_Symbolsignatur("GPS_Einfach", "");
            GC_GPS_Einfach.Darstellungsprioritaet = 700;
            GC_GPS_Einfach.Bezugspunkt = "0 0";  
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            sv1.Flächenposition = "Polygon -300 0; -412 -112; -524 0; -412 112";            
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            sv1.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_GPS_Einfach.Add(sv1);  

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienposition ="-800 0; -524 0";
            GC_GPS_Einfach.Darstellungselemente.Add(sv2); 
 
            Add(GC_GPS_Einfach);

            ALKIS_Symbolsignatur GC_RI_Polar = new ALKIS_Symbolsignatur("RI_Polar", "");
            GC_RI_Polar.Darstellungsprioritaet = 700;
            GC_RI_Polar.Bezugspunkt = "0 0";  
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Triangle whose apex at (0, 300) points towards the reference point. Its base runs
            // from x -50 to 50 at y 507, so it is 100 wide and 207 long.
            sv1.Flächenposition = "Polygon 0 300; 50 507; -50 507";            
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_RI_Polar.Add(sv1);  

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // 00 800 is x 0, y 800. The line runs through the triangle's body and ends on its
            // apex.
            sv2.Linienposition ="00 800; 0 300";
            GC_RI_Polar.Darstellungselemente.Add(sv2); 
 
            Add(GC_RI_Polar);

            ALKIS_Symbolsignatur GC_RI_Polar2 = new ALKIS_Symbolsignatur("RI_Polar2", "");
            GC_RI_Polar2.Darstellungsprioritaet = 700;
            GC_RI_Polar2.Bezugspunkt = "0 0";  
            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // First arrowhead, with its tip exactly at the reference point and its base at x -300,
            // 100 wide.
            sv1.Flächenposition = "Polygon 0 0; -300 50; -300 -50";            
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_RI_Polar2.Add(sv1);  

            sv1 = new ALKIS_Signatur_Flächenelement(); 
            // Second arrowhead of the same width but 280 long, with its tip at -320, leaving a
            // 20-unit gap after the first base.
            sv1.Flächenposition = "Polygon -320 0; -600 50; -600 -50";            
            sv1.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            GC_RI_Polar2.Add(sv1);  

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // One line from -1000 to the origin runs along the axis of both triangles.
            sv2.Linienposition ="-1000 00; 0 0";
            GC_RI_Polar2.Darstellungselemente.Add(sv2); 
 
            Add(GC_RI_Polar2);

            ALKIS_Symbolsignatur GC_RI_Anschl = new ALKIS_Symbolsignatur("RI_Anschl", "");
            GC_RI_Anschl.Darstellungsprioritaet = 700;
            GC_RI_Anschl.Bezugspunkt = "0 0";  

            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            // Three points: a shaft from x 250 to 750 and one barb back to (650, 100). The next
            // line adds the mirrored barb to (650, -100), so the arrow points away from the
            // reference point along +x, with 45-degree barbs.
            sv2.Linienposition ="250 0; 750 0;650 100";
            GC_RI_Anschl.Darstellungselemente.Add(sv2); 
            sv2 = new ALKIS_Signatur_Linienzug();
            sv2.Linienfarbe =ALKIS_FarbNamen.LinienfarbeSchwarz;
            sv2.Strichstärke =18;
            sv2.Linienabschluss =ALKIS_Linienabschluss.Abgeschnitten;
            sv2.Linienposition ="750 0;650 -100";
            GC_RI_Anschl.Darstellungselemente.Add(sv2); 
 
            // RI_Anschl is the last symbol added; like GC_T51 and Gitterkreuz, it consists of
            // polylines only.
            Add(GC_RI_Anschl);
        }



    }
}
