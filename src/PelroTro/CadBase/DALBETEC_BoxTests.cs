/*
 * Each test builds a new box into the shared field and checks one property, so the tests do not
 * depend on the order they run in. Both corner orders must give Links 1, Rechts 3, Unten 2 and
 * Oben 4.5. The derived values follow from these: Breite 3−1=2, Hoehe 4.5−2=2.5, and the centre
 * ((1+3)/2, (2+4.5)/2) = (2, 3.25). Exact equality is safe here because every value used is
 * exactly representable as a double.
 */
using NUnit.Framework;
using System;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Checks that DALBETEC_Box normalizes its corners: (1,2,3,4.5) and (3,4.5,1,2) must give the same
    /// box.
    /// </summary>
    [TestFixture]
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DALBETEC_BoxTests
    {

        private DALBETEC_Box Box;

        public DALBETEC_BoxTests()
        {


        }

        [Test]
        public void Construction_1234Links()
        {
            CreateBox1234();
            Assert.AreEqual(1d, Box.Links);
        }
        [Test]
        public void Construction_1234Rechts()
        {
            CreateBox1234();
            Assert.AreEqual(3d, Box.Rechts);
        }
        [Test]
        public void Construction_1234Unten()
        {
            CreateBox1234();
            Assert.AreEqual(2d, Box.Unten);
        }
        [Test]
        public void Construction_1234Oben()
        {
            CreateBox1234();
            Assert.AreEqual(4.5, Box.Oben);
        }
        [Test]
        public void Construction_1234Breite()
        {
            CreateBox1234();
            Assert.AreEqual((Double)2, Box.Breite);
        }
        [Test]
        public void Construction_1234Höhe()
        {
            CreateBox1234();
            Assert.AreEqual(2.5, Box.Hoehe);
        }
        [Test]
        public void Construction_1234MittelR()
        {
            CreateBox1234();
            Assert.AreEqual(2d, Box.MittelPunktRechts);
        }
        [Test]
        public void Construction_1234MittelH()
        {
            CreateBox1234();
            Assert.AreEqual(3.25, Box.MittelPunktHoch);
        }
        [Test]
        public void Construction_3412Links()
        {
            CreateBox3412();
            Assert.AreEqual(1d, Box.Links);
        }
        [Test]
        public void Construction_3412Rechts()
        {
            CreateBox3412();
            Assert.AreEqual(3d, Box.Rechts);
        }
        [Test]
        public void Construction_3412Unten()
        {
            CreateBox3412();
            Assert.AreEqual(2d, Box.Unten);
        }
        [Test]
        public void Construction_3412Oben()
        {
            CreateBox3412();
            Assert.AreEqual(4.5, Box.Oben);
        }
        [Test]
        public void Construction_3412Breite()
        {
            CreateBox3412();
            Assert.AreEqual((Double)2, Box.Breite);
        }
        [Test]
        public void Construction_3412Höhe()
        {
            CreateBox3412();
            Assert.AreEqual(2.5, Box.Hoehe);
        }
        [Test]
        public void Construction_3412MittelR()
        {
            CreateBox3412();
            Assert.AreEqual(2d, Box.MittelPunktRechts);
        }
        [Test]
        public void Construction_3412MittelH()
        {
            CreateBox3412();
            Assert.AreEqual(3.25, Box.MittelPunktHoch);
        }

        /// <summary>
        /// Passes the lower-left corner (1,2) first and the upper-right corner (3,4.5) second.
        /// </summary>
        public void CreateBox1234()
        {
            Box = new DALBETEC_Box(1, 2, 3, 4.5);
        }
        /// <summary>
        /// Passes the same two corners in reverse order, upper-right first.
        /// </summary>
        public void CreateBox3412()
        {
            Box = new DALBETEC_Box(3, 4.5, 1, 2);
        }


    }
}
