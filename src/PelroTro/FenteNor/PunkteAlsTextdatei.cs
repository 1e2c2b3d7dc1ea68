/*
 * Turns each point of an AX_Bestandsdatenauszug into one line of text in the StringBuilder SB.
 * PunkteAlsTextdatei writes ';'-separated fields with comma decimals, and PunkteAlsTextdateiLiPuLI
 * writes ','-separated fields with point decimals. Both override SchreibePunkt, which appends the
 * record for the current Punkt. The tests call StarteAusgabe and read the result. When a second
 * system is set, Punkt.SetzeCrs switches the position that AktuellerPunktort returns, so the order
 * of reads around that call decides which coordinates appear. A nested NUnit fixture builds test
 * stock with TestBestand and checks exact output strings for this writer and for the Brandenburg,
 * Gsi and LiPuLI writers.
 */
using System;
using System.Text;
using NUnit.Framework;

/// <summary>
/// Declares no members, and its static constructor has an empty body, so touching the class runs no
/// code.
/// </summary>
public static class StaticInit
{
    static StaticInit()
    {
    }
}

namespace PelroTro.FenteNor
{
    public class PunkteAlsTextdatei : PunkteAlsTextdateiBasis
    {
        /// <summary>
        /// Shared by SchreibePunkt and WriteZweitSystem. Each one overwrites it with the CRS name
        /// of the position it is using, then shortens it to the code written in the line.
        /// </summary>
        protected string crs;

        public PunkteAlsTextdatei(IAX_Bestandsdatenauszug bestand) : base(bestand)
        {
        }

        /// <summary>
        /// Appends id, Rechts, Hoch, Objektart, Abmarkung, GST, KST, herkunft and the CRS code,
        /// then the optional second-system part, extra data and a newline. The primary fields must
        /// be written before WriteZweitSystem calls SetzeCrs, which switches AktuellerPunktort to
        /// the second system.
        /// </summary>
        public override void SchreibePunkt(bool mitPrefix)
        {
            String tmp;
            // A punktkennung wins. Otherwise the id is used without its first character, so "X107"
            // gives "107", and an id of one character is kept whole.
            if (Punkt.punktkennung.HasValue)
            {
                tmp = Punkt.punktkennung.Text;
            }
            else
            {
                if (Punkt.id.Length > 1)
                {
                    tmp = Punkt.id.Substring(1);
                }
                else
                {
                    tmp = Punkt.id;
                }
            }
            // Makes a fixed 15-character column. "107" becomes 12 spaces plus "107", and a longer
            // id keeps only its first 15 characters.
            SB.Append(tmp.PadLeft(15).Substring(0, 15) + ";");

            // Captured now because the CRS code is written only after the coordinate and attribute
            // fields.
            crs = Punkt.AktuellerPunktort != null ? Punkt.AktuellerPunktort.crs : null;
            if (Punkt.AktuellerPunktort != null)
            {
                if (mitPrefix)
                {
                    // The Rechts text is zero-padded on the right to at least 10 characters and
                    // then gets the zone Prefix. The '.' becomes ',' so the decimal separator is
                    // never read as a field separator.
                    SB.Append(Prefix + Punkt.AktuellerPunktort.RechtsStringMitPunkt.PadRight(10, '0').Replace(".", ","));
                }
                else
                {
                    SB.Append(FMString.StrP(Punkt.AktuellerPunktort.Rechts, 12, 3).Replace(".", ","));
                }
                SB.Append(";");
                SB.Append(FMString.StrP(Punkt.AktuellerPunktort.Hoch, 11, 3).Replace(".", ","));
                SB.Append(";");
            }
            else
            {
                // Blank fields keep the column positions when the point has no current position.
                SB.Append("             ;");
                SB.Append("          ;");
            }
            SB.Append(Punkt.Objektart + ";");
            SB.Append(Punkt.Abmarkung + ";");
            if (Punkt.AktuellerPunktort != null)
            {
                SB.Append(Punkt.AktuellerPunktort.GST + ";");
                SB.Append(Punkt.AktuellerPunktort.KST + ";");
                if (Punkt.AktuellerPunktort.herkunft != null)
                {
                    SB.Append(Punkt.AktuellerPunktort.herkunft + ";");
                }
                else
                {
                    SB.Append("    ;");
                }
                // Reduces the CRS name to a short code: "ETRS89_UTM32" gives "89", and
                // "DE_DHDN_3GK2_NW177" gives its last three characters, "177". The code is written
                // without a trailing ';' because the second-system part begins with its own ';'.
                if (crs.StartsWith("ETRS"))
                {
                    crs = "89";
                }
                else
                {
                    crs = crs.Substring(crs.Length - 3);
                }
                SB.Append(crs);
            }
            else
            {
                // Only two blank fields are written here, so a line without a position has fewer
                // columns than one with a position.
                SB.Append("    ;");
                SB.Append("    ;");
            }
            if (MitZweitSystem)
            {
                WriteZweitSystem();
            }

            // The extra data comes after any second-system part. AppendLine ends the record with
            // Environment.NewLine, and the tests expect "\r\n".
            WriteZusatzAngaben();
            SB.AppendLine();
        }

