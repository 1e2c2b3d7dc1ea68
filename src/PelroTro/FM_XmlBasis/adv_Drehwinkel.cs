/*
 * Holds a rotation angle and its unit, which start at 0.0 and rad. SetEinheit turns a unit string
 * into the WinkelEinheit enum, and any string it does not know falls back to rad. The nested NUnit
 * fixture gets a fresh instance before each test and checks the defaults and that fallback.
 */
using NUnit.Framework;
using PelroTro.FenteNor;


namespace PelroTro.FM_XmlBasis
{
	public sealed class adv_drehwinkel : Iadv_drehwinkel
	{
        #region Member

        private WinkelEinheit m_WinkelEinheit;
        private double m_Winkel;

        #endregion

        #region Konstruktoren

        public adv_drehwinkel()
        {
            // With these defaults, a new instance is a zero angle in radians before any value is
            // read in.
            this.WinkelEinheit = global::WinkelEinheit.rad;
	        this.Winkel = 0.0;
        }

        #endregion

        #region Properties

        public WinkelEinheit WinkelEinheit         
        {
            get { return m_WinkelEinheit; }
            set { m_WinkelEinheit = value; }  
        }

        public double Winkel
        {
	        get { return m_Winkel; }
	        set { m_Winkel = value; }
        }


        #endregion

        #region Methods

        /// <summary>
        /// The match is exact and case-sensitive, so "Grad", "RAD" or null end in the default
        /// branch and give rad. Only the unit changes here: Winkel keeps its number, so switching
        /// from rad to grad does not convert 3.14 into 180.
        /// </summary>
        public void SetEinheit(string einheit)
        {
            switch (einheit)
            {
                case "rad":
                    this.WinkelEinheit = global::WinkelEinheit.rad;
                    break;
                case "grad":
                    this.WinkelEinheit = global::WinkelEinheit.grad;
                    break;
                default:
                    this.WinkelEinheit = global::WinkelEinheit.rad;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Tests run against the interface type Iadv_drehwinkel, so they cover only what that
        /// interface exposes.
        /// </summary>
        [TestFixture]
        public sealed class adv_drehwinkelTests
        {
            private Iadv_drehwinkel adv_drehwinkel;

            public adv_drehwinkelTests()
            {
            }

            [SetUp]
            public void Init()
            {
                adv_drehwinkel = new adv_drehwinkel();
            }

            [Test]
            public void Init_Winkel()
            {
                Assert.That(adv_drehwinkel.Winkel, Is.EqualTo(0.0));
            }

            [Test]
            public void Init_WinkelEinheit()
            {
                Assert.That(adv_drehwinkel.WinkelEinheit, Is.EqualTo(WinkelEinheit.rad));
            }

            [Test]
            public void Init_SetWinkelEinheitRad()
            {
                adv_drehwinkel.SetEinheit("rad");
                Assert.That(adv_drehwinkel.WinkelEinheit, Is.EqualTo(WinkelEinheit.rad));
            }

            /// <summary>
            /// An unknown unit string must leave the unit at rad rather than throw.
            /// </summary>
            [Test]
            public void Init_SetWinkelEinheitWrong()
            {
                adv_drehwinkel.SetEinheit("Wrong");
                Assert.That(adv_drehwinkel.WinkelEinheit, Is.EqualTo(WinkelEinheit.rad));
            }
        }

    }
}
