/*
 * Parses one fixed-column control-point line in an extended layout. The base class reads
 * identifier, number, coordinates, error and height; this class then adds three single-digit
 * flags, a trailing comment and an object type. Their positions come from the
 * ErweitertesPunktFormat passed in, so the format must describe the same layout as the line. The
 * constructor can raise the Folgezeile flag, which the nested NUnit fixture clears before each
 * test. The fixture checks sample lines both with and without the flag group.
 */
using System;
using NUnit.Framework;

namespace PelroTro.GCRFileFormats;

public sealed class ErweiterteFestpunktZeile : FestpunktZeile
{
    /// <summary>
    /// First flag digit. It stays 0 when the format has no flag group or the character there is not
    /// a digit.
    /// </summary>
    public int Auffelderung;

    /// <summary>
    /// Second flag digit, read from the column the format recorded between the other two flags.
    /// </summary>
    public int BeweglAnschluss;

    /// <summary>
    /// Third flag digit; the comment starts right after it.
    /// </summary>
    public int Nachweis;

    public ErweiterteFestpunktZeile(string eingabezeile, ErweitertesPunktFormat format, KAFKASteuerdatei owner)
        : base(eingabezeile, format, owner)
    {
        // Positions come from the format; without the flag group they stay 0 and the flags are
        // left unset.
        string s = eingabezeile.Substring(format.Auffelderung, 1);
        // A position of 0 means the format had no flag group, so the character read above is
        // ignored. A blank or non-digit at a real position makes TryParse yield 0.
        if (format.Auffelderung > 0)
            int.TryParse(s, out Auffelderung);

        s = eingabezeile.Substring(format.BeweglAnschluss, 1);
        if (format.BeweglAnschluss > 0)
            int.TryParse(s, out BeweglAnschluss);

        s = eingabezeile.Substring(format.Nachweis, 1);
        if (format.Nachweis > 0)
            int.TryParse(s, out Nachweis);

        // The comment runs from Kommentar_Von to the end of the line. TrimEnd with an empty array
        // strips trailing whitespace, so lines padded with PadRight(80) end without blanks.
        Kommentar = eingabezeile.Substring(format.Kommentar_Von).TrimEnd(Array.Empty<char>());
        // Only comments of at least 14 characters carry an object type, taken as the five
        // characters at indices 9 to 13. In T160 these read 11003.
        if (Kommentar.Length > 13)
            ObjektArt = Kommentar.Substring(9, 5);

        // This constructor only raises Folgezeile, never clears it. A line whose Hoch exceeds
        // 99999.999 sets it, and once set it stays set.
        if (Folgezeile || !(Hoch > 99999.999))
        {
        }
        else
        {
            Folgezeile = true;
        }
    }

    public string ObjektArt { get; set; }

    [TestFixture]
    public class ErweiterteFestpunktZeileTests
    {
        protected ErweiterteFestpunktZeile Festpunkt;
        private KAFKASteuerdatei SteuerDatei;

        public ErweiterteFestpunktZeileTests()
        {
            SteuerDatei = new KAFKASteuerdatei();
        }

        [SetUp]
        public void Init()
        {
            // Folgezeile is reached here without an instance, so the flag is shared. Clearing it
            // keeps a value raised in an earlier test from affecting this one.
            Folgezeile = false;
            // The sample has the flag digits 1, 2 and 3 after the height, which T080 to T100
            // check.
            Festpunkt = new ErweiterteFestpunktZeile(
                "2        1   10  2505025.090  5627082.380  .030  234.123  1 2 3 STADT-AACHEN",
                new ErweitertesPunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,3(1X,I1),A)"), SteuerDatei);
        }

        [Test]
        public void T010_Kennung_2()
        {
            Assert.AreEqual(2, Festpunkt.Kennung);
        }

        [Test]
        public void T020_PKZ_10()
        {
            Assert.AreEqual("   10", Festpunkt.PKZ);
        }

        [Test]
        public void T030_PKZ_UTM()
        {
            Festpunkt = new ErweiterteFestpunktZeile(
                "223125664000200  2505025.090  5627082.380  .030  234.123  STADT-AACHEN",
                new ErweitertesPunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)"), SteuerDatei);
            // The test expects the 15-character number to come back with a leading 3 in place of
            // the 2 on the line.
            Assert.AreEqual("323125664000200", Festpunkt.PKZ);
        }

