/*
 * Integration tests read one complete control file through KAFKASteuerdatei and check what the
 * parse produced. They cover comment detection, header lines, approximate and fixed-point
 * coordinates, measurement records, layout strings and the end-of-file state, plus the point-id
 * helpers of GCR60Util. Before every test, SetUp opens a stream on one fixed file path and builds
 * the parser from it. TearDown disposes the parser and then the stream. All expectations describe
 * that single file, so the tests fail when it is missing or its content changes.
 */
using System;
using System.IO;
using PelroTro.GCRFileFormats;
using GCR60;
using NUnit.Framework;

namespace KafkaTests
{
    [TestFixture]
    public class KAFKASteuerdateiTests
    {
        protected string TestFileName;
        protected Stream Stream;
        protected KAFKASteuerdatei Steuerdatei;

        public KAFKASteuerdateiTests()
        {
            // This is an absolute path on a local drive, so every test that runs SetUp needs the
            // file to exist there.
            TestFileName = @"D:\Dokumentation\GeoCAD-R\GCR Ausgleichung\KAFKA\KAFKAB.DAT";
        }

        [SetUp]
        public void Init()
        {
            // The stream is opened separately and handed to the constructor, which leaves the test
            // responsible for closing it in TearDown.
            Stream = KAFKASteuerdatei.GetStreamFromFileName(TestFileName);
            Steuerdatei = new KAFKASteuerdatei(Stream);
        }

        [TearDown]
        public void Down()
        {
            // The parser is released before the stream it reads from. The null check skips the
            // stream when none was assigned.
            Steuerdatei.Dispose();
            if (Stream != null)
                Stream.Dispose();
        }

        /// <summary>
        /// The expected name keeps the folder and base name and swaps the .DAT extension for .GPS.
        /// It needs no open file, since only the name is passed.
        /// </summary>
        [Test]
        public void A000_GPSFileName()
        {
            // ARRANGE
            Assert.That(KAFKASteuerdatei.GetGPSFileName(TestFileName), Is.EqualTo(@"D:\Dokumentation\GeoCAD-R\GCR Ausgleichung\KAFKA\KAFKAB.GPS"));
        }

        [Test]
        public void T000_Init_Test()
        {
            // ARRANGE
            // ACT
            Init();
            // ASSERT
            Assert.AreEqual("1", "1");
        }

