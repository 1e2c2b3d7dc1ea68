/*
 * Models a directed line segment between two settable points. It derives the segment's direction
 * angle in radians from the coordinate differences, derives the angle of the opposite direction,
 * and moves both ends together. The angle getters read the current points on every call and cache
 * nothing, so both points must be assigned first or a NullReferenceException follows. The nested
 * NUnit fixture pins down the angle results, including the signed-zero cases at -π and the
 * zero-length segment.
 */
using NUnit.Framework;
using System;
using PelroTro.FenteNor;


namespace PelroTro.FM_XmlBasis
{
    internal sealed class FM_NAS_Linie : IFM_NAS_Linie
    {
        /// <summary>
        /// Both ends start out null; neither the constructor nor the setters fill or check them.
        /// </summary>
        public INortaZa StartPunkt { get; set; }
        public INortaZa EndPunkt { get; set; }

        public FM_NAS_Linie()
        {

        }

        public Iadv_drehwinkel drehwinkel
        {
            get
            {
                double deltaR = EndPunkt.Rechts - StartPunkt.Rechts;
                double deltaH = EndPunkt.Hoch - StartPunkt.Hoch;
                // Atan2 takes the height difference first, so the angle runs from the Rechts axis
                // toward Hoch and lies in (-π, π]. For example, (0,0)→(1,-1) gives -π/4, and a
                // zero-length segment gives Atan2(0,0) = 0.
                double windR = Math.Atan2(deltaH, deltaR);

                adv_drehwinkel adrwDreh = new adv_drehwinkel();
                adrwDreh.Winkel = windR;
                adrwDreh.WinkelEinheit = WinkelEinheit.rad;

                return adrwDreh;
            }
        }

        public Iadv_drehwinkel GegenWinkel
        {
            // Delegates to GetGegenWinkel, so the property and the method return the same angle.
            get { return GetGegenWinkel(); }
        }

        public Iadv_drehwinkel GetGegenWinkel()
        {
            double deltaR = EndPunkt.Rechts -  StartPunkt.Rechts;
            double deltaH = EndPunkt.Hoch   -  StartPunkt.Hoch;
            // Negating both differences turns the direction by π, but the sign of a zero
            // difference flips as well. For (0,0)→(1,0) the call is Atan2(-0.0, -1), which returns
            // -π rather than π. Equal points give Atan2(-0.0, -0.0) = -π.
            double windR = Math.Atan2(-deltaH, -deltaR);

            adv_drehwinkel adrwDreh = new adv_drehwinkel();
            adrwDreh.Winkel = windR;
            adrwDreh.WinkelEinheit = WinkelEinheit.rad;

            return adrwDreh;
        }

        /// <summary>
        /// Both ends receive the identical offset; what the offset changes is decided by each
        /// point's Schieben.
        /// </summary>
        public void Schieben(double deltaR)
        {
            StartPunkt.Schieben(deltaR);
            EndPunkt.Schieben(deltaR);
        }



        [TestFixture]
        public sealed class FM_NAS_LinieTests
        {
            FM_NAS_Linie FM_NAS_LinieTest;

            public FM_NAS_LinieTests()
            {
                // Sets a static flag on NortaZa before any test creates points.
                NortaZa.XanaDu = false;
            }

            /// <summary>
            /// Not marked as setup, so each test calls it itself to get a fresh segment with null
            /// ends.
            /// </summary>
            public void Init()
            {
                FM_NAS_LinieTest = new FM_NAS_Linie();
            }

            [Test]
            public void T000_drehwinkel_nachConst()
            {
                // Nothing is assigned, so the first read of EndPunkt.Rechts dereferences null.
                Assert.Throws<NullReferenceException>(_drehwinkel_nachConst);
            }

            private void _drehwinkel_nachConst()
            {                
                Init();
                FM_NAS_LinieTest.GetGegenWinkel();
            }

            [Test]
            public void T001_drehwinkel_SetStart()
            {
                // Only the start is set; EndPunkt stays null, so the first subtraction still
                // throws.
                Assert.Throws<NullReferenceException>(_drehwinkel_SetStart);
            }

            private void _drehwinkel_SetStart()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0,0);
                FM_NAS_LinieTest.GetGegenWinkel();
            }

            [Test]
            public void T002_drehwinkel_drehWinkelHorizontalRechts()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 0);
                Assert.That(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(0));
            }

            [Test]
            public void T003_drehwinkel_GegenWinkelHorizontalRechts()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 0);
                // Expects -π, not π, because the negated zero height difference is -0.0.
                Assert.That(FM_NAS_LinieTest.GetGegenWinkel().Winkel, Is.EqualTo(-Math.PI));
            }

            [Test]
            public void T004_drehwinkel_drehWinkelHorizontalLinks()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(1, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(0, 0);
                Assert.That(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(Math.PI));
            }

            [Test]
            public void T005_drehwinkel_GegenWinkelHorizontalLinks()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(1, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(0, 0);
                Assert.That(FM_NAS_LinieTest.GetGegenWinkel().Winkel, Is.EqualTo(0));
            }

            [Test]
            public void T006_drehwinkel_drehWinkelStartEndEqual()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0.1, 0.1);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(0.1, 0.1);
                // Start and end coincide, so both differences are 0 and Atan2 returns 0.
                Assert.That(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(0));
            }

            [Test]
            public void T007_drehwinkel_GegenWinkelStartEndEqual()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0.1, 0.1);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(0.1, 0.1);
                // Both negated differences are -0.0, which Atan2 maps to -π.
                Assert.That(FM_NAS_LinieTest.GetGegenWinkel().Winkel, Is.EqualTo(-Math.PI));
            }

            [Test]
            public void T008_drehwinkel_drehWinkelDiagRechtsOben()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0.1, 0.1);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 1);
                // The differences are 0.9 and 0.9, so Atan2 returns exactly π/4.
                Assert.That(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(0.7853981633974483));
            }

            [Test]
            public void T009_drehwinkel_GegenWinkelDiagRechtsOben()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(1, 1);
                // The reversed differences are (-1, -1), which gives -3π/4.
                Assert.That(FM_NAS_LinieTest.GetGegenWinkel().Winkel, Is.EqualTo(-2.356194490192345));
            }

            [Test]
            public void T010_drehwinkel_drehWinkelDiagRechtsUnten()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(1, -1);
                Assert.That(FM_NAS_LinieTest.drehwinkel.Winkel, Is.EqualTo(-0.7853981633974483));
            }

            [Test]
            public void T011_drehwinkel_GegenWinkelDiagRechtsUnten()
            {
                Init();
                FM_NAS_LinieTest.StartPunkt = new NortaZa(0, 0);
                FM_NAS_LinieTest.EndPunkt = new NortaZa(1, -1);
                // The reversed differences are (-1 right, +1 high), which gives 3π/4.
                Assert.That(FM_NAS_LinieTest.GetGegenWinkel().Winkel, Is.EqualTo(2.356194490192345));
            }
        }
    }
}