        [Test]
        public void T040_Rechts_2505025_090()
        {
            Assert.AreEqual("2505025,090", Festpunkt.Rechts.ToString("F3"));

            FestpunktZeile f = new ErweiterteFestpunktZeile(
                "2        1   20    05092.75     27036.04   .03".PadRight(80),
                new ErweitertesPunktFormat("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)"), SteuerDatei);
            // A short coordinate such as 05092.75 is expected to come back completed as
            // 2505092.75.
            Assert.AreEqual(2505092.75, f.Rechts);
        }

        [Test]
        public void T050_Hoch_5627082_380()
        {
            Assert.AreEqual(5627082.38, Festpunkt.Hoch);
        }

        [Test]
        public void T060_MittlPunktFehler_0_030()
        {
            Assert.AreEqual(0.03, Festpunkt.MittlererPunktFehler);
        }

        [Test]
        public void T070_Höhe_234_123()
        {
            Assert.AreEqual(234.123, Festpunkt.Höhe);
        }

        [Test]
        public void T080_Auffelderung_1()
        {
            Assert.AreEqual(1, Festpunkt.Auffelderung);
        }

        [Test]
        public void T090_BeweglAnschluss_2()
        {
            Assert.AreEqual(2, Festpunkt.BeweglAnschluss);
        }

        [Test]
        public void T100_Nachweis_3()
        {
            Assert.AreEqual(3, Festpunkt.Nachweis);
        }

        [Test]
        public void T110_Komment_STADTAACHEN()
        {
            // The leading blank is expected: the comment starts right after the Nachweis digit, at
            // the blank before STADT-AACHEN.
            Assert.AreEqual(" STADT-AACHEN", Festpunkt.Kommentar.TrimEnd(Array.Empty<char>()));
        }

        [Test]
        public void T120_Zeile2_Rechts_70564()
        {
            ResetVorgaben();
            // This layout has a 14-character text field and four-decimal coordinates. Its flags 5,
            // 4 and 6 are followed directly by the comment Hallo.
            ErweiterteFestpunktZeile z2 = new(
                "0              4    70564.7810     0693.9220 0.0200   23.0    5 4 6Hallo".PadRight(80),
                new ErweitertesPunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)"), SteuerDatei);

            Assert.AreEqual(70564.7810m, z2.Rechts);
            Assert.AreEqual(693.9220m, z2.Hoch);
            Assert.AreEqual(0.0200m, z2.MittlererPunktFehler);
            Assert.AreEqual(23.000m, z2.Höhe);
        }

        [Test]
        public void T130_Zeile2_Auffelderung()
        {
            ResetVorgaben();
            ErweiterteFestpunktZeile z2 = new(
                "0              4    70564.7810     0693.9220 0.0200   23.0    5 4 6Hallo".PadRight(80),
                new ErweitertesPunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)"), SteuerDatei);

            Assert.AreEqual(5, z2.Auffelderung);
        }

        [Test]
        public void T140_Zeile2_Nachweis_6()
        {
            ResetVorgaben();
            ErweiterteFestpunktZeile z2 = new(
                "0              4    70564.7810     0693.9220 0.0200   23.0    5 4 6Hallo".PadRight(80),
                new ErweitertesPunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)"), SteuerDatei);

            Assert.AreEqual(6, z2.Nachweis);
        }

        [Test]
        public void T150_Zeile2_Komment_Hallo()
        {
            ResetVorgaben();
            ErweiterteFestpunktZeile z2 = new(
                "0              4    70564.7810     0693.9220 0.0200   23.0    5 4 6Hallo".PadRight(80),
                new ErweitertesPunktFormat("(I1,1X,A14,2F14.4,F7.4,F10.4,3(1X,I1),A)"), SteuerDatei);

            Assert.AreEqual("Hallo", z2.Kommentar.TrimEnd(Array.Empty<char>()));
        }

        [Test]
        public void T160_Zeile2_Komment_ObkektArt()
        {
            ResetVorgaben();
            // This format has no flag group, so the comment starts where the base layout ends.
            ErweiterteFestpunktZeile z2 = new(
                "123561263000925  2312801.008  5663843.579 0.150    0.0000         11003",
                new ErweitertesPunktFormat("(I1,A14,2F13.3,F6.3,F10.4,A)"), SteuerDatei);

            Assert.AreEqual("11003", z2.ObjektArt);
        }
    }
}