        /// <summary>
        /// Appends the second-system part only when SetzeCrs accepts _ZweitSystem. Otherwise the
        /// line keeps just the primary fields, as TestAufnahme489_xxx shows. After a successful
        /// SetzeCrs, AktuellerPunktort returns the second-system coordinates, for example
        /// 2521107,900 instead of 310923,646.
        /// </summary>
        public override void WriteZweitSystem()
        {
            if (Punkt.SetzeCrs(_ZweitSystem))
            {
                SB.Append(";");
                // The default identifier is the punktkennung text. It is read here without the
                // HasValue check that SchreibePunkt makes.
                String test = Punkt.punktkennung.Text;

                if (Punkt.sonstigeEigenschaften != null)
                {
                    sonstigeEigenschaft se = new sonstigeEigenschaft();
                    // Every attribute is scanned, so a later NW_GKA or NW_PKZGK entry overrides an
                    // earlier one. The single sonstigeEigenschaft instance is reused only to parse
                    // each matching text.
                    foreach (IFM_NAS_StringAttribut attr in Punkt.sonstigeEigenschaften)
                    {
                        if (attr.Text.StartsWith("NW_GKA"))
                        {
                            se.Text = attr.Text;
                            test = se.NW_GKA;
                        }
                        if (attr.Text.StartsWith("NW_PKZGK"))
                        {
                            se.Text = attr.Text;
                            test = se.NW_PKZGK;
                        }
                    }
                }
                else
                {
                    // "D" is appended only when the attribute list is null. A list with no
                    // matching entry leaves the plain punktkennung.
                    test += "D";
                }
                // Unlike the primary id there is no truncation, so ids longer than 15 characters
                // widen the column. "25215660100107" (14 characters) gets one leading space.
                SB.Append(test.PadLeft(15) + ";");

                crs = Punkt.AktuellerPunktort.crs;
                // Both coordinates are always written with the zone Prefix and zero-padded to 10
                // and 11 characters, with ',' as the decimal separator.
                SB.Append(Prefix + Punkt.AktuellerPunktort.RechtsStringMitPunkt.PadRight(10, '0').Replace(".", ",") + ";");
                SB.Append(Punkt.AktuellerPunktort.HochStringMitPunkt.PadRight(11, '0').Replace(".", ",") + ";");
                // ETRS systems give "489". Otherwise an HIN starting with "NW_LST::" supplies the
                // code after its first 8 characters. An empty HIN falls back to the last three
                // characters of the CRS name. A non-empty HIN without that prefix leaves the full
                // CRS name.
                if (crs.StartsWith("ETRS"))
                {
                    crs = "489";
                }
                else
                {
                    if (!string.IsNullOrEmpty(Punkt.AktuellerPunktort.HIN))
                    {
                        if (Punkt.AktuellerPunktort.HIN.StartsWith("NW_LST::"))
                        {
                            crs = Punkt.AktuellerPunktort.HIN.Substring(8);
                        }
                    }
                    else
                    {
                        crs = crs.Substring(crs.Length - 3);
                    }

                }
                SB.Append(crs + ";");
                SB.Append(_ZweitSystem + ";");
                // GST closes the record part with no trailing ';'. In the 101 test it shows as
                // four blanks.
                SB.Append(Punkt.AktuellerPunktort.GST);
            }
        }

