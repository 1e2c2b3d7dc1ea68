/*
 * Fills the signature collection with hatch definitions. ErzeugeSchraffuren first marks the
 * current signature type as hatch, then builds ALKIS_Schraffur objects in sequence and passes each
 * one to Add. Plain entries carry only a name and a code string. The drawn ones also get a display
 * priority, line colour, end caps, joins and stroke width. Their pattern lines come from
 * AddHatchPatternDefinitionLine, with extra dash entries appended through AddDashLength on the
 * returned line. Several keys share one definition: the same object is renamed after Add and added
 * again.
 */
using PelroTro.FenteNor;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        #region Schraffuren
        /// <summary>
        /// Builds each hatch definition in a fixed order. Each block creates a new object before
        /// configuring it; the rename steps are the exception and reuse the object that was just
        /// added.
        /// </summary>
        private void ErzeugeSchraffuren()
        {
            // Set before the first Add, so every definition below is created while the type is
            // Schraffur.
            SignaturTyp = ALKIS_SignaturTyp.Schraffur;

            ALKIS_Schraffur schraffur;

            // The fallback entry only gets a priority of 361 and defines no pattern lines.
            schraffur = new ALKIS_Schraffur("DefaultSchraffur", "DefaultSchraffur");
            schraffur.Darstellungsprioritaet = 361;
            Add(schraffur);

            #region H_3413_1104
            // These entries pass only a name and a code string. With no priority, line settings or
            // pattern lines, they keep whatever the constructor sets.
            schraffur = new ALKIS_Schraffur("H_3413_1104", "3413");
            Add(schraffur);
            #endregion

            #region H_3415_1103
            schraffur = new ALKIS_Schraffur("H_3415_1103", "3415");
            Add(schraffur);
            #endregion

            #region H_3415_1105
            schraffur = new ALKIS_Schraffur("H_3415_1105", "3415");
            Add(schraffur);
            #endregion

            #region H_3421_1104
            schraffur = new ALKIS_Schraffur("H_3421_1104", "3440");
            Add(schraffur);
            #endregion

            #region H_3440_1104
            schraffur = new ALKIS_Schraffur("H_3440_1104", "3441");
            Add(schraffur);
            #endregion

            #region H_3441_1104
            schraffur = new ALKIS_Schraffur("H_3441_1104", "3441");
            Add(schraffur);
            #endregion

            #region H_3446_1100
            schraffur = new ALKIS_Schraffur("H_3446_1100", "3446");
            Add(schraffur);
            #endregion

            #region H_3446_1104
            schraffur = new ALKIS_Schraffur("H_3446_1104", "3446");
            Add(schraffur);
            #endregion

            #region H_3450_1104
            schraffur = new ALKIS_Schraffur("H_3450_1104", "3450");
            Add(schraffur);
            #endregion

            #region H_3452_1104
            schraffur = new ALKIS_Schraffur("H_3452_1104", "3452");
            Add(schraffur);
            #endregion

            #region H_3454_1104
            schraffur = new ALKIS_Schraffur("H_3454_1104", "3454");
            Add(schraffur);
            #endregion

            #region H_3474_1105
            schraffur = new ALKIS_Schraffur("H_3474_1105", "3474");
            Add(schraffur);
            #endregion

            #region H_3476_1105
            schraffur = new ALKIS_Schraffur("H_3476_1105", "3476");
            Add(schraffur);
            #endregion

            #region H_3480_1105
            schraffur = new ALKIS_Schraffur("H_3480_1105", "3480");
            Add(schraffur);
            #endregion

            #region H_3490_1107
            schraffur = new ALKIS_Schraffur("H_3490_1107", "3490");
            Add(schraffur);
            #endregion

            #region H_3601_1105
            schraffur = new ALKIS_Schraffur("H_3601_1105", "3601");
            Add(schraffur);
            #endregion

            #region H_3413_1100
            // Two dotted line families make this pattern. The pattern line arguments read as
            // angle, origin x, origin y, offset x, offset y, then the first dash entries, where 0
            // is a dot and a negative value is a gap. AddDashLength appends further entries to the
            // line it is called on.
            schraffur = new ALKIS_Schraffur("H_3413_1100", "Gras");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 50;
            // Dot, gap 2, dot, gap 12 gives a period of 0+2+0+12 = 14 along each horizontal line,
            // with rows 7 apart. Each row therefore shows pairs of dots 2 apart, repeating every
            // 14 units.
            var ES = schraffur.AddHatchPatternDefinitionLine(0, 0, 0, 0, 7, 0, -2);
            ES.AddDashLength(0);
            ES.AddDashLength(-12);
            // The second family starts at (7, 3.5): half a period along the line and half a row
            // spacing up. Its dot pairs therefore fall between those of the first family.
            ES = schraffur.AddHatchPatternDefinitionLine(0, 7, 3.5, 0, 7, 0, -2);
            ES.AddDashLength(0);
            ES.AddDashLength(-12);
            // The same object is renamed and passed to Add again without being rebuilt, so the
            // names ending 1100, 1101 and 1105 share one set of pattern lines.
            Add(schraffur);
            schraffur.Name = "H_3413_1101";
            Add(schraffur);
            schraffur.Name = "H_3413_1105";
            Add(schraffur);
            #endregion

            #region H_RP3413
            // Same pattern lines and line settings as the block above; only the name and the
            // priority of 130 instead of 131 differ.
            schraffur = new ALKIS_Schraffur("H_RP3413", "Gras");
            schraffur.Darstellungsprioritaet = 130;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 50;
            ES = schraffur.AddHatchPatternDefinitionLine(0, 0, 0, 0, 7, 0, -2);
            ES.AddDashLength(0);
            ES.AddDashLength(-12);
            ES = schraffur.AddHatchPatternDefinitionLine(0, 7, 3.5, 0, 7, 0, -2);
            ES.AddDashLength(0);
            ES.AddDashLength(-12);
            Add(schraffur);
            #endregion

            #region H_3421_1100
            // Like the grass pattern, but the gaps are 1.6 and 12.4, which still gives a period of
            // 14. The lines holding only a -14 entry sit at (0.8, 1.38) and at (7.8, 4.88), which
            // is the same (7, 3.5) shift used between the dotted families.
            schraffur = new ALKIS_Schraffur("H_3421_1100", "Garten");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 50;
            ES = schraffur.AddHatchPatternDefinitionLine(0, 0, 0, 0, 7, 0, -1.6);
            ES.AddDashLength(0);
            ES.AddDashLength(-12.4);
            ES = schraffur.AddHatchPatternDefinitionLine(0, 0.8, 1.38, 0, 7, 0, -14);
            ES = schraffur.AddHatchPatternDefinitionLine(0, 7, 3.5, 0, 7, 0, -1.6);
            ES.AddDashLength(0);
            ES.AddDashLength(-12.4);
            ES = schraffur.AddHatchPatternDefinitionLine(0, 7.8, 4.88, 0, 7, 0, -14);
            Add(schraffur);
            schraffur.Name = "H_3421_1101";
            Add(schraffur);
            #endregion

            #region H_3442_1104
            // Two strokes of length 3.4 at plus and minus 61.38954033 degrees. The second starts
            // at y 2.98484495, which equals 3.4 times sin(61.38954033°), the height the rising
            // stroke reaches.
            schraffur = new ALKIS_Schraffur("H_3442_1104", "Hopfen");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 25;
            ES = schraffur.AddHatchPatternDefinitionLine(61.38954033, 0, 0, 24, 0, 3.4, -21.65992817);
            ES = schraffur.AddHatchPatternDefinitionLine(-61.38954033, 24, 2.98484495, 24, 0, 3.4, -21.65992817);
            Add(schraffur);
            #endregion

            #region H_3444_1104
            // The angles 118.61045967 and 241.38954033 are 180° minus and plus 61.38954033, so
            // those slanted strokes mirror or reverse the rising one. The 90° lines add vertical
            // strokes 1.5 and 0.68426966 long, the shorter ones at x ±0.22247191.
            schraffur = new ALKIS_Schraffur("H_3444_1104", "Spargel");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 25;
            ES = schraffur.AddHatchPatternDefinitionLine(90, 0, -1.5, 12, 22, 1.5, -42.5);
            ES = schraffur.AddHatchPatternDefinitionLine(61.38954033, 0, 0, 24, 0, 0.46459417, -24.595334);
            ES = schraffur.AddHatchPatternDefinitionLine(118.61045967, 0, 0, 24, 0, 0.46459417, -24.595334);
            ES = schraffur.AddHatchPatternDefinitionLine(90, 0.22247191, 0.40786517, 12, 22, 0.68426966, -43.31573034);
            ES = schraffur.AddHatchPatternDefinitionLine(90, -0.22247191, 0.40786517, 12, 22, 0.68426966, -43.31573034);
            ES = schraffur.AddHatchPatternDefinitionLine(241.38954033, 0, 1.5, 24, 0, 0.46459417, -24.595334);
            ES = schraffur.AddHatchPatternDefinitionLine(118.61045967, 0.22247191, 1.09213483, 24, 0, 0.46459417, -24.595334);
            Add(schraffur);
            #endregion

            #region H_3448_1104
            // A single vertical stroke: dash 3 plus gap 41 repeats every 44 along the line, which
            // is twice the offset of 22.
            schraffur = new ALKIS_Schraffur("H_3448_1104", "Weingarten");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 35;
            ES = schraffur.AddHatchPatternDefinitionLine(90, 0, 0, 12, 22, 3, -41);
            Add(schraffur);
            #endregion

            #region H_3458_1104
            // Nine short strokes placed around the origin build one symbol, which repeats on the
            // 12/22 offset grid. For the first line, dash 2.2165 plus gap 21.7835 gives a period
            // of 24. The offset of 12 along the line is half of that, so neighbouring rows are
            // staggered by half a symbol. The angle 317.48955292 is 360 minus 42.51044708, so
            // those strokes mirror each other about the horizontal.
            schraffur = new ALKIS_Schraffur("H_3458_1104", "Wald, Laubholz");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 35;
            ES = schraffur.AddHatchPatternDefinitionLine(0, -0.35825, -1.5, 12, 22, 2.2165, -21.7835);
            ES = schraffur.AddHatchPatternDefinitionLine(42.51044708, -1.7429945, 0.57661311, 12, 22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(317.48955292, -1.7429945, -0.57661311, 12, -22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(317.48955292, 0.09600184, 1.42956471, 12, -22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(42.51044708, 0.09600184, -1.42956471, 12, 22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(90, -1.7429945, -0.57661311, 12, 22, 1.15322622, -42.84677378);
            ES = schraffur.AddHatchPatternDefinitionLine(90, 1.0264945, -0.57661311, 12, 22, 1.15322622, -42.84677378);
            ES = schraffur.AddHatchPatternDefinitionLine(0, -0.81250184, -1.42956471, 12, 22, 0.90850368, -23.09149632);
            ES = schraffur.AddHatchPatternDefinitionLine(0, -0.81250184, 1.42956471, 12, 22, 0.90850368, -23.09149632);
            Add(schraffur);
            // One set of pattern lines is registered under three names by renaming the same object
            // between Add calls.
            schraffur.Name = "H_3458_1101";
            Add(schraffur);
            schraffur.Name = "H_3458_1105";
            Add(schraffur);
            #endregion

            #region H_3460_1104
            // A base stroke 3.3 long, plus two strokes at 74.7448813° and 105.2551187°. These
            // angles sum to 180°, so the two strokes mirror each other. For example, 4.18064323
            // times cos(74.7448813°) is about 1.1, and times the sine is about 4.03. The stroke
            // from (0, 0) and the mirrored one from (2.2, 0) therefore meet at about (1.1, 4.03),
            // above the middle of the base stroke.
            schraffur = new ALKIS_Schraffur("H_3460_1104", "Wald, Nadelholz");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 35;
            ES = schraffur.AddHatchPatternDefinitionLine(0, 0, 0, 12, 22, 3.3, -20.7);
            ES = schraffur.AddHatchPatternDefinitionLine(74.7448813, 0, 0, 12, 22, 4.18064323, -87.03339078);
            ES = schraffur.AddHatchPatternDefinitionLine(105.2551187, 2.2, 0, -12, 22, 4.18064323, -87.03339078);
            Add(schraffur);
            schraffur.Name = "H_3460_1101";
            // Beschreibung is set to the same text the constructor received, so the renamed
            // entries carry that description.
            schraffur.Beschreibung = "Wald, Nadelholz";
            Add(schraffur);
            schraffur.Name = "H_3460_1105";
            schraffur.Beschreibung = "Wald, Nadelholz";
            Add(schraffur);
            #endregion

            #region H_3462_1104
            // Combines the three lines of the Nadelholz block unchanged with the nine lines of the
            // Laubholz block, moving each Laubholz origin by (dx, dy).
            schraffur = new ALKIS_Schraffur("H_3462_1104", "Wald, Laub- und Nadelholz");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 35;
            ES = schraffur.AddHatchPatternDefinitionLine(0, 0, 0, 12, 22, 3.3, -20.7);
            ES = schraffur.AddHatchPatternDefinitionLine(74.7448813, 0, 0, 12, 22, 4.18064323, -87.03339078);
            ES = schraffur.AddHatchPatternDefinitionLine(105.2551187, 2.2, 0, -12, 22, 4.18064323, -87.03339078);

            // These offsets place the Laubholz symbol beside the Nadelholz one within the same
            // repeat. For example, the horizontal Laubholz stroke now starts at (4.55825 -
            // 0.35825, 3.5 - 1.5) = (4.2, 2.0).
            double dx = 4.55825;
            double dy = 3.5;

            ES = schraffur.AddHatchPatternDefinitionLine(0, dx - 0.35825, dy - 1.5, 12, 22, 2.2165, -21.7835);
            ES = schraffur.AddHatchPatternDefinitionLine(42.51044708, dx - 1.7429945, dy + 0.57661311, 12, 22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(317.48955292, dx - 1.7429945, dy - 0.57661311, 12, -22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(317.48955292, dx + 0.09600184, dy + 1.42956471, 12, -22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(42.51044708, dx + 0.09600184, dy - 1.42956471, 12, 22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(90, dx - 1.7429945, dy - 0.57661311, 12, 22, 1.15322622, -42.84677378);
            ES = schraffur.AddHatchPatternDefinitionLine(90, dx + 1.0264945, dy - 0.57661311, 12, 22, 1.15322622, -42.84677378);
            ES = schraffur.AddHatchPatternDefinitionLine(0, dx - 0.81250184, dy - 1.42956471, 12, 22, 0.90850368, -23.09149632);
            ES = schraffur.AddHatchPatternDefinitionLine(0, dx - 0.81250184, dy + 1.42956471, 12, 22, 0.90850368, -23.09149632);
            Add(schraffur);
            schraffur.Name = "H_3462_1101";
            Add(schraffur);
            schraffur.Name = "H_3462_1105";
            Add(schraffur);
            #endregion

            #region H_3472_1104
            // A vertical stroke starts at y -0.795 and is 1.5 long, so it ends at 0.705. Two short
            // strokes at 20.13630343° and 159.86369657° start at x ±0.75840055; since the angles
            // sum to 180°, they are mirror images about the vertical axis.
            schraffur = new ALKIS_Schraffur("H_3472_1104", "Gehölz, Latschenkiefer");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 18;
            ES = schraffur.AddHatchPatternDefinitionLine(90, 0, -0.795, 12, 22, 1.5, -42.5);
            ES = schraffur.AddHatchPatternDefinitionLine(20.13630343, -0.75840055, -0.2780802, 24, 0, 0.80777472, -63.09840651);
            ES = schraffur.AddHatchPatternDefinitionLine(159.86369657, 0.75840055, -0.2780802, 24, 0, 0.80777472, -63.09840651);
            Add(schraffur);
            schraffur.Name = "H_3472_1105";
            schraffur.Beschreibung = "Gehölz, Latschenkiefer";
            Add(schraffur);
            #endregion

            #region H_3470_1103
            // Reuses the two slanted Nadelholz strokes without their base stroke, together with
            // seven of the nine Laubholz lines. The 2.2165-long horizontal stroke and the lower of
            // the two 0.90850368 strokes are not added.
            schraffur = new ALKIS_Schraffur("H_3470_1103", "Gehölz");
            schraffur.Darstellungsprioritaet = 131;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeGrün_100_0_100_50;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Rund;
            schraffur.Linienelement.Linienscheitel = ALKIS_Linienscheitel.Rund;
            schraffur.Linienelement.Strichstärke = 35;
            ES = schraffur.AddHatchPatternDefinitionLine(74.7448813, 0, 0, 12, 22, 4.18064323, -87.03339078);
            ES = schraffur.AddHatchPatternDefinitionLine(105.2551187, 2.2, 0, -12, 22, 4.18064323, -87.03339078);

            // The same dx and dy variables are reassigned here, moving the Laubholz lines to the
            // left of the slanted pair. For example, the first one now starts at (-2 - 1.7429945,
            // 0.2 + 0.57661311) = (-3.7429945, 0.77661311).
            dx = -2d;
            dy = 0.2;
            ES = schraffur.AddHatchPatternDefinitionLine(42.51044708, dx - 1.7429945, dy + 0.57661311, 12, 22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(317.48955292, dx - 1.7429945, dy - 0.57661311, 12, -22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(317.48955292, dx + 0.09600184, dy + 1.42956471, 12, -22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(42.51044708, dx + 0.09600184, dy - 1.42956471, 12, 22, 1.26227691, -63.85300547);
            ES = schraffur.AddHatchPatternDefinitionLine(90, dx - 1.7429945, dy - 0.57661311, 12, 22, 1.15322622, -42.84677378);
            ES = schraffur.AddHatchPatternDefinitionLine(90, dx + 1.0264945, dy - 0.57661311, 12, 22, 1.15322622, -42.84677378);
            ES = schraffur.AddHatchPatternDefinitionLine(0, dx - 0.81250184, dy + 1.42956471, 12, 22, 0.90850368, -23.09149632);
            Add(schraffur);
            schraffur.Name = "H_3470_1101";
            Add(schraffur);
            schraffur.Name = "H_3470_1105";
            Add(schraffur);
            #endregion

            #region H_3478_1104
            // Styled differently from the green patterns: blue colour, cut-off line ends, no join
            // setting and priority 270. Two horizontal dash lines (6 drawn, 18 gap, period 24,
            // offset 12 along the line, which is half a period) lie 0.8 apart at y 0.4 and -0.4.
            // The lower one starts 2 units further left.
            schraffur = new ALKIS_Schraffur("H_3478_1104", "Sumpf, nass");
            schraffur.Darstellungsprioritaet = 270;
            schraffur.Linienelement.Linienfarbe = ALKIS_FarbNamen.LinienfarbeBlau_100_0_0_20;
            schraffur.Linienelement.Linienabschluss = ALKIS_Linienabschluss.Abgeschnitten;
            schraffur.Linienelement.Strichstärke = 25;
            ES = schraffur.AddHatchPatternDefinitionLine(0, -2, 0.4, 12, 22, 6, -18);
            ES = schraffur.AddHatchPatternDefinitionLine(0, -4, -0.4, 12, 22, 6, -18);
            Add(schraffur);
            // The renamed object is added again, so both names share the two dash lines defined
            // above.
            schraffur.Name = "H_3478_1105";
            Add(schraffur);
            #endregion
        }
        #endregion
    }
}
