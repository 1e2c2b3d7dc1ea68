/*
 * Fills this signature-definition collection with 29 symbol signatures, keyed "3300" through
 * "3343" with gaps, each drawn as a list of shapes in a local coordinate system around the point
 * "0 0". The single method first sets SignaturTyp. For each key it then creates an
 * ALKIS_Symbolsignatur, attaches area elements (ALKIS_Signatur_Flächenelement) and text elements
 * through the symbol's own Add, and attaches line strings (ALKIS_Signatur_Linienzug) through its
 * Darstellungselemente list. It then hands the finished symbol to this collection's Add. Every
 * text element also hands its font definition (ALKIS_SchriftSignatur) to the collection's Add
 * before the text joins its symbol. Geometry is written as strings: a shape keyword, then "x y"
 * pairs separated by semicolons, with a comma as the decimal separator.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;
namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        /// <summary>
        /// Builds the symbols in a fixed sequence, reusing four locals (_Symbol, _FlEl, _Linienzug,
        /// _SchEl). Each block points a local at a freshly created object before setting any
        /// property, so settings meant for one element are never written onto one already added. A
        /// new block should follow the same steps: construct, set properties, attach to the symbol,
        /// and end with this.Add(_Symbol). Without that last call the symbol stays out of the
        /// collection.
        /// </summary>
        private void ErzeugeSysmbole3300bis3399()
        {
            // Set once, before any symbol is built, and nothing further down changes it, so every
            // definition this method adds is created while it holds SymbolSignatur.
            SignaturTyp = ALKIS_SignaturTyp.SymbolSignatur;
            #region 3300
            // Each block passes a different key, running from "3300" up to "3343" with gaps such
            // as 3301 and 3304; the second argument is the readable label.
            ALKIS_Symbolsignatur _Symbol = new ALKIS_Symbolsignatur("3300", "Kreditinstitut");
            // All 29 symbols in this method use the same priority 350 and the same reference point
            // "0 0". The shapes below are laid out around that point; for example, the ±250
            // squares used by many blocks are centered on it.
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            // Outer ring. An Arc string lists the four corners of its box, here from -250 to 250
            // on both axes: 500 wide and 500 high, centered on (0 | 0).
            ALKIS_Signatur_Flächenelement _FlEl = new ALKIS_Signatur_Flächenelement();
            // Every Arc string in this method ends with "style arc"; only the two arcs of 3302 and
            // the first two of 3312 add start and end values before it.
            _FlEl.Flächenposition = "Arc -250 -250; -250 250; 250 250; 250 -250; style arc";
            // Yellow fill with an 18-wide black border. Round end (Rund) and round vertex (Rund)
            // are set together with width and color, as on every bordered area element here.
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_10_100_0;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Inner ring with a box of ±210, so its edge lies 40 units inside the outer one (250 −
            // 210 = 40). It carries fill LinienfarbeKeine and the same 18-wide black border, so
            // the yellow of the first element is what lies between the two outlines.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -210 -210; -210 210; 210 210; 210 -210; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // The text element is anchored at "0 0", the same point as the symbol, so the
            // character sits in the middle of the two rings.
            ALKIS_Signatur_Schriftelement _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // The definition's name, "ArialFett12schwarz", repeats its parts: family "Arial",
            // style "Fett", size 12 and black. Later blocks follow the same naming pattern, for
            // example "ArialFett12weiß" and "ArialFett8grün".
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett12schwarz", 0, "Arial", "Fett", 12, ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            _SchEl.Text = "€";
            // The font definition goes to this collection before the text element is attached to
            // its symbol; every text block in this method keeps that order.
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            // This call alone puts the finished symbol into the collection; from the next block
            // on, the locals point at new objects.
            this.Add(_Symbol);

            #endregion
            #region 3302
            // Built from a white 500-wide square without border, three 35-wide bars forming an H,
            // and two partial arcs with black borders.
            _Symbol = new ALKIS_Symbolsignatur("3302", "Hotel, Motel, Pension");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // A Rechteck lists four corners, here starting at (-250 | -250) and going round the
            // square. No border properties are set, so only the white fill is defined.
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Line strings are attached through _Symbol.Darstellungselemente.Add rather than
            // _Symbol.Add; every line string in this method is attached this way.
            ALKIS_Signatur_Linienzug _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 35;
            // Abgeschnitten ends the 35-wide bars at their end points; 3342 is the only line
            // string here that uses Rund instead.
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // Left post at x -162,5 from y 90 to -90, 180 long. The next bar mirrors it at x
            // 162,5, and the third joins them at y -40, 325 long (2 × 162,5), which gives the H.
            _Linienzug.Linienposition = "-162,5 90; -162,5 -90";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 35;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "162,5 90; 162,5 -90";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 35;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "-162,5 -40; 162,5 -40";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            // First partial arc. Its box runs from -291,48 to -41,48 in x and from -184,94 to
            // 65,06 in y, both 250 wide, so its circle is centered at (-166,48 | -59,94).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // The string is split with '+', and C# joins the pieces without inserting anything.
            // The first piece must therefore end with the "; " separator, as here, or two numbers
            // would run together; the same holds for every split string in this method.
            _FlEl.Flächenposition = "Arc -291,48 -184,94; -291,48 65,06; -41,48 65,06; -41,48 -184,94; " +
                "start 5 end 95 style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Second partial arc. Its box is 450 wide on both axes (-187,95 to 262,05 and -416,78
            // to 33,22), so its circle is centered at (37,05 | -191,78). Here the start value
            // 370,82 is larger than the end value 37,65.
            _FlEl.Flächenposition = "Arc -187,95 -416,78; -187,95 33,22; 262,05 33,22; 262,05 -416,78; " +
                "start 370,82 end 37,65 style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3303
            // A white triangle frame holding a black ring-shaped figure and two black letter-like
            // shapes below it.
            _Symbol = new ALKIS_Symbolsignatur("3303", "Jugendherberge");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Equilateral frame: the base runs from -346,4 to 346,4 (692,8 long) at y -300 and the
            // apex is at (0 | 300). The height is 600, and 692,8 × √3/2 ≈ 600.
            _FlEl.Flächenposition = "Polygon -346,4 -300; 0 300; 346,4 -300";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            // Unlike the rings of 3300, this border pairs the end Abgeschnitten with a round
            // vertex.
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Black outer shape, x -80 to 75 and y -50 to 130. The white polygon in the next block
            // lies wholly inside it (x -30 to 40, y -10 to 90), so the pair reads as a black
            // outline around a white middle.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -80 -50; -80 130; 0 130; 20 125; 40 115; 57 101,5; 70 82; 75 60; 75 20;" +
                " 70 -2; 57 -21,5; 40 -35; 20 -45; 0 -50";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // This white shape is added after the black one it sits in. Swapping the two blocks
            // would put the larger black area after the white one.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -30 -10; -30 90; 0 90; 15,5 87; 26 80; 34 71; 38,5 61; 40 50; 40 30;" +
                " 38,5 19; 34 9; 26 0; 15,5 -7; 0 -10";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // A single outline spanning x -170 to -20 and y -250 to -70. It traces a bar at the
            // top (y -70 to -110) and a curved stem ending near (-130 | -178).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -170 -70; -20 -70; -20 -187; -22 -206; -25 -219; -35 -234; -50 -245;" +
                " -70 -250; -120 -250; -140 -245; -155 -234; -165 -219; -168 -206; -170 -178; -130 -178; -127 -198;" +
                " -121 -206; -110 -210; -80 -210; -69 -206; -63 -198; -60 -187; -60 -110; -170 -110";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // An H-shape spanning x 20 to 170 and y -250 to -70: two 40-wide posts (x 20 to 60 and
            // 130 to 170) joined by a bar between y -180 and -140. A 40-unit gap (x -20 to 20)
            // separates it from the shape on the left.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 20 -70; 60 -70; 60 -140; 130 -140; 130 -70; 170 -70;" +
                "170 -250; 130 -250; 130 -180; 60 -180; 60 -250; 20 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3305
            // A white square with two black diagonal polygons that cross near the center.
            _Symbol = new ALKIS_Symbolsignatur("3305", "Gaststätte, Restaurant");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // The first polygon opens with a run of short zigzag segments in the upper right (x 44
            // to 220, y 37 to 213), then runs down to its lower-left end near (-185 | -174).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 44 125; 131 213; 148,8 195,4; 61,7 107,3; 79,4 89,6; 166,6 177,8;" +
                " 184,3 160,3; 96 72; 114,7 54; 202 142,7; 220 125; 132 37; 73 49; 49 13; 19 -30; -125 -172;" +
                " -147 -188; -167 -191; -178 -186; -185 -174; -181 -154; -165 -131; -22 12; 20 42; 55 66";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // The second polygon runs the opposite diagonal, from the lower right near (184 |
            // -157) to the upper left near (-185 | 160).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 163 -130; 184 -157; 182 -172; 177 -184; 165 -190; 150 -191; 123 -171;" +
                " -31 -17; -55 6; -86 12; -116 29; -139 53; -158 81; -169 105; -179 131; -185 160; -179 189; -171 192;" +
                " -158 190; -139 171; -14 47; 9 23";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3306
            // A white square holding two black disks, a black rectangle, a yellow wedge with two
            // edge lines, and a small black connector.
            _Symbol = new ALKIS_Symbolsignatur("3306", "Kino");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Each disk box is 144 wide (-218 to -74 and -102 to 42). The second starts 28 units
            // before the first one ends (-102 against -74), so the two disks overlap.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -218 48; -218 192; -74 192; -74 48; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -102 48; -102 192; 42 192; 42 48; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Black rectangle, 200 wide (x -200 to 0) and 120 high (y -90 to 30), directly below
            // the disks.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -200 30; 0 30; 0 -90; -200 -90";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Yellow quadrilateral from x 57 to 243. It has no border of its own; the two line
            // strings that follow retrace only its upper edge (57 -3 to 243 130) and its lower
            // edge (57 -60 to 243 -190).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 57 -3; 243 130; 243 -190; 57 -60";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            _Symbol.Add(_FlEl);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "57 -3; 243 130";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "57 -60; 243 -190";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            // Black connector spanning x 0 to 62. It is added after the yellow wedge, which starts
            // at x 57, so it covers the wedge's left end in the 5-unit overlap.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 0 0; 22 0; 42 14; 62 14; 62 -76; 42 -76; 22 -60; 0 -60";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3308
            // A white cube drawn as three bordered faces, with black dots for pips.
            _Symbol = new ALKIS_Symbolsignatur("3308", "Spielcasino");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            // Front face, 320 wide (-235 to 85 on both axes), with border end Abgeschnitten and a
            // round vertex.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -235 -235; -235 85; 85 85; 85 -235";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Right face: the front face's right edge (x 85) paired with a copy shifted by (150 |
            // 150), giving the corners 235 235 and 235 -85.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 85 -235; 85 85; 235 235; 235 -85";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Top face: the front's top edge (y 85) paired with the same (150 | 150) shift. It
            // meets the right face at 235 235 and 85 85.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -235 85; -85 235; 235 235; 85 85";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // A single round pip, 70 wide (-110 to -40), centered at (-75 | -75) on the front
            // face.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -110 -110; -110 -40; -40 -40; -40 -110; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Oval corners here are not axis-aligned. The four points span a tilted box (here
            // about 34 × 77), which places the pip slanted on a side face; 3342 instead uses an
            // axis-aligned box.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Oval -31 131; -42 165; 31 188; 42 155";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Oval -138 97; -149 130; -76 154; -65 120";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Oval 72 164; 62 197; 134 220; 145 187";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Oval 129 -147; 95 -137; 119 -64; 152 -74";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Oval 196 62; 162 73; 185 145; 219 135";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3309
            // A blue house shape with a white bold "P".
            _Symbol = new ALKIS_Symbolsignatur("3309", "Parkhaus, Parkdeck");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Five vertices: sides at x ±250 from y -310 up to the shoulders at 190, closed by two
            // edges meeting at (0 | 310), 120 above the shoulders.
            _FlEl.Flächenposition = "Polygon -250 -310; -250 190; 0 310; 250 190; 250 -310";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // "ArialFett12weiß" is built here and again for 3336, so the collection receives two
            // font definitions with this name.
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett12weiß", 0, "Arial", "Fett", 12, ALKIS_FarbNamen.LinienfarbeWeiß, "");
            _SchEl.Text = "P";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3311
            // A white square with the bold text "WC".
            _Symbol = new ALKIS_Symbolsignatur("3311", "Toilette");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // This square is written as a Polygon with the same four corners that other blocks
            // give as a Rechteck.
            _FlEl.Flächenposition = "Polygon -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // Size 8 instead of 12, paired with a two-letter text ("WC").
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett8schwarz", 0, "Arial", "Fett", 8, ALKIS_FarbNamen.LinienfarbeSchwarz, "");
            _SchEl.Text = "WC";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3312
            // A yellow square with two partial arcs and two full circles, alternating black and
            // yellow.
            _Symbol = new ALKIS_Symbolsignatur("3312", "Post");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            _Symbol.Add(_FlEl);
            // Black partial arc: its box is 420 wide (x -210 to 210, y -140 to 280), centered at
            // (0 | 70). The yellow arc that follows uses a 300-wide box centered at (-30 | 70)
            // with the same start 100 and end 300.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -210 -140; -210 280; 210 280; 210 -140; start 100 end 300 style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -180 -80; -180 220; 120 220; 120 -80; start 100 end 300 style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            _Symbol.Add(_FlEl);
            // Black disk 240 wide, centered at (-30 | 20). The yellow disk after it, 170 wide with
            // the same center, leaves a black ring (240 − 170) / 2 = 35 wide.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -150 -100; -150 140; 90 140; 90 -100; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -115 -65; -115 105; 55 105; 55 -65; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3314
            // Two masks. Each has a bordered white outline followed by black and white detail
            // polygons, added in the order their layers stack.
            _Symbol = new ALKIS_Symbolsignatur("3314", "Theater, Oper");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            // First mask outline: white fill and an 18-wide black border with pointed (Spitz)
            // vertices, spanning about x -251 to 24 and y -155 to 211.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -194 201; -173 193; -153 188; -126 184; -92 182; -54 184; -28 189; 3 200;" +
                " 24 211; 18 158; 13 121; 4 73; -1 46; -38 -58; -47 -72; -76 -105; -90 -118; -109 -131; -124 -139;" +
                " -143 -148; -160 -151; -176 -155; -192 -151; -209 -143; -225 -133; -238 -116; -248 -22; -251 52;" +
                " -228 162; -205 205";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Black shape behind the first mask, reaching out to x -275 and y 300, beyond the ±250
            // frame most blocks here use. Its separators appear both with and without a following
            // space, as in "-221 -91;-222 -100".
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -203 300; -206 288; -210 274; -211 260; -209 244; -205 232; -200 221;" +
                " -193 213; -186 205; -192 198; -206 164; -208 158; -208 153; -206 148; -200 141; -194 129; -194 124;" +
                " -197 116; -212 84; -217 74; -221 56; -227 30; -228 25; -226 21; -222 18; -211 15; -209 10; -209 5;" +
                " -209 -9; -193 -13; -177 -18; -162 -25; -148 -34; -138 -43; -131 -54; -124 -67; -121 -76; -123 -80;" +
                "-128 -84; -136 -85; -149 -85; -153 -82; -158 -78; -167 -65; -173 -59; -184 -53; -196 -48; -213 -44;" +
                " -220 -44; -224 -47; -226 -53; -225 -60; -220 -63; -211 -66; -203 -71; -198 -77; -191 -90; -199 -82;" +
                " -204 -79; -209 -78; -216 -78; -219 -83; -221 -91;-222 -100; -221 -112; -219 -121; -215 -131;" +
                " -209 -138; -200 -145; -189 -151; -196 -151; -209 -148; -223 -143; -234 -138; -245 -130; -254 -119;" +
                " -261 -102; -264 -91; -267 -53; -269 -23; -273 12; -275 45; -275 72; -275 84; -270 124; -268 129;" +
                " -263 141;-255 153; -255 172; -252 188; -247 209; -242 227; -235 243; -231 256; -222 270; -214 282";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // A small white patch (x -254 to -208, y 120 to 145) laid over the black shape from
            // the previous block.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -251 138; -246 141; -232 145; -222 144; -211 139; -210 133; -208 124;" +
                " -208 121; -210 120; -215 124; -221 124; -237 123; -243 125; -247 127; -249 129; -253 131; -254 134";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Black features inside the first mask, here within x -131 to -55 and y 100 to 164;
            // the next two blocks add further ones at lower positions.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -94 153; -84 146; -77 138; -66 121; -55 102; -57 100; -67 113; -78 125;" +
                " -92 136; -98 139; -117 142; -123 144; -130 150;-131 157; -129 161; -122 164; -114 162";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -137 120; -132 121; -123 120; -114 118; -105 114; -97 106; -90 98;" +
                " -85 89; -83 84; -84 80; -89 79; -107 78; -115 81; -125 87; -135 92; -139 95; -144 96; -151 96;" +
                " -154 97; -154 100";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -148 18; -147 8; -145 0; -142 -7; -127 -28; -114 -47; -107 -60; -104 -66;" +
                " -103 -74; -104 -79; -109 -85; -114 -87; -111 -81; -109 -70; -111 -60; -117 -49; -126 -35; -133 -26;" +
                " -140 -18; -145 -10; -147 -2";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Second mask outline: white with the same pointed 18-wide border, spanning about x 22
            // to 275 and y -293 to 133.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 38 39; 62 43; 85 50; 103 58; 123 67; 139 76; 154 86;167 95; 177 103;" +
                " 187 113; 193 122; 200 133; 207 113; 221 69;233 31; 249 -20; 262 -73; 272 -119; 275 -138; 274 -165;" +
                " 273 -180; 270 -196; 263 -217; 255 -235; 241 -256; 229 -269; 217 -278; 201 -288; 180 -293; 163 -293;" +
                " 138 -273; 87 -224; 22 35";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // The largest black shape, about x -76 to 220 and y -300 to 64, which overlaps the
            // second mask outline added before it.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -76 64; -60 58; -44 54; 22 48; 43 45; 49 22; 53 -4; 57 -13; 62 -20;" +
                " 69 -24; 79 -28; 83 -32; 85 -38; 86 -46; 85 -77; 86 -86; 94 -158; 97 -164; 101 -166; 106 -167;" +
                " 124 -164; 129 -163;131 -165; 140 -185; 150 -183; 162 -181; 171 -175; 177 -168;182 -159; 189 -144;" +
                " 195 -136; 202 -134; 209 -134; 216 -137;219 -141; 220 -146; 219 -161; 217 -174; 212 -190; 205 -203;" +
                "193 -212; 183 -219; 169 -225; 156 -228; 144 -230; 144 -236;148 -243; 158 -243; 166 -240; 172 -244;" +
                " 170 -250; 168 -258;169 -270; 172 -280; 178 -289; 186 -298; 159 -300; 141 -297;121 -292; 104 -287;" +
                " 85 -279; 66 -265; 47 -247; 27 -223; 8 -194; -6 -165; -20 -129;-31 -99; -39 -69; -44 -59; -49 -53;" +
                " -52 -40; -67 20";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // White detail (x -16 to 53, y -75 to -44) added after the black shape it sits on.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -8 -55; 4 -48; 17 -44; 31 -45; 40 -48; 48 -53; 53 -60;53 -63; 48 -66;" +
                " 43 -69; 37 -71; 4 -71; -2 -74; -11 -75; -15 -74;-16 -71; -15 -68";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Black features of the second mask, here within x 110 to 209 and y 3 to 61; the next
            // two blocks add two more lower down.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 209 43; 197 47; 187 48; 177 47; 170 43; 163 36; 153 23;143 14; 129 4;" +
                " 122 3; 115 4; 111 7; 110 13; 112 18; 118 21; 125 23; 137 30; 148 41; 156 51; 162 57; 169 60; 178 61;" +
                " 187 60; 194 57; 200 52";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 135 -45; 134 -35; 137 -26; 143 -18; 152 -9; 163 -2;175 1; 186 -2;198 -2;" +
                " 206 -6; 211 -11; 211 -16; 206 -19; 198 -21; 187 -26; 177 -31; 167 -37; 161 -41; 153 -45; 143 -48";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 158 -124; 168 -127; 178 -126; 186 -121; 197 -116;207 -115; 216 -117;" +
                " 225 -120; 233 -126; 239 -134; 243 -142;233 -132; 220 -124; 207 -122; 197 -123; 188 -127; 183 -135;" +
                "180 -136; 174 -132";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3315
            // A white square holding an open book: a grey page outline, two spine lines, an open
            // outline over its top edge, and three short marks.
            _Symbol = new ALKIS_Symbolsignatur("3315", "Bibliothek, Bücherei");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            // The same ±250 square as elsewhere, but its corners start at (-250 | 250) instead of
            // (-250 | -250).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 250; 250 250; 250 -250; -250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Grey fill with an 18-wide black border and pointed vertices, spanning x -155 to 150
            // and y -205 to 195.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -155 85; -149 88; -132 73; -117 66; -98 65; -81 70; -60 82; -44 70;" +
                " -29 63; -10 62; 7 66; 35 79; 150 195;150 -70; 35 -185; 22 -196; 13 -201; 2 -203; -10 -204; -26 -203;" +
                " -40 -198; -49 -193; -60 -185; -68 -193; -77 -198; -94 -204; -114 -205; -131 -203; -143 -198;" +
                " -151 -192; -154 -185";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_20;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Vertical line at x 35 from y 79 to -185. Both end points are vertices of the grey
            // polygon (35 79 and 35 -185), so the line joins two of its corners.
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "35 79; 35 -185";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            // Vertical line at x -60 down to y -185, where it meets the grey polygon's vertex -60
            // -185.
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "-60 82; -60 -185";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            // An open outline with no fill. It reuses the grey polygon's vertices from 150 195
            // through 35 79 to -155 85 and adds points up to y 199.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -20 199; -18 188; -6 179; 12 177; 37 183; 59 193; 67 199; 70 189; 77 181;" +
                " 92 174; 112 175; 150 195; 35 79; 7 66; -10 62; -29 63; -44 70; -60 85; -81 70; -98 65; -117 66;" +
                " -132 73; -149 88; -155 85";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // Diagonal from (67 | 199) down to (-60 | 85), both vertices of the outline above.
            _Linienzug.Linienposition = "67 199; -60 85";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // Two short marks, each 53 long (y 35 to -18), at x -110 and, in the next block, at x
            // -11.
            _Linienzug.Linienposition = "-110 35; -110 -18";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "-11 35; -11 -18";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            this.Add(_Symbol);

            #endregion
            #region 3316
            // A cross made only of two 70-wide black lines, with no background area.
            _Symbol = new ALKIS_Symbolsignatur("3316", "Kirche");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 70;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // The vertical bar is 1000 long (y 500 to -500), twice the 500 width of the squares
            // used elsewhere. It is written without a space after the semicolon.
            _Linienzug.Linienposition = "0 500;0 -500";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 70;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // Crossbar 550 long at y 200, above the center point.
            _Linienzug.Linienposition = "-275 200;275 200";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            this.Add(_Symbol);

            #endregion
            #region 3317
            // A six-pointed star built from two overlapping triangles.
            _Symbol = new ALKIS_Symbolsignatur("3317", "Synagoge");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Upright triangle with vertices 150 from the center: the base half-width is 130 ≈ 150
            // × sin 60°, so the triangle is equilateral. It is white with no border.
            _FlEl.Flächenposition = "Polygon 0 150; 130 -75; -130 -75";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Inverted triangle, the upright one mirrored at y 0, white with a 25-wide black
            // border.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -130 75; 130 75; 0 -150";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 25;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Repeats the first triangle's points with fill LinienfarbeKeine, so this third
            // element adds only a 25-wide outline, placed after the inverted triangle.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 0 150; 130 -75; -130 -75";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeKeine;
            _FlEl.RandlinieBreite = 25;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3318
            // A smaller cross of two 35-wide lines, half the 70 stroke of 3316.
            _Symbol = new ALKIS_Symbolsignatur("3318", "Kapelle");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 35;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // Vertical bar 300 long; the crossbar in the next block is 160 long at y 50.
            _Linienzug.Linienposition = "0 150; 0 -150";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 35;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "-80 50; 80 50";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            this.Add(_Symbol);

            #endregion
            #region 3319
            // A single white crescent with an 18-wide black border and pointed vertices.
            _Symbol = new ALKIS_Symbolsignatur("3319", "Moschee");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            // The outer edge runs from (210 | -183,3) through (-210 | 0) to (210 | 183,3), and the
            // inner edge returns through (-70 | 0), so the crescent is 140 thick on the x axis.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 210 -183,30; 167,89 -214,81; 120,11 -236,81; 68,79 -248,33;" +
                " 16,2 -248,86; -35,34 -238,37; -83,55 -217,34; -126,28 -186,68; -161,66 -147,76; -188,11 -102,29;" +
                " -204,47 -52,3; -210 0; -204,47 52,3; -188,11 102,29; -161,66 147,76; -126,28 186,68;-83,55 217,34;" +
                " -35,34 238,37; 16,2 248,86; 68,79 248,33; 120,11 236,81; 167,89 214,81; 210 183,3; 175,85 194,67;" +
                " 140,22 199,74;104,25 198,33; 69,12 190,51; 35,96 176,51; 5,84 156,79; -20,25 132; -41,48 102,93;" +
                " -57,15 70,53; -66,76 35,85; -70 0; -66,76 -35,85; -57,15 -70,53; -41,48 -102,93; -20,25 -132;" +
                " 5,84 -156,79;35,96 -176,51; 69,12 -190,51; 104,25 -198,33; 140,22 -199,74;175,85 -194,67";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3320
            // A black temple: roof, stepped base and three columns.
            _Symbol = new ALKIS_Symbolsignatur("3320", "Tempel");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            // Roof spanning y 145 to 250, its peak at (0 | 250).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -275 145; -275 175; 0 250; 275 175; 275 145";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Stepped base: 550 wide at the bottom (y -250 to -200), narrowing to 450 between y
            // -200 and -150.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -275 -250; -275 -200; -225 -200; -225 -150; 225 -150;" +
                "225 -200; 275 -200; 275 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Columns, 50 wide, at x -150, 0 and 150. Each runs from y 145 to -150, exactly from
            // the roof's lower edge to the base's top.
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 50;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "-150 145; -150 -150";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 50;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "0 145; 0 -150";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 50;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "150 145; 150 -150";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            this.Add(_Symbol);

            #endregion
            #region 3321
            // A white square with a red cross.
            _Symbol = new ALKIS_Symbolsignatur("3321", "Heilanstalt, Pflegeanstalt, Pflegestation, Krankenhaus, Rettungsstelle");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -250 250; 250 250; 250 -250; -250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Two 70-wide red bars, each 400 long (±200), crossing at the center.
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_100_100_0;
            _Linienzug.Strichstärke = 70;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "0 200; 0 -200";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_100_100_0;
            _Linienzug.Strichstärke = 70;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "-200 0; 200 0";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            this.Add(_Symbol);

            #endregion
            #region 3323
            // A white house shape with one large and two small child figures.
            _Symbol = new ALKIS_Symbolsignatur("3323", "Kinderkrippe, Kindergarten, Kindertagesstätte");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // The same five-vertex house shape as 3309, with its corners starting at the left
            // shoulder.
            _FlEl.Flächenposition = "Polygon -250 190; 0 310; 250 190; 250 -310; -250 -310";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Head 75 wide (x -37,5 to 37,5), centered at (0 | 91,5).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -37,5 54; -37,5 129; 37,5 129; 37,5 54; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -37,5 38; 37,5 38; 75 -86; 55 -86; 19 20; 63 -211;" +
                " 37,5 -211; 0 -86; -37,5 -211; -63 -211; -19 20; -55 -86; -75 -86";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Small head 50 wide, centered at (-125 | -86). The head in the next block sits at
            // (125 | -86), 250 to the right.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -150 -111; -150 -61; -100 -61; -100 -111; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc 100 -111; 100 -61; 150 -61; 150 -111; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // Small body on the left, spanning x -183 to -67. The next block is this polygon
            // shifted by +250 in x (for example -175 becomes 75 and -67 becomes 183), not
            // mirrored.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -175 -100; -125 -125; -75 -100; -67 -113; -107 -142; -87 -211;" +
                " -107 -211; -125 -172; -143 -211; -163 -211; -143 -142; -183 -113";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 75 -100; 125 -125; 175 -100; 183 -113; 143 -142; 163 -211;" +
                " 143 -211; 125 -172; 107 -211; 87 -211; 107 -142; 67 -113";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3324
            // A green square with a white twelve-pointed star, six grey spokes and a white center
            // disk.
            _Symbol = new ALKIS_Symbolsignatur("3324", "Polizei");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_30_0_50_0;
            _Symbol.Add(_FlEl);
            // 24 vertices alternating between 12 outer points at radius 200, every 30°, and inner
            // points at about radius 156. For example, 100 173,21 lies at 60° because 100² +
            // 173,21² ≈ 200².
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 0 200;40,38 150,68; 100 173,21;110,31 110,31; 173,21 100;150,68 40,38;" +
                " 200 0; 150,68 -40,37; 173,21 -100; 110,31 -110,31; 100 -173,21; 40,38 -150,68; 0 -200;" +
                " -40,38 -150,68; -100 -173,21; -110,31 -110,31; -173,21 -100; -150,68 -40,38; -200 0;" +
                " -150,68 40,38; -173,21 100; -110,31 110,31; -100 173,21; -40,38 150,68";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Spitz;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Symbol.Add(_FlEl);
            // The six 18-wide grey spokes each join two opposite outer points of the star, so they
            // all cross at (0 | 0).
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "0 200; 0 -200";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "100 173,21; -100 -173,21";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            // 173,21 ≈ 200 × cos 30°, so this spoke lies at 30° against the x axis.
            _Linienzug.Linienposition = "173,21 100; -173,21 -100";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "200 0; -200 0";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "173,21 -100; -173,21 100";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Linienzug.Strichstärke = 18;
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            _Linienzug.Linienposition = "100 -173,21; -100 173,21";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            // White disk 160 wide with a grey border. It is added after the spokes, and its disk
            // covers their middle section.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -80 -80; -80 80; 80 80; 80 -80; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrau_0_0_0_50;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3326
            // A white square with a red bold "F".
            _Symbol = new ALKIS_Symbolsignatur("3326", "Feuerwehr");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // Size 12 like "ArialFett12schwarz", but red; the name carries the color as its last
            // part.
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett12rot", 0, "Arial", "Fett", 12, ALKIS_FarbNamen.LinienfarbeRot_0_100_100_0, "");
            _SchEl.Text = "F";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3328
            // A blue circle with a white "U".
            _Symbol = new ALKIS_Symbolsignatur("3328", "Gebäude zum U-Bahnhof");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Box ±275, so the circle is 550 across, 25 beyond the 500-wide squares on each side.
            _FlEl.Flächenposition = "Arc -275 -275; -275 275; 275 275; 275 -275; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // "ArialFett10weiß" is built here and again in 3330, so the collection receives it
            // twice.
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett10weiß", 0, "Arial", "Fett", 10, ALKIS_FarbNamen.LinienfarbeWeiß, "");
            _SchEl.Text = "U";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3330
            // Same circle and font as 3328; only the fill color and the text ("S") differ.
            _Symbol = new ALKIS_Symbolsignatur("3330", "Gebäude zum S-Bahnhof");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Arc -275 -275; -275 275; 275 275; 275 -275; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett10weiß", 0, "Arial", "Fett", 10, ALKIS_FarbNamen.LinienfarbeWeiß, "");
            _SchEl.Text = "S";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3332
            // A yellow circle with a thick green border and green text "Bf".
            _Symbol = new ALKIS_Symbolsignatur("3332", "Gebäude zum Busbahnhof");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Box ±240 (480 across), with a 70-wide border, the widest area border in this method.
            _FlEl.Flächenposition = "Arc -240 -240; -240 240; 240 240; 240 -240; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeGelb_0_0_30_0;
            _FlEl.RandlinieBreite = 70;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // The text color is the same green as the circle's border.
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett8grün", 0, "Arial", "Fett", 8, ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50, "");
            _SchEl.Text = "Bf";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3334
            // A white house shape holding a blue water area with a wavy top.
            _Symbol = new ALKIS_Symbolsignatur("3334", "Hallenbad");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -250 190; 0 310; 250 190; 250 -310; -250 -310";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // The wave passes through y -160 at x -241, 0 and 241. It reaches -138,78 near x -120
            // and -181,22 near x 120. The area is inset 9 units from the house on three sides (241
            // against 250, -301 against -310).
            _FlEl.Flächenposition = "Polygon -241 -301; -241 -160; -219,77 -152,98; -198,13 -147,32; -176,18 -143,06;" +
                " -154 -140,21; -131,68 -138,78; -109,32 -138,78; -87 -140,21; -64,82 -143,06; -42,87 -147,32;" +
                " -21,23 -152,98; 0 -160; 21,23 -167,02; 42,87 -172,68; 64,82 -176,94; 87 -179,79; 109,32 -181,22;" +
                " 131,68 -181,22; 154 -179,79; 176,18 -176,94; 198,13 -172,68; 219,77 -167,02; 241 -160; 241 -301";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_30_0_0_0;
            _FlEl.RandlinieBreite = 18;
            _FlEl.RandlinieAbschluss = ALKIS_Linienabschluss.Rund;
            _FlEl.RandlinieScheitel = ALKIS_Linienscheitel.Rund;
            // The border here is white rather than black.
            _FlEl.Randliniefarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3336
            // The inverted counterpart of 3309: blue, with a white "P".
            _Symbol = new ALKIS_Symbolsignatur("3336", "Tiefgarage");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // The house shape flipped: the sides run up to y 310, and the point is at (0 | -310),
            // below shoulders at -190.
            _FlEl.Flächenposition = "Polygon -250 -190; -250 310; 250 310; 250 -190; 0 -310";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            // The only text anchor in this method not at "0 0". The "P" is moved 60 up, away from
            // the pointed lower end.
            _SchEl.Bezugspunkt = "0 60";
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett12weiß", 0, "Arial", "Fett", 12, ALKIS_FarbNamen.LinienfarbeWeiß, "");
            _SchEl.Text = "P";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);

            #endregion
            #region 3338
            // A white square with a red figure holding a white window.
            _Symbol = new ALKIS_Symbolsignatur("3338", "Apotheke");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            // Red outline spanning x -200 to 200 and y -200 to 200, with a recess between x -148
            // and -94 and the vertical span x 0 to 62.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -200 -145; -118 -88; -94 -97; -94 -72; -148 -72; -148 27; -94 27; -94 152;" +
                "33 200; 161 134; 161 -80; 200 -115; 132 -200; 62 -150; 62 -72; 0 -72; 0 -150; -73 -200";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_100_100_0;
            _Symbol.Add(_FlEl);
            // White rectangle-like patch, x 0 to 62 and y 27 to 119, inside the red shape and
            // added after it.
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon 0 27; 0 119; 62 95; 62 27";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3340
            // A white square with a red "i": a dot and a body.
            _Symbol = new ALKIS_Symbolsignatur("3340", "Touristisches Informationszentrum");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Red dot 120 wide, centered at (0 | 160).
            _FlEl.Flächenposition = "Arc -60 100; -60 220; 60 220; 60 100; style arc";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_100_100_0;
            _Symbol.Add(_FlEl);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // Red body from y -200 to 77: a 200-wide foot (x -100 to 100) up to y -150, an 80-wide
            // stem (x -40 to 40), and a flag to the left between y 0 and 53 with a curved top.
            _FlEl.Flächenposition = "Polygon -100 -200; -100 -150; -40 -150; -40 0; -100 0; -100 53; -75 53;" +
                " -55 54; -42 55; -29 57; -17 60; -6 64; 4 68; 12 72; 20 77; 40 77; 40 -150; 100 -150; 100 -200";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeRot_0_100_100_0;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3342
            // A white square with a staff, a small oval and a winding polygon around the staff.
            _Symbol = new ALKIS_Symbolsignatur("3342", "Arztpraxis");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Rechteck -250 -250; -250 250; 250 250; 250 -250";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeWeiß;
            _Symbol.Add(_FlEl);
            _Linienzug = new ALKIS_Signatur_Linienzug();
            _Linienzug.Linienfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Linienzug.Strichstärke = 18;
            // Rund ends are used here, unlike every other line string in this method.
            _Linienzug.Linienabschluss = ALKIS_Linienabschluss.Rund;
            _Linienzug.Linienposition = "0 200; 0 -200";
            _Symbol.Darstellungselemente.Add(_Linienzug);
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // An axis-aligned oval, 80 wide (x 30 to 110) and 56 high (y 140 to 196).
            _FlEl.Flächenposition = "Oval 30 140; 30 196; 110 196; 110 140";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            // The polygon crosses x 0, where the staff runs, at several points (0 -156,16, 0
            // 10,86, 0 155,28 and 0 181,74), and its top ends in a 47-wide tab (0 to 47 between y
            // 155,28 and 181,74).
            _FlEl = new ALKIS_Signatur_Flächenelement();
            _FlEl.Flächenposition = "Polygon -25 -206; -29,59 -193,36; -28,76 -183,17; -25,18 -175,73; -20,22 -168,56;" +
                " -11,95 -162,77; 0 -156,16; 12,93 -147,30; 16,16 -133,56; 15,06 -125,84; 7,34 -113,71; -4,78 -103,79;" +
                " -24,63 -90,56; -35,65 -79,54; -45,57 -65,21; -52,19 -47,57; -49,98 -29,93; -41,16 -15,6; -31,24 -6,78;" +
                " -16,91 3,14; 0 10,86; 13,96 19,68; 20,57 31,81; 20,36 43,09; 13,96 53,86; -14,7 70,39; -32,07 80,04;" +
                " -48,88 94,65; -59,9 110,08; -64,31 125,51; -65,42 143,15; -58,80 160,79; -47,78 174,02; -25,73 180,63;" +
                " 0 181,74; 47 181,74; 47 155,28; 0 155,28; -20,49 151,70; -28,48 147,84; -31,79 138,19; -31,24 127,17;" +
                " -25,45 115,59; -13,60 103,46; 13,96 89,13; 31,59 77,01; 42,62 64,88; 51,44 46,14; 51,44 29,6;" +
                " 45,93 11,96; 36,15 0; 19,47 -10,09; -13,60 -26,62; -20,22 -35,44; -20,22 -50,88; -15,81 -59,7;" +
                " -9,19 -69,62; -0,52 -79,38; 21,68 -93,87; 29,39 -106; 33,80 -117,02; 34,91 -129,15; 28,29 -148,99;" +
                " 19,47 -158,91; 2,93 -167,73; -12,5 -176,28; -17,18 -183,17; -20,22 -193,36";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeSchwarz;
            _Symbol.Add(_FlEl);
            this.Add(_Symbol);

            #endregion
            #region 3343
            // A blue square with a white "U".
            _Symbol = new ALKIS_Symbolsignatur("3343", "Bahnhof, Stadtbahn");
            _Symbol.Darstellungsprioritaet = 350;
            _Symbol.Bezugspunkt = "0 0";
            _FlEl = new ALKIS_Signatur_Flächenelement();
            // ±200, so 400 wide, 100 narrower than the squares elsewhere.
            _FlEl.Flächenposition = "Rechteck -200 -200; -200 200; 200 200; 200 -200";
            _FlEl.Flächenfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_0;
            _Symbol.Add(_FlEl);
            _SchEl = new ALKIS_Signatur_Schriftelement();
            _SchEl.Bezugspunkt = "0 0";
            // Size 8, smaller than the size-10 "U" of 3328, which sits in a circle rather than a
            // square.
            _SchEl.SchriftDef = new ALKIS_SchriftSignatur("ArialFett8weiß", 0, "Arial", "Fett", 8, ALKIS_FarbNamen.LinienfarbeWeiß, "");
            _SchEl.Text = "U";
            Add(_SchEl.SchriftDef);
            _Symbol.Add(_SchEl);
            this.Add(_Symbol);
            #endregion
        }
    }
}