        /// <summary>
        /// Each test builds test stock, runs StarteAusgabe and compares the whole output string,
        /// including the "\r\n" line end.
        /// </summary>
        [TestFixture]
        public sealed class PunkteAlsTextdateiTests
        {
            IAX_Bestandsdatenauszug AX_Bestandsdatenauszug;

            /// <summary>
            /// Stores the stock in a field, so every test must call this before it constructs a
            /// writer.
            /// </summary>
            private void GetBestand(string Eingabe)
            {
                AX_Bestandsdatenauszug = TestBestand.ErzeugeBestandsdatenauszug(Eingabe);
            }

            /// <summary>
            /// Chains the TestBestand steps in the order Init, Kopf, points, Finish. Each step
            /// takes the growing input text and returns the extended text.
            /// </summary>
            private string GetEingabeAufnahmepunkt()
            {
                string Eingabe;

                Eingabe = TestBestand.InitBestand();
                Eingabe = TestBestand.ErzeugeKopf(Eingabe);
                Eingabe = TestBestand.AddAufnahmepunkt177_101_Std(Eingabe);
                Eingabe = TestBestand.FinishBestand(Eingabe);
                return Eingabe;
            }
            private string GetEingabeGebäude()
            {
                string Eingabe;

                Eingabe = TestBestand.InitBestand();
                Eingabe = TestBestand.ErzeugeKopf(Eingabe);
                Eingabe = TestBestand.AddBesGebpunktStd_101(Eingabe);
                Eingabe = TestBestand.FinishBestand(Eingabe);
                return Eingabe;
            }
            private string GetEingabeAufnahmeUndGebäudepunkt()
            {
                string Eingabe;

                Eingabe = TestBestand.InitBestand();
                Eingabe = TestBestand.ErzeugeKopf(Eingabe);
                Eingabe = TestBestand.AddAufnahmepunkt177_101_Std(Eingabe);
                Eingabe = TestBestand.AddBesGebpunktStd_101(Eingabe);
                Eingabe = TestBestand.FinishBestand(Eingabe);
                return Eingabe;
            }

            /// <summary>
            /// The zone prefix taken from a CRS name: UTM names give the two-digit zone, and 3GK
            /// names give the one-digit zone after a leading space, so the width stays 2.
            /// </summary>
            [Test]
            public void GetPrefixUTM32()
            {
                String Eingabe = "ETRS89_UTM32";
                Assert.That(GetPrefixRechts(Eingabe), Is.EqualTo("32"));
            }
            [Test]
            public void GetPrefixUTM33()
            {
                String Eingabe = "ETRS89_UTM33";
                Assert.That(GetPrefixRechts(Eingabe), Is.EqualTo("33"));
            }
            [Test]
            public void GetPrefix3GK2()
            {
                String Eingabe = "DE_DHDN_3GK2_BW100";
                Assert.That(GetPrefixRechts(Eingabe), Is.EqualTo(" 2"));
            }
            [Test]
            public void GetPrefix3GK3()
            {
                String Eingabe = "DE_DHDN_3GK3_BW100";
                Assert.That(GetPrefixRechts(Eingabe), Is.EqualTo(" 3"));
            }
            [Test]
            public void GetPrefix3GK4()
            {
                String Eingabe = "DE_DHDN_3GK4_BW100";
                Assert.That(GetPrefixRechts(Eingabe), Is.EqualTo(" 4"));
            }