        #region BasisObjektProperties Tests
        [Test]
        public void T001_Stream_Test()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Stream.CanRead);
        }

        /// <summary>
        /// The parser is expected to expose a readable Stream after construction.
        /// </summary>
        [Test]
        public void T002_Construction_Test()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.Stream.CanRead);
        }
        #endregion

        #region Kommentar
        /// <summary>
        /// Lines are checked as 80-character records. The type-level _isKommentarZeile and the
        /// instance isKommentarZeile both expect a leading C, upper or lower case, to mark a
        /// comment, whatever character follows it. A line starting with 1 is data.
        /// </summary>
        [Test]
        public void T010_Kommentar__IsKommentar_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, KAFKASteuerdatei._isKommentarZeile("C ".PadRight(80)));
        }

        [Test]
        public void T011_Kommentar_isKommentar_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.isKommentarZeile("c ".PadRight(80)));
        }

        [Test]
        public void T012_Kommentar_isKommentar_False2()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.isKommentarZeile("C§".PadRight(80)));
        }

        [Test]
        public void T013_Kommentar_isKommentar_FALSE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(false, Steuerdatei.isKommentarZeile("1 ".PadRight(80)));
        }
        #endregion

        #region Kopfdaten
        /// <summary>
        /// KopfZeile holds the title line, expected without trailing padding.
        /// </summary>
        [Test]
        public void T020_KopfZeile_Test()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("Hybride Lageaufnahme, dynamischer Netzausgleich", Steuerdatei.KopfZeile);
        }

        [Test]
        public void T021_Kopfdaten1_NotNULL()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.Kopfdaten1 != null);
        }

        /// <summary>
        /// GKReduktion is read as text, so the expectation is the string "1", not a number.
        /// </summary>
        [Test]
        public void T022_Kopfdaten1_GKReduktion_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("1", Steuerdatei.Kopfdaten1.GKReduktion);
        }

        [Test]
        public void T030_Kopfdaten2_NotNULL()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.Kopfdaten2 != null);
        }
        #endregion

        #region Koordinaten
        /// <summary>
        /// These flags record that both the approximate-coordinate section and its end marker were
        /// seen while the file was read.
        /// </summary>
        [Test]
        public void T040_Kooordinaten_WarNäherungen_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.WarNäherungen);
        }

        /// <summary>
        /// The approximate coordinates use the same layout string that KoordinatenFormat reports
        /// below and that FestpunktZeileTests parses with.
        /// </summary>
        [Test]
        public void T041_Kooordinaten_NäherungenFormatString____()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)", Steuerdatei.NäherungFormat);
        }

        [Test]
        public void T042_Kooordinaten_WarEndeNäherungen_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.WarEndeNäherungen);
        }
        #endregion

        #region Festpunkte
        [Test]
        public void T050_FestpunktFormat()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("(I1,2I4,I1,F5.0,2F13.3,F6.3,F10.4,A)", Steuerdatei.KoordinatenFormat.FormatString);
        }

        /// <summary>
        /// Values[0] and Values[1] are the first two entries of the Festpunkte collection. Kennung
        /// compares as the integer 2 here.
        /// </summary>
        [Test]
        public void T051_FestpunktZeile1_Kennung_2()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(2, Steuerdatei.Festpunkte.Values[0].Kennung);
        }

        /// <summary>
        /// PKZ keeps the raw five-character F5.0 field, leading spaces included.
        /// </summary>
        [Test]
        public void T052_FestpunktZeile2_PKZ_10()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("   20", Steuerdatei.Festpunkte.Values[1].PKZ);
        }
        #endregion

        #region Messwerte
        [Test]
        public void T060_Messwerte_WarMesswerte_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.WarMesswerte);
        }

        /// <summary>
        /// Layout: I1 Kennung, then twice a group of one skipped column, two I4, an I1 and an F5.0
        /// point id (15 columns each). Two F11.5 observations and four F6.3 values follow.
        /// </summary>
        [Test]
        public void T061_Messwerte_MesswerteFormatString____()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)", Steuerdatei.MesswerteFormat);
        }

        [Test]
        public void T062_Messwerte_WarEndeMesswerte_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.WarEndeMesswerte);
        }

        [Test]
        public void T063_MesswertFormat()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("(I1,2(1X,2I4,I1,F5.0),2F11.5,4F6.3)", Steuerdatei.MeßwertFormat.FormatString);
        }

        /// <summary>
        /// Kennung of a measurement record is kept as text, unlike the integer Kennung of a fixed
        /// point.
        /// </summary>
        [Test]
        public void T064_MesswerteZeile1_Kennung_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("1", Steuerdatei.Messwerte[0].Kennung);
        }

        [Test]
        public void T065_MesswerteZeile2_Kennung_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("0", Steuerdatei.Messwerte[1].Kennung);
        }

        /// <summary>
        /// Messwerte[40] is the 41st stored measurement record. Its two ids come from the two F5.0
        /// fields and keep their leading spaces.
        /// </summary>
        [Test]
        public void T066_MesswerteZeile41_Kennung_0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("3", Steuerdatei.Messwerte[40].Kennung);
        }

        [Test]
        public void T067_MesswerteZeile41_PKZ1_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("    1", Steuerdatei.Messwerte[40].PKZ1);
        }

        [Test]
        public void T068_MesswerteZeile41_PKZ2_1()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("   30", Steuerdatei.Messwerte[40].PKZ2);
        }

        #endregion

        #region Digitalisierung
        /// <summary>
        /// Digitised points use their own layout: I1, one skipped column, 15 id columns, 15 more
        /// skipped columns, then two F13.5 and two F6.3 values.
        /// </summary>
        [Test]
        public void T080_Digitalisierung_DigitalisierungFormatString____()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("(I1,1X,2I4,I1,F5.0,15X,2F13.5,2F6.3)", Steuerdatei.GemessenepunkteFormat);
        }
        #endregion

        #region Reguläres Ende
        /// <summary>
        /// EndeDerDatei is expected to be set once reading reached the regular end of the file.
        /// </summary>
        [Test]
        public void T090_ReguläresEnde_EndeDerDatei_TRUE()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual(true, Steuerdatei.EndeDerDatei);
        }
        /// <summary>
        /// Input holds the last line read, which is expected to be blank after the final record.
        /// </summary>
        [Test]
        public void T091_ReguläresEnde_LetzteZeile____()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.AreEqual("", Steuerdatei.Input.Trim());
        }
        #endregion

        #region JustierePKZ
        /// <summary>
        /// JustierePKZ is expected to strip leading zeros, so "0002" becomes "2", and to drop the
        /// leading 3 of "3A02".
        /// </summary>
        [Test]
        public void T100_JustierePKZ_Elim0()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(GCR60Util.JustierePKZ("0002"), Is.EqualTo("2"));
        }

        [Test]
        public void T101_JustierePKZ_ElimA()
        {
            // ARRANGE
            // ACT
            // ASSERT
            Assert.That(GCR60Util.JustierePKZ("3A02"), Is.EqualTo("A02"));
        }

        [Test]
        public void T102_JustierePKZ_Elim0_RH()
        {
            Assert.That(GCR60Util.JustierePKZ("0002"), Is.EqualTo("2"));
        }

        /// <summary>
        /// With RH, JustierePKZ2GCR pads to 15 characters: a leading 3, then zeros up to the id.
        /// "0002" thus becomes 3, thirteen zeros and 2.
        /// </summary>
        [Test]
        public void T102_JustierePKZ2GCR_Elim0_RH()
        {
            Assert.That(GCR60Util.JustierePKZ2GCR("0002", 2312654.259, 5664321.002, GCRPKZMischen.RH), Is.EqualTo("300000000000002"));
        }

        [Test]
        public void T103_JustierePKZ_ElimA_RH()
        {
            Assert.That(GCR60Util.JustierePKZ("3A02"), Is.EqualTo("A02"));
        }

        /// <summary>
        /// The leading 3 of "3A02" is dropped before padding, giving 3, eleven zeros and A02.
        /// </summary>
        [Test]
        public void T103_JustierePKZGCR_ElimA_RH()
        {
            Assert.That(GCR60Util.JustierePKZ2GCR("3A02", 2312654.259, 5664321.002, GCRPKZMischen.RH), Is.EqualTo("300000000000A02"));
        }

        /// <summary>
        /// A 14-digit id, the same id already written with 15 digits, and a differently ordered
        /// 14-digit id all lead, for these coordinates, to the single 15-character id
        /// 323561264000200. Only the trailing 000200 is shared unchanged by every input.
        /// </summary>
        [Test]
        public void T104_JustierePKZ_NumBezOK_RH()
        {
            Assert.That(GCR60Util.JustierePKZ2GCR("23125664000200", 2312654.259, 5664321.002, GCRPKZMischen.RH), Is.EqualTo("323561264000200"));
        }

        [Test]
        public void T105_JustierePKZ_NumBez3OK_RH()
        {
            Assert.That(GCR60Util.JustierePKZ2GCR("323125664000200", 2312654.259, 5664321.002, GCRPKZMischen.RH), Is.EqualTo("323561264000200"));
        }

        [Test]
        public void T106_JustierePKZ_NumBezNotOK_RH()
        {
            Assert.That(GCR60Util.JustierePKZ2GCR("23561264000200", 2312654.259, 5664321.002, GCRPKZMischen.RH), Is.EqualTo("323561264000200"));
        }

        [Test]
        public void T107_JustierePKZ_NumBez3NotOK_RH()
        {
            Assert.That(GCR60Util.JustierePKZ2GCR("23561264000200", 2312654.259, 5664321.002, GCRPKZMischen.RH), Is.EqualTo("323561264000200"));
        }
        #endregion
    }
}
