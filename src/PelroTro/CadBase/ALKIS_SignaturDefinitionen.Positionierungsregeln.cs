/*
 * Fills the signature definitions with a fixed table of positioning rules, built only from literal
 * values. ErzeugePositionierungsregeln runs the area step, then the line step, and each step
 * builds rule objects one after another and hands each to Add. Area rules take an id, a placement
 * subtype and an arrangement of three or four numbers. Line rules take an id, a string of
 * comma-separated codes, an arrangement of three or four numbers and, for some rules, a trailing
 * true. The local variable in each method is only a cursor: it is reassigned to a new instance
 * right after each Add, so an earlier rule is never changed through it.
 */
using PelroTro.CadBase;
using PelroTro.FenteNor;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Zusatzdefinitions für ADV-ALKIS-Signaturen
    /// </summary>
    public sealed partial class ALKIS_SignaturDefinitionen : FM_AA_XmlBase, IALKIS_SignaturDefinitionen
    {
        /// <summary>
        /// Registers every area rule before any line rule, so whatever Add keeps in order sees the
        /// area ids first.
        /// </summary>
        private void ErzeugePositionierungsregeln()
        {
            // Area rules come first. Moving this call after the line step only changes the order
            // in which Add receives the objects.
            ErzeugeFlächenPositionierungsregeln();
            ErzeugeLinienPositionierungsregeln();
        }
        /// <summary>
        /// Most ids from 1100 to 1111 form pairs that share the first three arrangement numbers. In
        /// each pair, the even id is regelmäßig with 0 as the fourth value, and the odd id is
        /// zufällig with 20. For example, 1102 and 1103 both use 1800, 1000, 900 and differ only in
        /// subtype and in 0 versus 20.
        /// </summary>
        private void ErzeugeFlächenPositionierungsregeln()
        {
            // Only 1100 uses the three-argument arrangement. Its missing fourth value comes from
            // that constructor overload, not from a literal here, so it cannot be assumed equal to
            // the explicit 0 used by the other regular rules.
            ALKIS_Flächenpositionierung alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1100", 
                ALKIS_PositionierungUntertyp.regelmäßig, 
                new ALKIS_FlächenPositionierungAnordnung(700, 350, 350));
            Add(alKIS_Flächenpositionierung);
            // 1101 repeats 700, 350, 350 from 1100 and adds 20 as the fourth value, as every
            // zufällig rule in this method does.
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1101",
                ALKIS_PositionierungUntertyp.zufällig,
                new ALKIS_FlächenPositionierungAnordnung(700, 350, 350, 20));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1102",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(1800, 1000, 900, 0));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1103",
                ALKIS_PositionierungUntertyp.zufällig,
                new ALKIS_FlächenPositionierungAnordnung(1800, 1000, 900, 20));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1104",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(2400, 2200, 1200, 0));
            Add(alKIS_Flächenpositionierung);
            // 1105 pairs with 1104 by the pattern above: same 2400, 2200, 1200, with subtype
            // zufällig and a fourth value of 20.
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1105",
                ALKIS_PositionierungUntertyp.zufällig,
                new ALKIS_FlächenPositionierungAnordnung(2400, 2200, 1200, 20));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1106",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(1000, 300, 500, 0));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1107",
                ALKIS_PositionierungUntertyp.zufällig,
                new ALKIS_FlächenPositionierungAnordnung(1000, 300, 500, 20));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1108",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(800, 700, 400, 0));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1109",
                ALKIS_PositionierungUntertyp.zufällig,
                new ALKIS_FlächenPositionierungAnordnung(800, 700, 400, 20));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1110",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(700, 600, 350, 0));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1111",
                ALKIS_PositionierungUntertyp.zufällig,
                new ALKIS_FlächenPositionierungAnordnung(700, 600, 350, 20));
            Add(alKIS_Flächenpositionierung);
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1112",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(300, 150, 150, 0));
            Add(alKIS_Flächenpositionierung);
            // 1113 uses exactly the same arrangement as 1112, so the subtype Einzeln is the only
            // thing that separates the two rules.
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "1113",
                ALKIS_PositionierungUntertyp.Einzeln,
                new ALKIS_FlächenPositionierungAnordnung(300, 150, 150, 0));
            Add(alKIS_Flächenpositionierung);
            // This id has a letter prefix unlike the purely numeric area ids, and its third
            // arrangement value is 0 where all others above are non-zero.
            alKIS_Flächenpositionierung = new ALKIS_Flächenpositionierung(
                "SN9101",
                ALKIS_PositionierungUntertyp.regelmäßig,
                new ALKIS_FlächenPositionierungAnordnung(150, 150, 0, 0));
            Add(alKIS_Flächenpositionierung);
        }
        /// <summary>
        /// Line rules use a string of codes instead of a subtype. The same code can appear in many
        /// rules, for example 3601, 3632 and 3488, so the rule id, not the code, is what tells the
        /// entries apart. Every id passed to Add in this method is distinct.
        /// </summary>
        private void ErzeugeLinienPositionierungsregeln()
        {
            // Three-number arrangement with no trailing flag. Rules written this way get the flag
            // value from the constructor's default overload.
            ALKIS_Linienpositionierung alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2001", "3579", new ALKIS_LinienPositionierungAnordnung(3000, 3000, 0));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2002", "3585", new ALKIS_LinienPositionierungAnordnung(1500, 1500, 0));
            Add(alKIS_Linienpositionierung);
            // The trailing true appears only on some rules. Changing it or leaving it out switches
            // to the constructor's other behaviour for that rule alone.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2003", "3636", new ALKIS_LinienPositionierungAnordnung(1250, 1250, 0), true);
            Add(alKIS_Linienpositionierung);
            // One rule can name several codes in a single string, here six separated by comma and
            // space.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2004", "3642, 3643, 3645, 3646, 3647, 3648", new ALKIS_LinienPositionierungAnordnung(1600, 1600, 0), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2005", "3644, 3649", new ALKIS_LinienPositionierungAnordnung(2000, 2000, 0), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2006", "3674", new ALKIS_LinienPositionierungAnordnung(800, 800, 0), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2007", "3650", new ALKIS_LinienPositionierungAnordnung(100, 200, 0), true);
            Add(alKIS_Linienpositionierung);
            // 2008 to 2011 share code 3601 and the values 300, 600 and vary only the third value:
            // 0, then 110, then -110. 2011 takes both signs as a third and fourth value, so it
            // combines 2009 and 2010 in one rule.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2008", "3601", new ALKIS_LinienPositionierungAnordnung(300, 600, 0));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2009", "3601", new ALKIS_LinienPositionierungAnordnung(300, 600, 110));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2010", "3601", new ALKIS_LinienPositionierungAnordnung(300, 600, -110));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2011", "3601", new ALKIS_LinienPositionierungAnordnung(300, 600, -110, 110));
            Add(alKIS_Linienpositionierung);
            // 2013 lists 3458 and 3460 together. 2113 and 2213 further down give each of these
            // codes its own rule, with 2000 as the second value instead of 1000.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2013", "3458, 3460", new ALKIS_LinienPositionierungAnordnung(186, 1000, 0));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2014", "3607", new ALKIS_LinienPositionierungAnordnung(154, 1000, 0));
            Add(alKIS_Linienpositionierung);
            // The second and third values equal each other here, 70 and 70, while the first is
            // 280. Most other rules instead repeat the first two values or use 0 as the third.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2015", "3651", new ALKIS_LinienPositionierungAnordnung(280, 70, 70), true);
            Add(alKIS_Linienpositionierung);
            // 2016 to 2018 for code 3632 follow the 0, +170, -170 pattern of 2019 to 2021. They
            // use 365 as the first value and carry the true flag, which the 3601 rules do not.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2016", "3632", new ALKIS_LinienPositionierungAnordnung(365, 600, 0), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2017", "3632", new ALKIS_LinienPositionierungAnordnung(365, 600, 170), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2018", "3632", new ALKIS_LinienPositionierungAnordnung(365, 600, -170), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2019", "3601", new ALKIS_LinienPositionierungAnordnung(290, 600, 0));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2020", "3601", new ALKIS_LinienPositionierungAnordnung(290, 600, 170));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2021", "3601", new ALKIS_LinienPositionierungAnordnung(290, 600, -170));
            Add(alKIS_Linienpositionierung);
            // 2022 and 2023 are a mirrored pair on 3488 with ±130 and the flag set. 2031 repeats
            // 130 and -130 in one four-value rule for 3488 and 3621 without the flag.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2022", "3488", new ALKIS_LinienPositionierungAnordnung(0, 0, 130), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2023", "3488", new ALKIS_LinienPositionierungAnordnung(0, 0, -130), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2024", "3601", new ALKIS_LinienPositionierungAnordnung(290, 600, 340));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2025", "3601", new ALKIS_LinienPositionierungAnordnung(290, 600, -340));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2026", "3634", new ALKIS_LinienPositionierungAnordnung(171, 800, 0));
            Add(alKIS_Linienpositionierung);
            // All arrangement values are zero, and only the flag and the four listed codes set
            // this rule apart.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2027", "3562, 3593, 3594, 3638", new ALKIS_LinienPositionierungAnordnung(0, 0, 0), true);
            Add(alKIS_Linienpositionierung);
            // 3488 appears again here with -160. 2029 gives the opposite sign for a shorter code
            // list, so the two rules are not exact mirrors.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2028", "3490, 3488, 3619, 3621", new ALKIS_LinienPositionierungAnordnung(0, 0, -160));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2029", "3488, 3621", new ALKIS_LinienPositionierungAnordnung(0, 0, 160));
            Add(alKIS_Linienpositionierung);
            // Only 2011, 2030 and 2031 use the four-value line arrangement. In 2030 the fourth
            // value is 60 and the third is 0.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2030", "3580", new ALKIS_LinienPositionierungAnordnung(1000, 1000, 0, 60), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2031", "3488, 3621", new ALKIS_LinienPositionierungAnordnung(0, 0, 130, -130));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2113", "3458", new ALKIS_LinienPositionierungAnordnung(186, 2000, 0));
            Add(alKIS_Linienpositionierung);
            // 2119 to 2125 extend the 3632 series. 590 is used with 0 and ±170 and ±340, and 365
            // is used with ±340, all with the flag set.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2119", "3632", new ALKIS_LinienPositionierungAnordnung(590, 600, 0), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2120", "3632", new ALKIS_LinienPositionierungAnordnung(590, 600, 170), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2121", "3632", new ALKIS_LinienPositionierungAnordnung(590, 600, -170), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2122", "3632", new ALKIS_LinienPositionierungAnordnung(365, 600, 340), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2123", "3632", new ALKIS_LinienPositionierungAnordnung(365, 600, -340), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2124", "3632", new ALKIS_LinienPositionierungAnordnung(590, 600, 340), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2125", "3632", new ALKIS_LinienPositionierungAnordnung(590, 600, -340), true);
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("2213", "3460", new ALKIS_LinienPositionierungAnordnung(1136, 2000, 0));
            Add(alKIS_Linienpositionierung);
            // 4002 to 4009 have 0 as both first and second value and differ only by the signed
            // third value: ±75, ±70, ±170, ±340. Their code strings have no space after the
            // commas, so any change to how these strings are split has to keep working with both
            // separator styles.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4002", "2510", new ALKIS_LinienPositionierungAnordnung(0, 0, -75));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4003", "2510", new ALKIS_LinienPositionierungAnordnung(0, 0, 75));
            Add(alKIS_Linienpositionierung);
            // 4004 and 4005 use opposite signs but different code lists: 2592 here and 2510 in
            // 4005, with 2593 and 2595 shared.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4004", "2592,2593,2595", new ALKIS_LinienPositionierungAnordnung(0, 0, 70));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4005", "2510,2593,2595", new ALKIS_LinienPositionierungAnordnung(0, 0, -70));
            Add(alKIS_Linienpositionierung);
            // 4006 to 4009 all target 2620. Each magnitude, 170 and 340, appears with both signs,
            // so this code has four rules.
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4006", "2620", new ALKIS_LinienPositionierungAnordnung(0, 0, -170));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4007", "2620", new ALKIS_LinienPositionierungAnordnung(0, 0, 170));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4008", "2620", new ALKIS_LinienPositionierungAnordnung(0, 0, -340));
            Add(alKIS_Linienpositionierung);
            alKIS_Linienpositionierung = new ALKIS_Linienpositionierung("4009", "2620", new ALKIS_LinienPositionierungAnordnung(0, 0, 340));
            Add(alKIS_Linienpositionierung);
        }
    }
}
