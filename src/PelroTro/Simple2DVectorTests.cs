/*
 * NUnit tests for Simple2DVector that build vectors from SimplePoint pairs and check length and
 * offset points against values worked out by hand. Exact equality works here because every
 * expected value comes out exactly.
 */
using NUnit.Framework;

namespace PelroTro
{
    /// <summary>
    /// Testklasse für Simple2DVector Daten und Algorithmen
    /// </summary>
    [TestFixture]
    public class Simple2DVectorTests
    {
        public Simple2DVectorTests()
    {
    }
        [SetUp]
        public void Init()
        {
        }


        [Test]
        public void T001_Const_Rechts()
        {
            PelroTro.SimplePoint startP = new PelroTro.SimplePoint(1.0, 2.0, 3.0);
            Assert.That(startP.Rechts, Is.EqualTo(1.0));
        }
        [Test]
        public void T002_Const_Length0()
        {
            PelroTro.SimplePoint startP = new PelroTro.SimplePoint(1, 2, 3);
            PelroTro.SimplePoint dirP = new PelroTro.SimplePoint(1, 2, 3);
            PelroTro.Simple2DVector v = new PelroTro.Simple2DVector(startP, dirP);
            // Coincident points give length 0, for which GetOffsetPoint would return null.
            Assert.That(v.Length, Is.EqualTo(0));
        }
        [Test]
        public void T003_Const_Length1()
        {
            PelroTro.SimplePoint startP = new PelroTro.SimplePoint(1, 0, 0);
            PelroTro.SimplePoint dirP = new PelroTro.SimplePoint(1, 2, 0);
            PelroTro.Simple2DVector v = new PelroTro.Simple2DVector(startP, dirP);
            // The points differ only in their second coordinate, by 2.
            Assert.That(v.Length, Is.EqualTo(2));
        }
        [Test]
        public void T004_Const_Length1()
        {
            SimplePoint startP = new PelroTro.SimplePoint(1, 0, 0);
            SimplePoint dirP = new PelroTro.SimplePoint(1, 2, 0);
            PelroTro.Simple2DVector v = new PelroTro.Simple2DVector(startP, dirP);
            // Half of length 2 is distance 1, so Hoch = 0 + 1 × 1 = 1.
            ISimplePoint po = v.GetOffsetPoint(v.Length * 0.5, 0);
            Assert.That(po.Hoch, Is.EqualTo(1));
        }
        [Test]
        public void T005_Const_Length1()
        {
            SimplePoint startP = new PelroTro.SimplePoint(1, 0, 0);
            SimplePoint dirP = new PelroTro.SimplePoint(1, 2, 0);
            PelroTro.Simple2DVector v = new PelroTro.Simple2DVector(startP, dirP);
            ISimplePoint po = v.GetOffsetPoint(v.Length * 0.5, 1.5);
            // For a vector along Hoch the offset changes only Rechts, so Hoch stays 1.
            Assert.That(po.Hoch, Is.EqualTo(1));
        }
        [Test]
        public void T006_Const_Length1()
        {
            SimplePoint startP = new PelroTro.SimplePoint(1, 0, 0);
            SimplePoint dirP = new PelroTro.SimplePoint(1, 2, 0);
            PelroTro.Simple2DVector v = new PelroTro.Simple2DVector(startP, dirP);
            ISimplePoint po = v.GetOffsetPoint(v.Length * 0.5, 1.5);
            // Rechts = 1 + 0 × 1 + 1 × 1.5 = 2.5: a positive offset moves toward higher Rechts for
            // this direction.
            Assert.That(po.Rechts, Is.EqualTo(2.5));
        }

    }
}
