/*
 * Fills the signature catalogue with point symbols coded 3401 to 3490, plus RP-prefixed twins of
 * many of them. The one method first switches SignaturTyp to symbol mode. For each code it then
 * builds an ALKIS_Symbolsignatur, gives it a priority and an origin reference point, and attaches
 * elements: area elements through symP.Add, line elements through symP.Darstellungselemente.Add
 * and, in three cases, a text element whose font style is also passed to the catalogue's own Add.
 * Every block hands its symbol to the catalogue only after all of its elements are attached. All
 * geometry is written as strings with comma decimals and semicolon-separated points, so a shape is
 * changed by editing its literal.
 */
using System.Windows.Forms;


using PelroTro.CadBase;
using PelroTro.FenteNor;


namespace PelroTro.CadBase
   { 
   public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
      {
      /// <summary>
      /// Builds the symbol signatures numbered 3401 to 3490 and adds each one to this catalogue
      /// through Add. Every block follows the same order: create the symbol, set its priority and
      /// reference point, attach its area, line and text elements, then register the finished
      /// symbol.
      /// </summary>
      void ErzeugeSysmbole3400bis3499()
         {
         // Set once before any symbol is built, so every definition in this method is created
         // while the catalogue is in symbol mode.
         SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;

         #region 3401
         // symP, symPFL and symPQL are reused for every symbol below. Each block must assign a
         // fresh instance before setting properties, or it would change an element that is already
         // registered.
         ALKIS_Symbolsignatur symP;
         // The first argument is the code and the second the name. RP variants further down reuse
         // the same name with an RP-prefixed code, so within this method the code is what
         // separates a base symbol from its twin.
         symP = new ALKIS_Symbolsignatur("3401", "Tankstelle");
         // Priority 350 is shared by the framed and pictogram symbols here (3401 to 3412, 3417,
         // 3419, 3423 to 3439). The green and grey pattern symbols use 131 or 270, their RP twins
         // mostly 130, and the water symbols 271. Only these five values occur in this method.
         symP.Darstellungsprioritaet = 350;
         // "0 0" places the reference point at the origin of the local coordinate system, so all
         // coordinate strings below are offsets from the point where the symbol is anchored.
         symP.Bezugspunkt = "0 0";

         ALKIS_Signatur_Flächenelement symPFL;
         symPFL = new ALKIS_Signatur_Flächenelement();
         // Coordinates use a comma as the decimal separator and a semicolon between points, for
         // example "87,5" means 87.5. A point must not be written with a period, because the
         // string is parsed as it stands.
         symPFL.Flächenposition = "Polygon -177 -260; -177 -185; -127 -185; -127 70; 23 70; 23 -185; 73 -185; 73 -260";
         // Only a fill colour is set on this black shape. No Randlinie property is assigned,
         // unlike the white rectangle that follows, which sets width, cap, join and colour
         // explicitly.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;  // 0 0 0
         // The polygon traces a base from x -177 to 73 between y -260 and -185, which is 250 wide
         // and 75 high. A column from x -127 to 23 rises from it to y 70. The column is 150 wide
         // and centred at x -52, the same centre as the base.
         symP.Add(symPFL);

         // The white rectangle is listed after the black shape and does not touch it: its lower
         // edge is at y 87.5 and the column top at y 70, a gap of 17.5.
         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Rechteck -177 87,5; -177 242,5; 73 242,5; 73 87,5";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         // The outline width uses the same units as the coordinates. The values in this file are
         // 10, 18, 25, 35, 50 and 70.
         symPFL.RandlinieBreite = 35;
         // Half of the 35 outline is 17.5, so the outline's outer edge reaches from y 70 to 260
         // and from x -194.5 to 90.5, closing the gap down to the column top exactly. The cut-off
         // ends and sharp joins keep the rectangle's corners square.
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         ALKIS_Signatur_Linienzug symPQL;
         // Stroke width 22 occurs only in the two short dashes of this symbol. Every other line in
         // this method uses 10, 15, 18, 25, 35 or 50.
         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 22;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // Two short dashes on the line y = 192, each 70 units long: -137.5 to -67.5 and -36.5 to
         // 33.5.
         symPQL.Linienposition = "-137,5 192; -67,5 192";
         // Line elements go into Darstellungselemente directly, while area elements go through
         // symP.Add. Both calls are kept as they are.
         symP.Darstellungselemente.Add(symPQL);

         // Same colour, width and cap as the first dash; only the position string differs. The gap
         // between the two dashes runs from x -67.5 to -36.5, 31 units wide.
         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 22;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-36,5 192; 33,5 192";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         // This open polyline uses width 35, matching the rectangle's outline, and is the only
         // line of this symbol with a join style set, since it is the only one with more than two
         // points.
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Rund;
         // Open polyline with round joins. It ends at 73 70, which is the top right corner of the
         // black body drawn first, so the curve joins the body.
         symPQL.Linienposition = "90,5 194; 105 194; 116 188; 127 179; 136 163; 141 149; 147 118; 147 64; 149 33; 177 -106; 172 -132; 165 -146; 153 -158; 135 -166; 111 -162; 88 -148; 78 -127; 73 -91; 73 70";
         // It starts at 90.5 194, and 90.5 is the x of the rectangle outline's outer edge (73 +
         // 17.5), so the line leaves the right side of the white rectangle's outline.
         symP.Darstellungselemente.Add(symPQL);

         // Register the symbol only after all of its elements are attached.
         Add(symP);
         #endregion

         #region 3402
         // 3402 has no frame: one black polygon and one vertical line, attached with the area
         // element first and the line second.
         symP = new ALKIS_Symbolsignatur("3402", "Förderanlage");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The literal contains "103,29;-336 98" with no space after the semicolon. The same point
         // list is parsed, so the spacing must be kept readable by the parser.
         symPFL.Flächenposition = "Polygon -244,73 306,54; -271,52 241,87; 227,37 35,22; 259,9 113,75; 380 64; 284,33 -166,97; 164,23 -117,22; 196,76 -38,69; 72,59 12,74; 197 -357; 107 -357; 17 -96; -63 -96; -143 -357; -233 -357; -99,82 84,16; -302,14 167,96; -328,93 103,29;-336 98; -354 98; -366 113; -372 129; -376 148; -379 176; -379 209; -377 240; -374 261; -370 288; -363 309; -353 336; -335 356; -322 357; -307 354";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The line runs down x -345 from y 98 to -357, 455 long with cut-off ends. Its top
         // matches the polygon points -336 98 and -354 98, between which -345 lies. Its bottom
         // matches the polygon's lowest y of -357, so the line meets the polygon at both ends.
         symPQL.Linienposition = "-345 98; -345 -357";
         symP.Darstellungselemente.Add(symPQL);

         Add(symP);
         #endregion

         #region 3403
         // The same white circle frame string is repeated literally in 3403, 3409, 3410, 3411,
         // 3417 and 3423. These are separate copies, so a change to the frame has to be made in
         // every one of those blocks.
         symP = new ALKIS_Symbolsignatur("3403", "Kraftwerk");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // A full circle given by its bounding square from -350 to 350, which gives radius 350
         // about the origin. Many of the round symbols below reuse this same white frame with a 35
         // outline.
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         // Round caps and joins on the closed circle outline. The square frame of 3404 uses
         // cut-off caps and sharp joins instead, which keeps its corners square.
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // Sharp joins keep the two bends of the zigzag pointed. The zigzag starts at 24 276.1 and
         // the triangle's free corner is -24 -276.1, the same point with both signs flipped, so
         // the figure reaches 276.1 above and below the origin.
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // The same zigzag and triangle are used again in 3404. Only the frame differs: a circle
         // here, a square there.
         symPQL.Linienposition = "24 276,1; -65,62 0,29; 98,07 99,57; 14,63 -157,22";
         symP.Darstellungselemente.Add(symPQL);

         // Added after the line, so the filled triangle is listed after the zigzag that leads into
         // it.
         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -54,01 -134,92; 83,26 -179,52; -24 -276,1";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         // The triangle's two upper corners, -54.01 -134.92 and 83.26 -179.52, have their midpoint
         // at 14.625 -157.22. That is where the zigzag ends (14.63 -157.22), so the stroke meets
         // the middle of the triangle's upper edge.
         symP.Add(symPFL);


         Add(symP);
         #endregion

         #region 3404
         // 3404 repeats the zigzag and triangle strings of 3403 exactly. Only the frame keyword
         // changes from Arc to Rechteck, with the same four corner points.
         symP = new ALKIS_Symbolsignatur("3404", "Umspannstation");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The square frame uses the same extent as the circle in 3403, from -350 to 350.
         symPFL.Flächenposition = "Rechteck -350 -350; -350 350; 350 350; 350 -350";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // A literal identical to the one in 3403. The two strings are separate copies, so editing
         // one leaves the other unchanged.
         symPQL.Linienposition = "24 276,1; -65,62 0,29; 98,07 99,57; 14,63 -157,22";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -54,01 -134,92; 83,26 -179,52; -24 -276,1";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);


         Add(symP);
         #endregion

         #region 3405     // Bergbaubetrieb
         symP = new ALKIS_Symbolsignatur("3405", "Bergbaubetrieb");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         // Width 50 with round caps is the heaviest stroke in this method, and both bars of this
         // symbol use it.
         symPQL.Strichstärke = 50;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // The two crossed bars in 3405 and 3406 are mirror images of each other. Their blocks are
         // placed at the opposite ends of the bars.
         symPQL.Linienposition = "-177,29 125,50; 310,60 -362,40";
         // The first bar runs from -177.29 125.5 to 310.6 -362.4, moving 487.89 in x and -487.9 in
         // y, so it falls at 45 degrees. The second bar moves 487.9 in both directions while
         // rising, so the two bars cross at right angles, near 10.6 -62.4.
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 50;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "-289,40 -362,40; 198,50 125,50";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // This block is a rectangle turned 45 degrees. Its first edge moves 212.14 by 212.12 and
         // its second 116.67 by -116.68, so its sides are about 300 and 165 long. Its centre, the
         // midpoint of opposite corners, is about -235.6 183.9, which lies on the first bar's
         // line, 58.3 beyond that bar's upper end at -177.29 125.5.
         symPFL.Flächenposition = "Polygon -400,03 136,14; -187,89 348,26; -71,22 231,58; -283,36 19,46";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The second block is not a rectangle. Its first two edges run at 45 degrees (116.68 by
         // 116.68, then 205.05 by -205.08), but the third edge drops 187.38 while moving only
         // 45.96 left, which tapers that end.
         symPFL.Flächenposition = "Polygon 78,30 245,72; 194,98 362,40; 400,03 157,32; 354,07 -30,06";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region 3406
         // 3406 is 3405 turned by 180 degrees about the origin: every coordinate here is a 3405
         // coordinate with both signs flipped, within a few hundredths (177.32 here, 177.29
         // there). The bars are listed in the same order, and each block polygon starts at a
         // different corner of the same ring of points.
         symP = new ALKIS_Symbolsignatur("3406", "Bergbaubetrieb, außer Betrieb, stillgelegt, verlassen");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 50;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "-310,60 362,40; 177,32 -125,50";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 50;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "-198,50 -125,50; 289,40 362,40";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Negating the first block of 3405 gives 400.03 -136.14, 187.89 -348.26, 71.22 -231.58
         // and 283.36 -19.46. This list starts from the third of those points and keeps their
         // cyclic order, so the outline is the same quadrilateral.
         symPFL.Flächenposition = "Polygon 71,26 -231,56; 283,38 -19,42; 400,04 -136,09; 187,94 -348,23";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // This is likewise the negated second block of 3405 (-78.3 -245.72, -194.98 -362.4,
         // -400.03 -157.32, -354.07 30.06), started from its third point with the cyclic order
         // kept.
         symPFL.Flächenposition = "Polygon -400,04 -157,32; -354,07 30,06; -78,30 -245,72; -194,98 -362,39";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region 3407
         // 3407 has no filled area: it consists of two outline-only rectangles.
         symP = new ALKIS_Symbolsignatur("3407", "Tagebau, Grube, Steinbruch, Torf");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Two unfilled rectangles, each 700 by 200, offset so they meet along y = 0 and overlap
         // between x = -100 and 100.
         symPFL.Flächenposition = "Rechteck -600 200; 100 200; 100 0; -600 0";
         // LinienfarbeKeine leaves the inside unfilled, so only the 50-wide outlines remain.
         // Between x -100 and 100 both rectangles have an edge along y 0.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 50;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Together the two rectangles reach from x -600 to 600 and from y -200 to 200, which
         // centres the pair on the origin. The second is the first shifted 500 right and 200 down.
         symPFL.Flächenposition = "Rechteck -100 0; 600 0; 600 -200; -100 -200";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 50;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3409
         // 3409 combines the shared circle frame with one four-point line and two filled black
         // dots.
         symP = new ALKIS_Symbolsignatur("3409", "Skating");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 50;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // The line has a first leg from -230 46.18 down to -150 0, a flat run to 180 0, and a
         // last leg up to 230 28.86. Both end legs rise at 30 degrees, since 46.18 / 80 and 28.86
         // / 50 are both about 0.577. The left leg is about 92.4 long and the right one 57.7.
         symPQL.Linienposition = "-230 46,18; -150 0; 180 0; 230 28,86";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Each dot is a 90-wide box. They are centred at -105 -90 and 140 -90, 245 apart at the
         // same height. The line at y 0 is 50 wide, so its lower edge is at -25, and the dot tops
         // at -45 leave a 20 gap below it.
         symPFL.Flächenposition = "Arc -150 -135; -150 -45; -60 -45; -60 -135; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 95 -135; 95 -45; 185 -45; 185 -135; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3410
         // 3410 has the frame, one large black polygon, a 50-wide polyline with round joins and
         // five small black polygons, attached in that order.
         symP = new ALKIS_Symbolsignatur("3410", "Zoo");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The last point, 26 110, differs from the first, 28 181. The shape reaches from x -203
         // to 152 and from y -289 to 181, inside the frame's radius of 350.
         symPFL.Flächenposition = "Polygon 28 181; 47 154; 63 123; 74 93; 78 72; 79 53; 76 41; 74 26; 74 10; 79 -9; 90 -27; 103 -42; 115 -60; 120 -73; 121 -82; 127 -75; 136 -60; 151 -68; 150 -95; 152 -112; 152 -133; 145 -153; 132 -165; 121 -170; 111 -173; 106 -194; 96 -219; 86 -241; 75 -257; 62 -272; 44 -285; 29 -289; 10 -289; -5 -282; -20 -271; -31 -259; -36 -248; -35 -233; -30 -223; -20 -213; 5 -195; 8 -173; 15 -152; 20 -132; 5 -128; -17 -113; -17 -124; -25 -142; -41 -148; -67 -148; -85 -140; -96 -131; -93 -110; -107 -110; -108 -121; -100 -158; -100 -190; -112 -205; -131 -213; -146 -216; -165 -216; -181 -211; -194 -197; -202 -184; -203 -166; -193 -147; -189 -128; -186 -103; -182 -81; -164 -82; -122 -99; -120 -92; -73 -92; -60 -85; -51 -76; -45 -63; -17 -53; -5 -44; 5 -29; 12 -13; 17 8; 23 53; 26 110";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 50;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Rund;
         // The polyline starts at -171 -84, next to the polygon points -182 -81 and -164 -82. It
         // ends at 142 -67, next to the polygon point 136 -60. In between it climbs as high as y
         // 275.
         symPQL.Linienposition = "-171 -84; -198 -37; -206 -2; -201 28; -189 60; -136 142; -84 209; -48 247; -19 268; 10 275; 34 274; 61 255; 89 253; 113 249; 131 232; 151 206; 158 180; 165 152; 169 111; 171 77; 171 18; 170 -19; 160 -39; 142 -67";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // Each of the five small black polygons is its own Flächenelement with its own point
         // list, so any one of them can be moved or removed without touching the others.
         symPFL.Flächenposition = "Polygon -185 79; -196 103; -195 125; -175 137; -149 142; -129 124; -128 104; -137 86; -153 75";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -22 26; -43 43; -55 61; -57 84; -49 103; -31 103; -17 91; -3 75; 0 56; -3 33";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -179 -19; -190 -9; -193 0; -192 10; -190 17; -178 21; -156 24; -150 28; -148 26; -154 16";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -115 -3; -108 5; -103 10; -98 9; -88 3; -80 -10; -75 -28; -78 -35; -84 -41; -94 -43; -102 -42; -104 -29; -109 -15";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -168 -47; -161 -51; -155 -53; -149 -55; -142 -56; -133 -56; -125 -57; -127 -67; -136 -78; -144 -80; -152 -78; -159 -73; -164 -66; -166 -59; -168 -54";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3411
         // 3411 uses only the shared circle frame and one black polygon.
         symP = new ALKIS_Symbolsignatur("3411", "Safaripark, Wildpark");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // All of the figure is in this one point list. It reaches from x -219 to 202 and from y
         // -218 to 266, and there is no separate element for any part of it.
         symPFL.Flächenposition = "Polygon -122 73; 49 76; 69 77; 81 78; 87 80; 91 84; 95 89; 100 102; 106 117; 110 132; 112 140; 111 144; 108 144; 102 146; 95 149; 88 153; 82 160; 77 166; 73 174; 68 186; 76 186; 83 183; 90 180; 96 177; 101 174; 96 189; 92 202; 89 214; 89 227; 90 237; 92 244; 95 250; 100 256; 107 260; 114 263; 122 266; 139 266; 139 260; 131 259; 121 256; 113 253; 106 248; 100 240; 98 233; 98 227; 99 223; 103 227; 109 231; 115 234; 123 235; 131 237; 141 237; 148 235; 153 233; 152 227; 147 229; 138 230; 130 229; 121 228; 113 225; 106 220; 102 214; 101 206; 104 197; 108 189; 114 182; 122 176; 131 174; 140 175; 149 178; 156 183; 162 189; 168 186; 167 180; 162 173; 154 168; 148 166; 141 166; 202 130; 197 119; 153 118; 147 100; 137 75; 129 57; 119 36; 107 16; 96 -3; 83 -20; 71 -34; 60 -43; 67 -61; 73 -79; 80 -99; 87 -119; 93 -140; 99 -159; 104 -174; 109 -188; 112 -206; 108 -206; 99 -201; 98 -194; 93 -176; 85 -158; 78 -138; 68 -119; 58 -100; 48 -82; 38 -70; 30 -83; 23 -106; 19 -128; 16 -148; 13 -170; 11 -206; -2 -206; 4 -133; 8 -79; 10 -43; 0 -45; -14 -47; -53 -48; -69 -46; -81 -43; -87 -53; -101 -74; -107 -82; -109 -90; -108 -101; -107 -114; -101 -130; -94 -152; -85 -173; -74 -197; -64 -218; -80 -217; -95 -186; -111 -152; -123 -124; -129 -105; -132 -93; -132 -86; -130 -80; -130 -66; -132 -56; -134 -46; -139 -37; -143 -48; -148 -57; -156 -68; -168 -78; -179 -86; -187 -92; -193 -101; -198 -111; -201 -123; -204 -138; -205 -156; -206 -180; -205 -213; -215 -212; -218 -150; -219 -117; -219 -91; -205 -80; -192 -67; -183 -58; -180 -49; -177 -37; -175 -26; -173 10; -176 1; -181 -7; -187 -14; -193 -19; -197 -21; -201 -21; -199 -17; -196 -10; -194 2; -192 24; -191 41; -187 48; -179 55; -162 64; -145 70";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3412
         // 3412 consists of an open arc and a filled triangle, with no closed frame.
         symP = new ALKIS_Symbolsignatur("3412", "Campingplatz");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // "start" and "end" limit the circle to an arc. The values are written as angles, with
         // commas as decimal separators like the coordinates.
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; start 133,33 end 66,66 style arc";
         // There is no fill, so only the 70-wide outline of the limited arc remains. The start
         // 133.33 and end 66.66 lie about 33.33 either side of 100, so the opening is centred on
         // 100 and 66.67 wide in the units of these angle values.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         // Outline width 70 is the widest used in this file.
         symPFL.RandlinieBreite = 70;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Equilateral triangle centred on the origin. Its half-width of 250 gives a height of
         // 433, split as 288.67 above and 144.33 below, which is 2/3 and 1/3 of the height.
         symPFL.Flächenposition = "Polygon -250 -144,33; 0 288,67; 250 -144,33";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region 3413
         // 3413 is two small filled dots with no outline and no frame.
         symP = new ALKIS_Symbolsignatur("3413", "Gras");
         // Codes without a prefix use the colour suffix 50. The RP versions use suffix 0 and
         // mostly priority 130. In several blocks, such as RP3413 and RP3444, some elements still
         // keep the suffix 50.
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Each dot is a 40 by 40 box. This one is centred at -100 0 and the next at 100 0, so the
         // dots are 200 apart on the x axis.
         symPFL.Flächenposition = "Arc -120 -20; -120 20; -80 20; -80 -20; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 80 -20; 80 20; 120 20; 120 -20; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region RP3413
         // The code differs from 3413 only by the RP prefix. Any geometry change to one should
         // also be made to the other, to keep the pair matching.
         symP = new ALKIS_Symbolsignatur("RP3413", "Gras");
         // Priority 130, against 131 for 3413. The geometry strings are the same as in 3413.
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -120 -20; -120 20; -80 20; -80 -20; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 80 -20; 80 20; 120 20; 120 -20; style arc";
         // In this variant the left dot uses the suffix-0 green and the right dot the suffix-50
         // green, so the two dots do not share a colour.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         Add(symP);
         #endregion


         #region 3414
         // Three entries carry the name Gras: 3413, RP3413 and 3414. They differ in code and
         // priority, and in RP3413 also in the colour of one dot.
         symP = new ALKIS_Symbolsignatur("3414", "Gras");
         // Same geometry and colour as 3413. Only the priority differs: 270 instead of 131.
         symP.Darstellungsprioritaet = 270;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -120 -20; -120 20; -80 20; -80 -20; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 80 -20; 80 20; 120 20; 120 -20; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region 3415
         // 3415 combines an arc, two lines and four dots, all in the green with suffix 50.
         symP = new ALKIS_Symbolsignatur("3415", "Park");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Arc with an angle window from 235.986 to 164.014. The two ends lie symmetrically about
         // 200, each 35.986 away.
         symPFL.Flächenposition = "Arc -490 -250; -490 -25; -265 -25; -265 -250; start 235,986 end 164,014 style arc";
         // The arc's box spans x -490 to -265 and y -250 to -25. It is 225 square, so its centre
         // is -377.5 -137.5 and its radius 112.5.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // The line at y -232.5 is 17.5 above the circle's bottom at -250, which is half the 35
         // width. Its left end is where the circle crosses that height: the point is 95 below the
         // centre, and the square root of 112.5² − 95² is 60.26, giving -377.5 + 60.26 = -317.24.
         // From there the line runs 110 to the right.
         symPQL.Linienposition = "-317,24 -232,5; -207,24 -232,5";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The dots are 40 wide, centred at -90 -230 and 90 -230. The polyline below starts at x
         // -90, directly above the left dot.
         symPFL.Flächenposition = "Arc -110 -250; -110 -210; -70 -210; -70 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 70 -250; 70 -210; 110 -210; 110 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // A four-point polyline: up from -90 -50 to a peak at -10 250, down to 70 -30, then flat
         // to 150 -30. The two dots added next are also centred at y -30, at x 470 and 270.
         symPQL.Linienposition = "-90 -50; -10 250; 70 -30; 150 -30";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 450 -50; 450 -10; 490 -10; 490 -50; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 250 -50; 250 -10; 290 -10; 290 -50; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3415
         // RP3415 repeats the geometry strings of 3415, using the suffix-0 green, priority 130 and
         // thinner widths for some lines.
         symP = new ALKIS_Symbolsignatur("RP3415", "Park");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -490 -250; -490 -25; -265 -25; -265 -250; start 235,986 end 164,014 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         // The RP variants draw most outlines with width 18 instead of 35.
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         // The short line keeps width 35 while the arc outline above is 18. The polyline further
         // down is thinned to 18, so this variant does not change every width.
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "-317,24 -232,5; -207,24 -232,5";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -110 -250; -110 -210; -70 -210; -70 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 70 -250; 70 -210; 110 -210; 110 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         symPQL.Linienposition = "-90 -50; -10 250; 70 -30; 150 -30";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 450 -50; 450 -10; 490 -10; 490 -50; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 250 -50; 250 -10; 290 -10; 290 -50; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3417
         // 3417 has the circle frame, a brown polygon and a green polygon.
         symP = new ALKIS_Symbolsignatur("3417", "Botanischer Garten");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The brown polygon is 60 wide at its base (x -30 to 30 at y -250) and narrows to 20 wide
         // (x -10 to 10) at y 100. It is symmetric about x 0.
         symPFL.Flächenposition = "Polygon -30 -250; -10 100; 10 100; 30 -250";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBraun_60_100_100_20; // 60 100 100 20
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The green polygon is listed after the brown one and overlaps its upper part. It reaches
         // up to y 250 at 112 250 and down only to y -97 at -100 -97, well above the brown
         // polygon's base at -250.
         symPFL.Flächenposition = "Polygon -100 -97; -119 -72; -126 -39; -124 -2; -112 33; -95 69; -77 86; -53 96; -118 107; -71 125; -159 135; -115 149; -192 148; -172 166; -200 175; -240 169; -198 204; -171 215; -135 223; -90 215; -50 201; -26 181; -6 148; -5 169; 18 203; 49 226; 81 244; 112 250; 139 248; 162 241; 123 228; 96 209; 119 203; 76 172; 106 170; 62 148; 91 148; 51 119; 91 128; 125 125; 172 99; 213 71; 234 39; 250 5; 251 -41; 225 7; 195 31; 204 -12; 141 48; 154 -4; 79 50; 92 -10; 0 74; -30 -2; -38 29; -57 -29; -64 13; -83 -60; -93 -39; -101 -68";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3419

         // 3419 consists of a five-sided outline and three dots.
         symP = new ALKIS_Symbolsignatur("3419", "Kleingarten");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The five points form walls from x -250 to 250 between y -310 and 190, topped by a peak
         // at 0 310, 120 above the upper corners. The white fill and the 35 outline with sharp
         // joins keep the peak pointed.
         symPFL.Flächenposition = "Polygon -250 190; 0 310; 250 190; 250 -310; -250 -310";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Each dot is a 70 by 70 box. This one is centred at 0 69.9 and the other two at -150
         // -189.9 and 150 -189.9, so the three form a triangle symmetric about x 0.
         symPFL.Flächenposition = "Arc -35 34,9; -35 104,9; 35 104,9; 35 34,9; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -185 -224,9; -185 -154,9; -115 -154,9; -115 -224,9; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 115 -224,9; 115 -154,9; 185 -154,9; 185 -224,9; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3421
         // 3421 is three green dots with no frame.
         symP = new ALKIS_Symbolsignatur("3421", "Garten, Gartenland");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The three dots sit on a triangle: the top dot is at y = 69.28 and the other two at y =
         // -69.28. Their spacing of 80 in x gives an equilateral layout, since 138.56 is close to
         // 80 times the square root of 3.
         symPFL.Flächenposition = "Arc -20 49,28; -20 89,28; 20 89,28; 20 49,28; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -100 -89,28; -100 -49,28; -60 -49,28; -60 -89,28; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Both lower dots are 40 wide and centred at y -69.28, at x -80 and 80.
         symPFL.Flächenposition = "Arc 60 -89,28; 60 -49,28; 100 -49,28; 100 -89,28; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region RP3421
         // Only the colour suffix (0 instead of 50) and the priority of 130 differ from 3421.
         // Every dot in this variant uses the suffix-0 green.
         symP = new ALKIS_Symbolsignatur("RP3421", "Garten, Gartenland");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -20 49,28; -20 89,28; 20 89,28; 20 49,28; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -100 -89,28; -100 -49,28; -60 -49,28; -60 -89,28; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 60 -89,28; 60 -49,28; 100 -49,28; 100 -89,28; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         Add(symP);
         #endregion

         #region 3423
         // 3423 has the frame, two black dots, three black polygons and an unfilled ring.
         symP = new ALKIS_Symbolsignatur("3423", "Spielplatz, Bolzplatz");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -350 -350; -350 350; 350 350; 350 -350; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0,0,0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The left dot is a 100 by 100 box centred at -178 74. The right dot added later is
         // centred at 178 74, mirrored across x 0.
         symPFL.Flächenposition = "Arc -228 24; -228 124; -128 124; -128 24; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The points of this polygon include -179 -5, -79 47 and -64 23. The right-hand polygon
         // contains the same points with x negated, but it also has extra points such as 124 -95,
         // 93 -95 and 215 -6, so it is not a plain mirror of this list.
         symPFL.Flächenposition = "Polygon -253 -175; -213 -35; -207 -9; -205 -6; -179 -5; -79 47; -64 23; -144 -35; -105 -175; -144 -175; -179 -95; -213 -175";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // A separate black polygon from x 204 to 273 and y -26 to 121, to the right of the
         // right-hand dot.
         symPFL.Flächenposition = "Polygon 204 114; 223 119; 232 121; 242 118; 252 108; 254 100; 256 82; 259 45; 264 7; 273 -9; 265 -26; 251 -26; 232 -15; 229 7; 234 37; 238 66; 238 83; 233 104; 228 107; 215 102";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 128 24; 128 124; 228 124; 228 24; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 105 -175; 124 -95; 93 -95; 144 -35; 64 23; 79 47; 179 -5; 205 -6; 215 -6; 221 -37; 223 -46; 265 -95; 234 -95; 253 -175; 213 -175; 179 -95; 144 -175";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The unfilled ring is a 120 box centred at 0 120 with an 18 outline. It sits between the
         // points -79 47 and 79 47 of the two polygons.
         symPFL.Flächenposition = "Arc -60 60; -60 180; 60 180; 60 60; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3424
         // 3424 has no black frame. It is a blue disc with a white dot and a white polygon listed
         // after it.
         symP = new ALKIS_Symbolsignatur("3424", "Fußweg, Gang");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         // Radius 250 instead of 350, with no outline properties set. 3426, 3428 and 3430 use the
         // same disc box.
         symPFL.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // A 47 by 47 box centred at -10.5 132.5.
         symPFL.Flächenposition = "Arc -34 109; -34 156; 13 156; 13 109; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The white polygon spans x -89 to 89 and y -156 to 102, below the dot, whose box starts
         // at y 109.
         symPFL.Flächenposition = "Polygon -13 89; -4 95; 5 100; 11 102; 14 102; 19 100; 23 95; 84 35; 87 32; 89 28; 89 -2; 88 -5; 87 -7; 86 -8; 84 -9; 80 -11; 76 -12; 71 -11; 67 -9; 65 -8; 64 -7; 63 -5; 63 -2; 63 19; 41 41; 32 15; 39 -4; 46 -22; 52 -40; 59 -58; 65 -76; 71 -94; 79 -112; 86 -131; 87 -135; 87 -139; 87 -143; 86 -146; 84 -149; 82 -151; 80 -153; 77 -155; 74 -156; 70 -156; 66 -156; 63 -154; 61 -153; 58 -150; 56 -147; 53 -143; 5 -17; -10 -50; -25 -81; -40 -113; -56 -145; -58 -148; -61 -151; -64 -154; -67 -155; -71 -155; -74 -155; -77 -154; -79 -153; -82 -151; -85 -149; -87 -146; -88 -143; -89 -140; -89 -137; -88 -132; -17 12; -24 35; -62 -8; -67 -11; -72 -11; -77 -10; -80 -7; -83 -3; -84 2; -84 7; -80 12";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100,100,100
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3426
         // 3426 has a blue disc, two white-outlined rings and five white lines.
         symP = new ALKIS_Symbolsignatur("3426", "Radweg");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The ring boxes are 125 wide. This one is centred at -104.5 -58 and the next at 104.5
         // -58. No fill and an 18 white outline leave only rings.
         symPFL.Flächenposition = "Arc -167 -120,5; -167 4,5; -42 4,5; -42 -120,5; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 42 -120,5; 42 4,5; 167 4,5; 167 -120,5; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // This line starts exactly at the left ring's centre, -104.5 -58. The line added later
         // from 104.5 -58 starts at the right ring's centre.
         symPQL.Linienposition = "-104,5 -58; -60 84";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         symPQL.Linienposition = "-22 65; -58 94; -33 120,5";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // A horizontal line at y 23 from -79 to 74. It has cut-off ends, unlike the round ends of
         // the other lines of this symbol.
         symPQL.Linienposition = "-79 23; 74 23";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "104,5 -58; 64 51";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         // The short line at y 63 is 25 wide, wider than the 18 of the other lines here.
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "38 63; 80 63";
         symP.Darstellungselemente.Add(symPQL);

         Add(symP);
         #endregion

         #region 3428
         // 3428 has a white disc, two blue arcs, a white dot and polygon, two white rings and five
         // white lines.
         symP = new ALKIS_Symbolsignatur("3428", "Rad- und Fußweg");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The two blue halves each span almost 193.6 degrees, from 3.184 to 196.816 and from
         // 203.184 to 396.816. This leaves thin white gaps around 0 and 200 over the white disc
         // drawn first.
         symPFL.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; start 3,184 end 196,816 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The end angle 396.816 is above 360. The arc parser has to accept angles past one full
         // turn.
         symPFL.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; start 203,184 end 396,816 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // A 30 by 30 box centred at -138 84.
         symPFL.Flächenposition = "Arc -153 69; -153 99; -123 99; -123 69; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -139 57; -134 60; -128 63; -124 65; -122 65; -119 63; -116 61; -78 22; -76 20; -75 18; -75 -1; -75 -3; -76 -5; -79 -7; -83 -8; -87 -7; -90 -5; -91 -3; -91 -1; -91 12; -105 26; -111 9; -76 -84; -76 -87; -76 -91; -78 -95; -81 -97; -84 -99; -88 -99; -93 -97; -96 -94; -97 -91; -128 -11; -167 -92; -170 -96; -174 -98; -179 -98; -182 -97; -185 -95; -187 -91; -188 -87; -187 -84; -142 7; -147 22; -171 -5; -174 -7; -177 -7; -180 -6; -183 -4; -184 -2; -185 1; -185 4; -183 7";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The rings here are 75 wide, centred at 69.5 -34.5 and 193.5 -34.5. These are roughly
         // 0.6 of the sizes in 3426: 75 against 125 for the ring, 124 against 209 for the centre
         // spacing, and widths of 10 against 18.
         symPFL.Flächenposition = "Arc 32 -72; 32 3; 107 3; 107 -72; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 10;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 156 -72; 156 3; 231 3; 231 -72; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 10;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 10;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // Starts at the first ring's centre, 69.5 -34.5.
         symPQL.Linienposition = "69,5 -34,5; 95 51";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 10;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         symPQL.Linienposition = "118 39; 96 57; 112 72";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPQL.Strichstärke = 10;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "84 14; 176 14";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
         symPQL.Strichstärke = 10;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // Starts at 194 -34.5, half a unit right of the second ring's centre at 193.5 -34.5.
         symPQL.Linienposition = "194 -34,5; 169 30";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         // Width 15 for the short line at y 38, against 10 for the other lines of this symbol.
         symPQL.Strichstärke = 15;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "154 38; 179 38";
         symP.Darstellungselemente.Add(symPQL);

         Add(symP);
         #endregion

         #region 3430
         // 3430 has a blue disc, a white dot, a white polygon and a small blue polygon.
         symP = new ALKIS_Symbolsignatur("3430", "Reitweg");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // A 40 by 40 box centred at 0 152.
         symPFL.Flächenposition = "Arc -20 132; -20 172; 20 172; 20 132; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -122 140; -119 135; -115 129; -108 124; -102 122; -104 129; -100 140; -96 142; -91 133; -90 127; -88 119; -81 116; -74 112; -68 106; -63 100; -56 93; -41 71; -9 113; 0 122; 5 125; 13 124; 21 120; 27 111; 45 55; 46 46; 57 48; 75 48; 85 45; 93 40; 101 33; 105 32; 114 34; 123 33; 132 31; 139 27; 145 21; 151 10; 153 -2; 158 -16; 165 -28; 172 -37; 180 -44; 189 -48; 162 -48; 147 -41; 136 -24; 132 2; 127 13; 121 18; 117 21; 106 21; 108 13; 109 -6; 106 -17; 103 -27; 99 -35; 97 -41; 97 -53; 100 -65; 104 -74; 109 -80; 100 -109; 103 -120; 106 -128; 102 -136; 104 -142; 104 -149; 99 -154; 86 -155; 77 -151; 86 -142; 72 -141; 86 -123; 86 -109; 82 -90; 79 -75; 75 -64; 70 -54; 63 -45; 56 -36; 46 -25; 36 -30; 23 -34; -3 -40; -19 -41; -37 -41; -39 -45; -42 -69; -43 -89; -44 -115; -42 -120; -41 -124; -45 -130; -40 -139; -46 -147; -57 -148; -61 -157; -83 -157; -74 -144; -66 -136; -63 -127; -62 -110; -63 -77; -66 -60; -68 -32; -77 -19; -83 -5; -82 8; -82 19; -93 46; -98 63; -101 75; -109 72; -114 68; -121 62; -125 55; -131 50; -135 48; -139 48; -143 51; -146 55; -147 60; -146 65; -142 71; -138 78; -135 85; -132 92; -131 102; -128 111; -124 115; -121 119; -124 122; -127 127; -125 134";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // This four-point shape uses the disc's own blue. It lies within x -26 to 9 and y 45 to
         // 79, inside the white polygon's extent, and it is listed after that polygon.
         symPFL.Flächenposition = "Polygon -26 56; -9 79; 9 52; -6 45";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3432
         // 3432 is a blue square with a white letter.
         symP = new ALKIS_Symbolsignatur("3432", "Parkplatz");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         // A 500 by 500 Rechteck centred on the origin, with no outline properties set.
         symPFL.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         ALKIS_Signatur_Schriftelement symPS;
         symPS = new ALKIS_Signatur_Schriftelement();
         // The text element has its own reference point, set to the origin like the symbol's.
         symPS.Bezugspunkt = "0 0";
         // The text style is created inline and also registered in the catalogue through
         // Add(symPS.SchriftDef). Both 3432 and 3434 create a style with the name
         // "ArialFett14weiß", so the catalogue receives that name twice.
         symPS.SchriftDef = new ALKIS_SchriftSignatur("ArialFett14weiß", 0, "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeWeiß, "");
         // The letter shown. 3434 and 3436 use R.
         symPS.Text = "P";
         // The font definition must be registered with the catalogue, as well as being attached to
         // the text element, for the style to be part of the catalogue.
         Add(symPS.SchriftDef);
         // The text element goes through the same symP.Add as the area elements, after its font
         // has been passed to the catalogue.
         symP.Add(symPS);
         Add(symP);
         #endregion

         #region 3434
         // 3434 is 3432 with a different letter. The square and the style literal are the same.
         symP = new ALKIS_Symbolsignatur("3434", "Rastplatz");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         // A new text element and a new ALKIS_SchriftSignatur are created here rather than reused
         // from 3432, so the two symbols hold separate style objects with the same name.
         symPS = new ALKIS_Signatur_Schriftelement();
         symPS.Bezugspunkt = "0 0";
         symPS.SchriftDef = new ALKIS_SchriftSignatur("ArialFett14weiß", 0, "Arial", "Fett", 14, ALKIS_FarbNamen.LinienfarbeWeiß, "");
         symPS.Text = "R";
         Add(symPS.SchriftDef);
         symP.Add(symPS);
         Add(symP);
         #endregion

         #region 3436
         // 3436 is a larger blue disc with a larger letter.
         symP = new ALKIS_Symbolsignatur("3436", "Raststätte");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";
         symPFL = new ALKIS_Signatur_Flächenelement();
         // A 1200 by 1200 box, which gives radius 600.
         symPFL.Flächenposition = "Arc -600 -600; -600 600; 600 600; 600 -600; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0; // 100 0 0 0
         symP.Add(symPFL);

         symPS = new ALKIS_Signatur_Schriftelement();
         symPS.Bezugspunkt = "0 0";
         // A larger circle (radius 600) and font size 30. The letter is the same as in 3434, so
         // the shape and size are what tell the two symbols apart.
         symPS.SchriftDef = new ALKIS_SchriftSignatur("ArialFett30weiß", 0, "Arial", "Fett", 30, ALKIS_FarbNamen.LinienfarbeWeiß, "");
         symPS.Text = "R";
         // The style passed here is named ArialFett30weiß, a different name from the 14-point
         // style of 3432 and 3434.
         Add(symPS.SchriftDef);
         symP.Add(symPS);
         Add(symP);
         #endregion

         #region 3438
         // 3438 has a large frame, a black disc with a white polygon, three straight lines, an
         // unfilled ring, a black polygon and a curved line.
         symP = new ALKIS_Symbolsignatur("3438", "Hubschrauberflugplatz");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Radius 600 with a 50 outline, so the outline's outer edge is at radius 625.
         symPFL.Flächenposition = "Arc -600 -600; -600 600; 600 600; 600 -600; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPFL.RandlinieBreite = 50;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The black disc's box runs from -200 to 100 in x and -150 to 150 in y, which gives
         // radius 150 about -50 0.
         symPFL.Flächenposition = "Arc -200 -150; -200 150; 100 150; 100 -150; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Half-disc outline built from discrete points, which lets the white cut-out follow the
         // black disc drawn just before it. List order decides which shape covers which.
         symPFL.Flächenposition = "Polygon -159,54 -35; -164,90 -4,68; -162,02 25,98; -151,11 54,78; -132,95 79,64; -108,84 98,80; -80,52 110,88; -50 115; -50 -35";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         // Every point of this white polygon except the last lies 115 from -50 0, the black disc's
         // centre. For -159.54 -35 the distance is the square root of 109.54² + 35², about 115.
         // Radius 115 leaves 35 of the black disc outside the white polygon, matching the 35 width
         // of the lines that follow.
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // A vertical line at the disc's centre x of -50, from the disc's top at y 150 up to the
         // long line at y 250.
         symPQL.Linienposition = "-50 150; -50 250";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This line runs from -450 to 350 at y 250. It is 800 long and centred at x -50, the
         // disc's centre.
         symPQL.Linienposition = "-450 250; 350 250";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // A line at y 50 from 65 to 400. The next ring's box spans 400 to 500 in x and 0 to 100
         // in y, with its centre at 450 50, so the line ends at the ring's left edge on its centre
         // height.
         symPQL.Linienposition = "65 50; 400 50";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 400 0; 400 100; 500 100; 500 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 91 32,5; 236 32,5; 229 12; 217 -4; 200 -23; 168 -29; 96 -29";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Rund;
         // Round joins and caps on a five-point line. It curves up at its left end from -166 -250
         // to -269 -194 and runs flat along y -250 to 211.
         symPQL.Linienposition = "-269 -194; -238 -222; -205 -240; -166 -250; 211 -250";
         symP.Darstellungselemente.Add(symPQL);

         Add(symP);
         #endregion

         #region 3439
         // 3439 consists of a large frame and one black polygon.
         symP = new ALKIS_Symbolsignatur("3439", "Segelfluggelände");
         symP.Darstellungsprioritaet = 350;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -600 -600; -600 600; 600 600; 600 -600; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPFL.RandlinieBreite = 50;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // A single polygon spanning x -497 to 460 and y -361 to 310, inside the frame's radius of
         // 600.
         symPFL.Flächenposition = "Polygon -385 237; -393 248; -396 261; -394 273; -388 283; -377 288; -365 289; -330 285; -297 278; -265 271; -229 260; -194 249; -170 236; -143 218; -127 203; -114 184; -100 158; -42 89; 346 309; 356 310; 367 308; 375 301; 381 292; 383 280; 382 270; 375 259; 31 17; 321 -264; 411 -160; 422 -153; 436 -151; 447 -154; 456 -164; 460 -174; 459 -189; 377 -344; 366 -355; 355 -361; 343 -361; 333 -356; -66 -28; -469 -29; -480 -26; -490 -19; -496 -8; -497 5; -492 16; -486 25; -476 29; -164 54";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz; // 0 0 0
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3440
         // 3440 is an unfilled green ring with a vertical line.
         symP = new ALKIS_Symbolsignatur("3440", "Streuobstacker");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -100 to 100 and from 0 to 200, so the ring has radius 100 about 0 100
         // and its bottom point is the origin.
         symPFL.Flächenposition = "Arc -100 0; -100 200; 100 200; 100 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The line runs from -200 up to 0, ending at the ring's bottom point on its centre line x
         // 0.
         symPQL.Linienposition = "0 -200; 0 0";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3440
         // RP3440 repeats the geometry strings of 3440 with the suffix-0 green, widths of 18 and
         // priority 130.
         symP = new ALKIS_Symbolsignatur("RP3440", "Streuobstacker");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -100 0; -100 200; 100 200; 100 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "0 -200; 0 0";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3441
         // 3441 is a ring with a vertical line, plus two filled dots.
         symP = new ALKIS_Symbolsignatur("3441", "Streuobstwiese");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The ring box runs from -250 to -50 and from 0 to 200, giving centre -150 100 and radius
         // 100. The line below sits on x -150, the ring's centre line, from its bottom at 0 down
         // to -200.
         symPFL.Flächenposition = "Arc -250 0; -250 200; -50 200; -50 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-150 0; -150 -200";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The dots are 70 wide, centred at 15 -165 and 215 -165, 200 apart.
         symPFL.Flächenposition = "Arc -20 -200; -20 -130; 50 -130; 50 -200; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 180 -200; 180 -130; 250 -130; 250 -200; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3441

         // RP3441 repeats the geometry of 3441, with the suffix-0 green on every element and
         // widths of 18 on the ring and line.
         symP = new ALKIS_Symbolsignatur("RP3441", "Streuobstwiese");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -250 0; -250 200; -50 200; -50 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-150 0; -150 -200";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -20 -200; -20 -130; 50 -130; 50 -200; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 180 -200; 180 -130; 250 -130; 250 -200; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3442
         // 3442 is two crossed green lines.
         symP = new ALKIS_Symbolsignatur("3442", "Hopfen");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This line runs from -117 -122 to 117 122, the other from -117 122 to 117 -122. Both are
         // symmetric about the origin, so they cross there. With 234 across and 244 up they are
         // slightly steeper than 45 degrees.
         symPQL.Linienposition = "-117 -122; 117 122";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-117 122; 117 -122";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3442
         // Only the colour suffix differs from 3442. The widths stay at 25.
         symP = new ALKIS_Symbolsignatur("RP3442", "Hopfen");
         // Unlike the other RP variants, this one keeps priority 131, the same as 3442.
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-117 -122; 117 122";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-117 122; 117 -122";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3444
         // 3444 is an oval with a vertical line below it.
         symP = new ALKIS_Symbolsignatur("3444", "Spargel");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // An Oval with an axis-aligned box 50 wide (x -25 to 25) and 150 tall (y 0 to 150),
         // standing on the origin.
         symPFL.Flächenposition = "Oval -25 0; -25 150; 25 150; 25 0";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The line runs from the oval's bottom at 0 0 down to -150, the same length as the oval's
         // height.
         symPQL.Linienposition = "0 0; 0 -150";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3444
         // Priority 130. The oval keeps its white fill and 18 outline, with the suffix-0 green on
         // the outline.
         symP = new ALKIS_Symbolsignatur("RP3444", "Spargel");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Oval -25 0; -25 150; 25 150; 25 0";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß; // 100 100 100
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         // The stem keeps the colour with suffix 50, while the outline uses suffix 0.
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "0 0; 0 -150";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3446
         // 3446 has a ring, a vertical line and a filled triangle.
         symP = new ALKIS_Symbolsignatur("3446", "Baumschule");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -172 to 28 and from 0 to 200, which gives a ring of radius 100 about
         // -72 100.
         symPFL.Flächenposition = "Arc -172 0; -172 200; 28 200; 28 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The line is at x -71, one unit right of the ring's centre x of -72. It runs from the
         // ring's bottom at 0 down to -200.
         symPQL.Linienposition = "-71 0; -71 -200";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The triangle's base runs from 17.5 to 167.5 at y -100, so the base midpoint is 92.5.
         // The apex is at 91.75 100.
         symPFL.Flächenposition = "Polygon 17,5 -100; 91,75 100; 167,5 -100";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3446
         // RP3446 repeats the geometry of 3446 with suffix-0 green and adds one more line at the
         // end.
         symP = new ALKIS_Symbolsignatur("RP3446", "Baumschule");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -172 0; -172 200; 28 200; 28 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-71 0; -71 -200";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 17,5 -100; 91,75 100; 167,5 -100";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         // The added line starts at x 92.5, the midpoint of the triangle's base, and runs from the
         // base at y -100 down to -200. Its width is 25, while the other lines of this variant are
         // 18.
         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This stem line is present only in the RP variant and is not in 3446.
         symPQL.Linienposition = "92,50 -100; 92,50 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3448
         // 3448 is a single vertical line.
         symP = new ALKIS_Symbolsignatur("3448", "Weingarten");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // 300 long, from y 150 to -150 on the y axis, so it is centred on the reference point.
         symPQL.Linienposition = "0 150; 0 -150";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3448
         symP = new ALKIS_Symbolsignatur("RP3448", "Weingarten");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";
         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "0 150; 0 -150";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion


         #region 3450     

         // 3450 has two rings with lines and one line on its own.
         symP = new ALKIS_Symbolsignatur("3450", "Obstplantage");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from 0 to 200 in both axes, which gives radius 100 about 100 100. Unlike
         // 3440, the ring is not centred over the origin.
         symPFL.Flächenposition = "Arc 0 0; 0 200; 200 200; 200 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This line lies on the ring's centre line x 100, from the ring's bottom at 0 down to
         // -200.
         symPQL.Linienposition = "100 0; 100 -200";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -201.75 to -51.75 and from -180 to -30, which gives radius 75 about
         // -126.75 -105.
         symPFL.Flächenposition = "Arc -201,75 -180; -201,75 -30; -51,75 -30; -51,75 -180; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This line at x -124.5 runs from -107, near the ring's centre height of -105, down to
         // -180, the ring's bottom, so it lies inside the ring. It is 2.25 right of the centre
         // line at -126.75.
         symPQL.Linienposition = "-124,5 -107; -124,5 -180";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // A 160-long line at x 20 from -40 to -200, with no ring of its own.
         symPQL.Linienposition = "20 -40; 20 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3450
         // RP3450 repeats the geometry of 3450 with suffix-0 green, and every outline and line
         // here is 18 wide.
         symP = new ALKIS_Symbolsignatur("RP3450", "Obstplantage");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 0 0; 0 200; 200 200; 200 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "100 0; 100 -200";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -201,75 -180; -201,75 -30; -51,75 -30; -51,75 -180; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-124,5 -107; -124,5 -180";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "20 -40; 20 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3452
         // 3452 has a ring, a vertical line and a second, shorter line.
         symP = new ALKIS_Symbolsignatur("3452", "Obstbaumplantage");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The same ring box as 3440, centred at 0 100.
         symPFL.Flächenposition = "Arc -100 0; -100 200; 100 200; 100 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The same line as 3440, but the string lists it from 0 down to -200, the reverse of the
         // order in 3440.
         symPQL.Linienposition = "0 0; 0 -200";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The extra line lies at x -75 from -40 to -200, with width 25 against the first line's
         // 35.
         symPQL.Linienposition = "-75 -40; -75 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3452
         // RP3452 repeats the geometry of 3452 with suffix-0 green, and all widths, the extra
         // line's included, are 18.
         symP = new ALKIS_Symbolsignatur("RP3452", "Obstbaumplantage");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -100 0; -100 200; 100 200; 100 0; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "0 0; 0 -200";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-75 -40; -75 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion




         #region 3454     

         // 3454 is a small ring with a short line.
         symP = new ALKIS_Symbolsignatur("3454", "Obststrauchplantage");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -75 to 75, which gives radius 75 centred on the origin.
         symPFL.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The line starts at the ring's centre 0 0 and ends at its bottom at -75, so it lies
         // inside the ring.
         symPQL.Linienposition = "0 0; 0 -75";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3454
         // RP3454 repeats the geometry of 3454 with suffix-0 green and widths of 18.
         symP = new ALKIS_Symbolsignatur("RP3454", "Obststrauchplantage");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -75 -75; -75 75; 75 75; 75 -75; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "0 0; 0 -75";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3456
         // 3456 has an open four-point line, a limited arc and a short straight line.
         symP = new ALKIS_Symbolsignatur("3456", "Wald");
         // 3456 has priority 130, the value the other plain codes give only to their RP twins.
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // The four points go up from -392.1 -256.3 to an apex at -233.35 139.4, down to -74.6
         // -256.3, then flat to 78.9. The apex x is the midpoint of -392.1 and -74.6, so both legs
         // have the same run of 158.75 and the same rise of 395.7.
         symPQL.Linienposition = "-392,1 -256,3; -233,35 139,4; -74,6 -256,3; 78,9 -256,3";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from 0 to 300 and from -41.5 to 258.5, which gives radius 150 about 150
         // 108.5. The limits 227.5 and 172.5 lie 27.5 either side of 200.
         symPFL.Flächenposition = "Arc 0 -41,5; 0 258,5; 300 258,5; 300 -41,5; start 227,5 end 172,5 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // A short line at y -27.72 from 212.8 to 338.5, about 125.7 long.
         symPQL.Linienposition = "212,8 -27,72; 338,5 -27,72";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3456
         // RP3456 keeps the 130 priority of 3456 and the same geometry, with suffix-0 green and
         // widths of 18.
         symP = new ALKIS_Symbolsignatur("RP3456", "Wald");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";
         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         symPQL.Linienposition = "-392,1 -256,3; -233,35 139,4; -74,6 -256,3; 78,9 -256,3";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 0 -41,5; 0 258,5; 300 258,5; 300 -41,5; start 227,5 end 172,5 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         symPQL.Linienposition = "212,8 -27,72; 338,5 -27,72";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3458

         // 3458 is a ring with a line along its bottom.
         symP = new ALKIS_Symbolsignatur("3458", "Baumbestand, Laubholz");
         symP.Darstellungsprioritaet = 270;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The literal has no space after "150;" before "style". Parsing has to accept that form.
         symPFL.Flächenposition = "Arc -185,825 -150; -185,825 150; 114,175 150; 114,175 -150;style arc";
         // The box runs from -185.825 to 114.175 and from -150 to 150, which gives radius 150
         // about -35.825 0.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The line starts at -35.825, directly below the ring's centre, at y -150, the ring's
         // bottom. It ends at 185.825, the x of the box's left edge with its sign flipped.
         symPQL.Linienposition = "-35,825 -150; 185,825 -150";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3458

         // RP3458 repeats the geometry of 3458 with suffix-0 green and widths of 18.
         symP = new ALKIS_Symbolsignatur("RP3458", "Baumbestand, Laubholz");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -185,825 -150; -185,825 150; 114,175 150; 114,175 -150;style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-35,825 -150; 185,825 -150";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3460
         // 3460 is a single open polyline.
         symP = new ALKIS_Symbolsignatur("3460", "Baumbestand, Nadelholz");
         symP.Darstellungsprioritaet = 270;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // The four points form a base from 165 -200 to -165 -200, then go up to -55 200 and down
         // to 55 -200. The apex at -55 is 110 from both -165 and 55, so the two legs stand evenly
         // on the base, which extends on to 165.
         symPQL.Linienposition = "165 -200; -165 -200; -55 200; 55 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3460
         // RP3460 repeats the polyline of 3460 with suffix-0 green and width 18.
         symP = new ALKIS_Symbolsignatur("RP3460", "Baumbestand, Nadelholz");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "165 -200; -165 -200; -55 200; 55 -200";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3462
         // 3462 has the open polyline of 3460, moved, plus a ring with a line along its bottom.
         symP = new ALKIS_Symbolsignatur("3462", "Baumbestand, Laub- und Nadelholz");
         symP.Darstellungsprioritaet = 270;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This polyline is the one from 3460 shifted by -155 in x and -50 in y: 165 becomes 10,
         // -165 becomes -320, -55 200 becomes -210 150, and 55 becomes -100.
         symPQL.Linienposition = "10 -250; -320 -250; -210 150; -100 -250";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -50 to 250, which gives radius 150 about 100 100.
         symPFL.Flächenposition = "Arc -50 -50; -50 250; 250 250; 250 -50; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // A line at y -50, the ring's bottom, from 320 to 100, ending directly below the ring's
         // centre.
         symPQL.Linienposition = "320 -50; 100 -50";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3462
         // RP3462 repeats the geometry of 3462 with suffix-0 green and widths of 18.
         symP = new ALKIS_Symbolsignatur("RP3462", "Baumbestand, Laub- und Nadelholz");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "10 -250; -320 -250; -210 150; -100 -250";
         symP.Darstellungselemente.Add(symPQL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -50 -50; -50 250; 250 250; 250 -50; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "320 -50; 100 -50";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3470
         // 3470 has a ring and a three-point line.
         symP = new ALKIS_Symbolsignatur("3470", "Gehölz");
         symP.Darstellungsprioritaet = 270;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -255 to -30 and from -204 to 21, which gives radius 112.5 about
         // -142.5 -91.5.
         symPFL.Flächenposition = "Arc -255 -204; -255 21; -30 21; -30 -204; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);


         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // Three points with no base line: up from 95 -93 to 175 206.5 and down to 255 -93, with
         // the apex x midway between the two ends.
         symPQL.Linienposition = "95 -93; 175 206,5; 255 -93";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3470
         // RP3470 repeats the geometry of 3470 with suffix-0 green and widths of 18.
         symP = new ALKIS_Symbolsignatur("RP3470", "Gehölz");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -255 -204; -255 21; -30 21; -30 -204; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "95 -93; 175 206,5; 255 -93";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3472
         // 3472 is two green lines of width 18.
         symP = new ALKIS_Symbolsignatur("3472", "Latschenkiefer");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "0 75; 0 -75";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // Three points: from -75 -25.5 up to 0 4.5 and down to 75 -25.5, a rise of 30 over 75 on
         // each side, meeting the vertical line at 0 4.5.
         symPQL.Linienposition = "-75 -25,5; 0 4,5; 75 -25,5";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3474
         // 3474 is three filled green polygons.
         symP = new ALKIS_Symbolsignatur("3474", "Heide");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The left polygon's base runs along about y -95 from -100.73 to -56.77, and it curves
         // outward to a point near -140.28 20.62.
         symPFL.Flächenposition = "Polygon -100,73 -94,9; -100,59 -86,86; -100,87 -76,94; -101,56 -67,02; -102,8 -57,1; -104,59 -47,18; -107,35 -36,71; -110,79 -26,78; -115,2 -16,86; -120,58 -6,94; -126,91 2,43; -136,01 12,9; -139,73 16,62; -140,28 18; -140,28 20,62; -139,18 21,72; -137,25 21,72; -135,05 21,03; -123,47 12,9; -109,41 2,43; -98,11 -6,94; -87,64 -16,86; -78,96 -26,78; -71,93 -36,71; -66,01 -47,18; -61,87 -57,1; -58,98 -67,02; -57,19 -76,94; -56,77 -86,87; -56,77 -95";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The middle polygon's base runs from -21.74 to 23.74 at y -94.87, and its top is near 0
         // 95.
         symPFL.Flächenposition = "Polygon -21,74 -94,87; -4,79 89,17; -2,54 92,73; -0,23 95,37; 2,72 95; 7,19 88,84; 23,74 -94,87";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The right polygon is the left polygon's point list with every x negated, in the same
         // order.
         symPFL.Flächenposition = "Polygon 100,73 -94,9; 100,59 -86,86; 100,87 -76,94; 101,56 -67,02; 102,8 -57,1; 104,59 -47,18; 107,35 -36,71; 110,79 -26,78; 115,2 -16,86; 120,58 -6,94; 126,91 2,43; 136,01 12,9; 139,73 16,62; 140,28 18; 140,28 20,62; 139,18 21,72; 137,25 21,72; 135,05 21,03; 123,47 12,9; 109,41 2,43; 98,11 -6,94; 87,64 -16,86; 78,96 -26,78; 71,93 -36,71; 66,01 -47,18; 61,87 -57,1; 58,98 -67,02; 57,19 -76,94; 56,77 -86,87; 56,77 -95";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3474
         // RP3474 repeats the three polygons of 3474 with suffix-0 green.
         symP = new ALKIS_Symbolsignatur("RP3474", "Heide");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -100,73 -94,9; -100,59 -86,86; -100,87 -76,94; -101,56 -67,02; -102,8 -57,1; -104,59 -47,18; -107,35 -36,71; -110,79 -26,78; -115,2 -16,86; -120,58 -6,94; -126,91 2,43; -136,01 12,9; -139,73 16,62; -140,28 18; -140,28 20,62; -139,18 21,72; -137,25 21,72; -135,05 21,03; -123,47 12,9; -109,41 2,43; -98,11 -6,94; -87,64 -16,86; -78,96 -26,78; -71,93 -36,71; -66,01 -47,18; -61,87 -57,1; -58,98 -67,02; -57,19 -76,94; -56,77 -86,87; -56,77 -95";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -21,74 -94,87; -4,79 89,17; -2,54 92,73; -0,23 95,37; 2,72 95; 7,19 88,84; 23,74 -94,87";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 100,73 -94,9; 100,59 -86,86; 100,87 -76,94; 101,56 -67,02; 102,8 -57,1; 104,59 -47,18; 107,35 -36,71; 110,79 -26,78; 115,2 -16,86; 120,58 -6,94; 126,91 2,43; 136,01 12,9; 139,73 16,62; 140,28 18; 140,28 20,62; 139,18 21,72; 137,25 21,72; 135,05 21,03; 123,47 12,9; 109,41 2,43; 98,11 -6,94; 87,64 -16,86; 78,96 -26,78; 71,93 -36,71; 66,01 -47,18; 61,87 -57,1; 58,98 -67,02; 57,19 -76,94; 56,77 -86,87; 56,77 -95";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);
         Add(symP);
         #endregion


         #region 3476
         // 3476 is five filled green polygons.
         symP = new ALKIS_Symbolsignatur("3476", "Moor");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The centre polygon's base runs from -18.06 to 18.24 at y -79.37, and its top is at 0
         // 80.48. All five polygons of this symbol start at y -79.37.
         symPFL.Flächenposition = "Polygon -18,06 -79,37; -4,53 74,92; 0 80,48; 5,04 74,64; 18,24 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -67,43 -79,37; -67,52 -59,94; -69,18 -39,96; -72,76 -19,98; -78,55 0; -86,81 19,85; -98,67 40,24; -101,42 44,65; -101,15 47,41; -98,11 47,13; -90,40 40,24; -70 19,85; -54,29 0; -42,72 -19,98; -35,83 -39,96; -31,97 -59,94; -31,30 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50; // 100 0 100 50
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -120,2 -79,37; -120,58 -59,94; -125,12 -39,96; -133,39 -19,98; -147,45 0; -154,27 6,68; -154,13 9,33; -150,66 9,19; -136,97 0; -110,79 -19,98; -94,39 -39,96; -85,99 -59,94; -84,33 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The inner right polygon has the inner left polygon's x values negated, with the vertex
         // order reversed: the left list's last point, -31.3, is this list's first, 31.3. The far
         // end differs slightly, 67.63 here against 67.43 there.
         symPFL.Flächenposition = "Polygon 31,3 -79,37; 31,97 -59,94; 35,83 -39,96; 42,72 -19,98; 54,29 0; 70 19,85; 90,4 40,24; 98,11 47,13; 101,15 47,41; 101,42 44,65; 98,67 40,24; 86,81 19,85; 78,55 0; 72,76 -19,98; 69,18 -39,96; 67,52 -59,94; 67,63 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The outer right polygon is the outer left polygon negated and reversed in the same way,
         // running from 84.33 to 120.2.
         symPFL.Flächenposition = "Polygon 84,33 -79,37; 85,99 -59,94; 94,39 -39,96; 110,79 -19,98; 136,97 0; 150,66 9,19; 154,13 9,33; 154,27 6,68; 147,45 0; 133,39 -19,98; 125,12 -39,96; 120,58 -59,94; 120,20 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3476
         // RP3476 repeats the five polygons of 3476 with suffix-0 green.
         symP = new ALKIS_Symbolsignatur("RP3476", "Moor");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -18,06 -79,37; -4,53 74,92; 0 80,48; 5,04 74,64; 18,24 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -67,43 -79,37; -67,52 -59,94; -69,18 -39,96; -72,76 -19,98; -78,55 0; -86,81 19,85; -98,67 40,24; -101,42 44,65; -101,15 47,41; -98,11 47,13; -90,40 40,24; -70 19,85; -54,29 0; -42,72 -19,98; -35,83 -39,96; -31,97 -59,94; -31,30 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -120,2 -79,37; -120,58 -59,94; -125,12 -39,96; -133,39 -19,98; -147,45 0; -154,27 6,68; -154,13 9,33; -150,66 9,19; -136,97 0; -110,79 -19,98; -94,39 -39,96; -85,99 -59,94; -84,33 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 31,3 -79,37; 31,97 -59,94; 35,83 -39,96; 42,72 -19,98; 54,29 0; 70 19,85; 90,4 40,24; 98,11 47,13; 101,15 47,41; 101,42 44,65; 98,67 40,24; 86,81 19,85; 78,55 0; 72,76 -19,98; 69,18 -39,96; 67,52 -59,94; 67,63 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 84,33 -79,37; 85,99 -59,94; 94,39 -39,96; 110,79 -19,98; 136,97 0; 150,66 9,19; 154,13 9,33; 154,27 6,68; 147,45 0; 133,39 -19,98; 125,12 -39,96; 120,58 -59,94; 120,20 -79,37";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_0;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3478
         // 3478 is two horizontal blue lines.
         symP = new ALKIS_Symbolsignatur("3478", "Sumpf nass");
         symP.Darstellungsprioritaet = 270;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // Each line is 600 long: this one from -200 to 400 at y 40, the next from -400 to 200 at
         // y -40, so the pair is symmetric about the origin.
         symPQL.Linienposition = "-200 40; 400 40";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-400 -40; 200 -40";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3478
         symP = new ALKIS_Symbolsignatur("RP3478", "Sumpf nass");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         // RP3478 keeps the same blue colour and stroke width 25 as 3478. Only the priority is
         // lowered.
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-200 40; 400 40";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
         symPQL.Strichstärke = 25;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-400 -40; 200 -40";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3480
         // 3480 has two filled grey dots and two grey outlines.
         symP = new ALKIS_Symbolsignatur("3480", "Unland/Vegetationslose Fläche");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -180 to -40 and from -200 to -60, a dot 140 wide centred at -110
         // -130. The second dot is 100 wide, centred at 100 150.
         symPFL.Flächenposition = "Arc -180 -200; -180 -60; -40 -60; -40 -200; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 50 100; 50 200; 150 200; 150 100; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // Two unfilled four-sided outlines, 18 wide, with cut-off ends and sharp joins.
         symPFL.Flächenposition = "Polygon -139 109; -21 166; 12 74; -64 43";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -22 -63; 129 76; 180 30; 56 -172";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3480
         // Identical to 3480 apart from code and priority. Colours and widths are not changed in
         // this variant.
         symP = new ALKIS_Symbolsignatur("RP3480", "Unland/Vegetationslose Fläche");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -180 -200; -180 -60; -40 -60; -40 -200; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 50 100; 50 200; 150 200; 150 100; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -139 109; -21 166; 12 74; -64 43";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -22 -63; 129 76; 180 30; 56 -172";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3481
         // 3481 is three grey polylines of width 18.
         symP = new ALKIS_Symbolsignatur("3481", "Fels");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         // Six points with sharp joins: along the top from -180 180 to 180 180, then down to 44
         // -82.
         symPQL.Linienposition = "-180 180; 180 180; 152 41; 108 -32; 64 -70; 44 -82";
         symP.Darstellungselemente.Add(symPQL);


         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-138 58; -163 2; -180 -78; -180 -117; -120 -180";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // This line is the previous one moved 128 to the right: -138 becomes -10, -163 becomes
         // -35, -180 becomes -52 and -120 becomes 8. The y values are the same.
         symPQL.Linienposition = "-10 58; -35 2; -52 -78; -52 -117; 8 -180";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region RP3481
         // Identical to 3481 apart from code and priority.
         symP = new ALKIS_Symbolsignatur("RP3481", "Fels");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienscheitel = ALKIS_Linienscheitel.Spitz;
         symPQL.Linienposition = "-180 180; 180 180; 152 41; 108 -32; 64 -70; 44 -82";
         symP.Darstellungselemente.Add(symPQL);


         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-138 58; -163 2; -180 -78; -180 -117; -120 -180";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPQL.Linienposition = "-10 58; -35 2; -52 -78; -52 -117; 8 -180";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion

         #region 3482

         // 3482 is three grey outlines with no fill.
         symP = new ALKIS_Symbolsignatur("3482", "Steine, Schotter, Wellenbrecher, Buhne");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // All three are four-sided outlines, 18 wide, in grey with sharp joins. Only their point
         // lists differ.
         symPFL.Flächenposition = "Polygon -69 150; 53 101; 9 14; -66 48";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon -200 -76; -89 -29; -26 -90; -184 -150";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Polygon 59 -105; 79 -10; 160 -24; 200 -120";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3483      
         // 3483 is three grey Oval outlines, 18 wide, with round caps and joins.
         symP = new ALKIS_Symbolsignatur("3483", "Geröll");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Oval -77 54; -56,47 137,52; 61,53 108,52; 45 27";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The four corners form a rectangle turned away from the axes. The first edge moves
         // -38.72 by 86.75 and the second 177 by 79, whose dot product is 0, and the third edge is
         // the first reversed.
         symPFL.Flächenposition = "Oval -177 -151; -215,72 -64,25; -38,72 14,75; 0 -72";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // Also a turned rectangle: the edges 12.62 by 66.82 and 143 by -27 are at right angles,
         // and the third edge reverses the first.
         symPFL.Flächenposition = "Oval 48 -62; 60,62 4,82; 203,62 -22,18; 191 -89";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine; // -
         symPFL.RandlinieBreite = 18;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_40; // 0 0 0 40
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3484
         // 3484 is six filled ocher dots with no outline.
         symP = new ALKIS_Symbolsignatur("3484", "Düne, Sand, Sandbank");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // This dot is 110 wide, centred at -83 -2. The others are 80 wide at 130 50, and 70 wide
         // at 3 115, -175 -105, 35 -115 and 175 -65.
         symPFL.Flächenposition = "Arc -138 -57; -138 53; -28 53; -28 -57; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0; // 0 30 100 0
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 90 10; 90 90; 170 90; 170 10; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -32 80; -32 150; 38 150; 38 80; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -210 -140; -210 -70; -140 -70; -140 -140; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 0 -150; 0 -80; 70 -80; 70 -150; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 140 -100; 140 -30; 210 -30; 210 -100; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3484

         // Identical to 3484 apart from code and priority. The colour is the same.
         symP = new ALKIS_Symbolsignatur("RP3484", "Düne, Sand, Sandbank");
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -138 -57; -138 53; -28 53; -28 -57; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0; // 0 30 100 0
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 90 10; 90 90; 170 90; 170 10; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -32 80; -32 150; 38 150; 38 80; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -210 -140; -210 -70; -140 -70; -140 -140; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 0 -150; 0 -80; 70 -80; 70 -150; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc 140 -100; 140 -30; 210 -30; 210 -100; style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeOcker_0_30_100_0;
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3486
         // 3486 is four blue lines crossing at the origin.
         symP = new ALKIS_Symbolsignatur("3486", "Eis, Firn, Schnee");
         symP.Darstellungsprioritaet = 131;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // The two axis lines run 150 each way from the origin, along x and along y.
         symPQL.Linienposition = "-150 0; 150 0";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "0 150; 0 -150";
         symP.Darstellungselemente.Add(symPQL);


         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         // 70.71 is 100 divided by the square root of 2, about 100·cos 45°. The diagonal spokes
         // therefore reach radius 100, shorter than the 150 of the axis spokes.
         symPQL.Linienposition = "-70,71 70,71; 70,71 -70,71";
         symP.Darstellungselemente.Add(symPQL);

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 35;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Rund;
         symPQL.Linienposition = "70,71 70,71; -70,71 -70,71";
         symP.Darstellungselemente.Add(symPQL);
         Add(symP);
         #endregion




         #region 3488
         // 3488 is a blue line with a filled triangle at its left end.
         symP = new ALKIS_Symbolsignatur("3488", "Bach, Fleet, Fließgewässer, Graben");
         // Water symbols use priority 271, one above the 270 used for tree stands.
         symP.Darstellungsprioritaet = 271;
         symP.Bezugspunkt = "0 0";

         symPQL = new ALKIS_Signatur_Linienzug();
         symPQL.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symPQL.Strichstärke = 18;
         symPQL.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
         // A line along y 0 from -150 to 300.
         symPQL.Linienposition = "-150 0; 300 0";
         symP.Darstellungselemente.Add(symPQL);

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The triangle's tip is at -300 0 and its base lies at x -150 from y -60 to 60. The line
         // starts at the base's midpoint, -150 0.
         symPFL.Flächenposition = "Polygon -300 0; -150 60; -150 -60";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region 3490
         // 3490 is two outline-only blue arcs with limited angle windows.
         symP = new ALKIS_Symbolsignatur("3490", "Kanal, Meer, Priel, Stehendes Gewässer, Teich, Hafenbecken");

         symP.Darstellungsprioritaet = 271;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         // The two arcs have angle windows 180 degrees apart: 351.552 to 48.448, and 151.552 to
         // 248.448. Each window spans 56.896 degrees, the window ends lie symmetrically about 20
         // and 200, and the first window wraps past 360.
         symPFL.Flächenposition = "Arc -291,38 -303,44; -291,38 46,56; 58,62 46,56; 58,62 -303,44; start 351,552 end 48,448 style arc";
         // The box runs from -291.38 to 58.62 and from -303.44 to 46.56, which gives radius 175
         // about -116.38 -128.44.
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         // The box runs from -50 to 300, also radius 175, centred at 125 125. That is 241.38 right
         // of and 253.44 above the first arc's centre.
         symPFL.Flächenposition = "Arc -50 -50; -50 300; 300 300; 300 -50; start 151,552 end 248,448 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symP.Add(symPFL);
         Add(symP);
         #endregion

         #region RP3490
         symP = new ALKIS_Symbolsignatur("RP3490", "Kanal, Meer, Priel, Stehendes Gewässer, Teich, Hafenbecken");
         // RP3490 keeps width 35 and the blue colour. Only the priority is changed to 130.
         symP.Darstellungsprioritaet = 130;
         symP.Bezugspunkt = "0 0";

         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -291,38 -303,44; -291,38 46,56; 58,62 46,56; 58,62 -303,44; start 351,552 end 48,448 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symP.Add(symPFL);


         symPFL = new ALKIS_Signatur_Flächenelement();
         symPFL.Flächenposition = "Arc -50 -50; -50 300; 300 300; 300 -50; start 151,552 end 248,448 style arc";
         symPFL.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
         symPFL.RandlinieBreite = 35;
         symPFL.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
         symPFL.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
         symPFL.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20; // 100 0 0 20
         symP.Add(symPFL);
         Add(symP);
         #endregion
         }
      }
   }