            /// <summary>
            /// With no second system, the line ends with the CRS code "89" from the ETRS primary
            /// system.
            /// </summary>
            [Test]
            public void TestAufnahme489()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdatei(AX_Bestandsdatenauszug);
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo("323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89\r\n"));
            }
            /// <summary>
            /// With NW177, the second part adds the 3GK coordinates, the code "177", the system
            /// name and GST "2100".
            /// </summary>
            [Test]
            public void TestAufnahme489_177()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdatei(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW177";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89; 25215660100107; 2521107,900;5660584,570;177;DE_DHDN_3GK2_NW177;2100\r\n"));
            }
            /// <summary>
            /// With NW101, the coordinates differ from NW177 in the last decimals, the code becomes
            /// "201" and GST is blank.
            /// </summary>
            [Test]
            public void TestAufnahme489_101()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdatei(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW101";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89; 25215660100107; 2521107,930;5660584,580;201;DE_DHDN_3GK2_NW101;    \r\n"));
            }
            /// <summary>
            /// An unknown second system makes SetzeCrs fail, so the output equals the output
            /// without a second system.
            /// </summary>
            [Test]
            public void TestAufnahme489_xxx()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdatei(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NWxxx";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo("323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89\r\n"));
            }

            /// <summary>
            /// The Brandenburg writer adds further fields after the CRS code, including the raw NW_
            /// attribute texts.
            /// </summary>
            [Test]
            public void TestAufnahme489_BB()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextDateiBrandenburg(AX_Bestandsdatenauszug);
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "323105662000107;  310923,646;5662183,054;13001;1100;2000;1000;1010;89; ;    ;               ;                  ;NW_GKA::25215660100107;NW_SP::Stuetz- und Anschlusspunkt;NW_TEX::AP-KARTE VORHANDEN (02091998)S;\r\n"));
            }
            /// <summary>
            /// Here the second-system coordinates, status values and code take the place of the
            /// primary ones in the same columns.
            /// </summary>
            [Test]
            public void TestAufnahme489_177_BB()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextDateiBrandenburg(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW177";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "323105662000107; 2521107,900;5660584,570;13001;1100;2100;1000;1020;177; ;    ;               ;                  ;NW_GKA::25215660100107;NW_SP::Stuetz- und Anschlusspunkt;NW_TEX::AP-KARTE VORHANDEN (02091998)S;\r\n"));
            }
            [Test]
            public void TestAufnahme489_101_BB()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextDateiBrandenburg(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW101";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "323105662000107; 2521107,930;5660584,580;13001;1100;    ;3000;9998;101; ;    ;               ;                  ;NW_GKA::25215660100107;NW_SP::Stuetz- und Anschlusspunkt;NW_TEX::AP-KARTE VORHANDEN (02091998)S;\r\n"));
            }
            /// <summary>
            /// When the Brandenburg writer is given an unknown second system, it writes nothing for
            /// the point at all.
            /// </summary>
            [Test]
            public void TestAufnahme489_xxx_BB()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextDateiBrandenburg(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NWxxx";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(""));
            }

            /// <summary>
            /// The Gsi writer encodes the id and coordinates as fixed 16-digit words without
            /// decimal points. The second-system tests check only that the coordinate words change.
            /// </summary>
            [Test]
            public void TestAufnahme489_Gsi()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsGsi(AX_Bestandsdatenauszug);
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "*110000+0000000000000107 81..16+0000003109236460 82..16+0000056621830540 83..16+0000000000000000 \r\n"));
            }
            [Test]
            public void TestAufnahme489_177_Gsi()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsGsi(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW177";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "*110000+0000000000000107 81..16+0000005211079000 82..16+0000056605845700 83..16+0000000000000000 \r\n"));
            }
            [Test]
            public void TestAufnahme489_101_Gsi()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsGsi(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW101";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "*110000+0000000000000107 81..16+0000005211079300 82..16+0000056605845800 83..16+0000000000000000 \r\n"));
            }

            /// <summary>
            /// Without a second system, the LiPuLI primary Rechts is zero-padded to 12 characters:
            /// "310923.646" becomes "310923.64600".
            /// </summary>
            [Test]
            public void TestAufnahme489_LiPuli()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdateiLiPuLI(AX_Bestandsdatenauszug);
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "AP ,323105662000107,1100,    ,1010,2000,    ,1000,:310923.64600,5662183.054,\r\n"));
            }
            [Test]
            public void TestAufnahme489_177_LiPuli()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdateiLiPuLI(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW177";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "AP ,323105662000107,1100,    ,1020,2100,    ,1000,: 2521107.900,5660584.570,\r\n"));
            }
            [Test]
            public void TestAufnahme489_101_LiPuli()
            {
                GetBestand(GetEingabeAufnahmepunkt());
                IPunkteAlsTextdatei punkteAlsTextdatei = new PunkteAlsTextdateiLiPuLI(AX_Bestandsdatenauszug);
                punkteAlsTextdatei.ZweitSystem = "DE_DHDN_3GK2_NW101";
                StringBuilder sbAufgabe1 = punkteAlsTextdatei.StarteAusgabe();

                Assert.That(sbAufgabe1.ToString(),
                            Is.EqualTo(
                                "AP ,323105662000107,1100,    ,9998,    ,    ,3000,: 2521107.930,5660584.580,\r\n"));
            }
        }
    }

    /// <summary>
    /// Writes ','-separated records: the three-character short name, id, Abmarkung, relative
    /// height, herkunft, GST, VWL and status key, then ':' and the coordinates with '.' decimals.
    /// </summary>
    public sealed class PunkteAlsTextdateiLiPuLI : PunkteAlsTextdateiBasis
    {
        public PunkteAlsTextdateiLiPuLI(IAX_Bestandsdatenauszug Bestand) : base(Bestand)
        {
        }
        public override void SchreibePunkt(bool mitprefix)
        {
            // With a second system, a failed SetzeCrs returns before anything is appended, even
            // the newline, so the point is left out. A successful switch forces the zone prefix
            // onto Rechts.
            if (MitZweitSystem)
            {
                if (!Punkt.SetzeCrs(_ZweitSystem))
                {
                    return;
                }
                mitprefix = true;

            }

            SB.Append(Punkt.KurzBezeichnung3Stellig + ",");
            if (Punkt.punktkennung.HasValue)
            {
                SB.Append(Punkt.punktkennung.Text + ",");
            }
            else
            {
                // Fifteen blanks stand for a missing punktkennung, matching the width of a full
                // identifier.
                SB.Append("               ,");
            }
            if (Punkt.Abmarkung != null)
            {
                SB.Append(Punkt.Abmarkung + ",");
            }
            else
            {
                SB.Append("    ,");
            }
            // Any exception while reading relativeHoehe gives a blank field instead of aborting
            // the whole output.
            try
            {
                if (Punkt.relativeHoehe != null)
                {
                    SB.Append(Punkt.relativeHoehe.Text + ",");
                }
                else
                {
                    SB.Append("    ,");
                }
            }
            catch
            {
                SB.Append("    ,");
            }
            // Without a current position, the location fields and coordinates are left out, and
            // the line ends after the relative-height field.
            if (Punkt.AktuellerPunktort != null)
            {
                if (Punkt.AktuellerPunktort.herkunft != null)
                {
                    if (Punkt.AktuellerPunktort.herkunft != null)
                    {
                        SB.Append(Punkt.AktuellerPunktort.herkunft + ",");
                    }
                    else
                    {
                        SB.Append("    ,");
                    }
                }
                else
                {
                    SB.Append("    ,");
                }
                if (Punkt.AktuellerPunktort.GST != null)
                {
                    SB.Append(Punkt.AktuellerPunktort.GST + ",");
                }
                else
                {
                    SB.Append("    ,");
                }
                if (Punkt.AktuellerPunktort.VWL != null)
                {
                    SB.Append(Punkt.AktuellerPunktort.VWL + ",");
                }
                else
                {
                    SB.Append("    ,");
                }
                if (Punkt.AktuellerPunktort.koordinatenstatus != null)
                {
                    SB.Append(Punkt.AktuellerPunktort.koordinatenstatus.Schlüssel + ",");
                }
                else
                {
                    SB.Append("    ,");
                }
                // The ':' marks where the attribute fields end and the coordinates begin.
                SB.Append(":");
                if (mitprefix)
                {
                    SB.Append(Prefix + Punkt.AktuellerPunktort.RechtsStringMitPunkt.PadRight(10, '0') + ",");
                }
                else
                {
                    // Without the prefix, Rechts is zero-padded to 12 characters, so its column
                    // lines up with prefixed values.
                    SB.Append(Punkt.AktuellerPunktort.RechtsStringMitPunkt.PadRight(12, '0') + ",");
                }
                SB.Append(Punkt.AktuellerPunktort.HochStringMitPunkt.PadRight(11, '0') + ",");
            }
            // The line ends here whether or not a position was written.
            SB.AppendLine();
        }
    }

}
