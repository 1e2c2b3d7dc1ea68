/*
 * Holds an axis-aligned rectangle as a lower-left and an upper-right corner point over the Rechts
 * and Hoch values. It can grow to cover another box and can test whether two boxes overlap. The
 * two filled constructors reject a negative size or reversed corners. The parameterless one leaves
 * both corners null and IsInit false until the first Extend copies another box's corners. From
 * then on Extend changes the existing corner point objects in place rather than replacing them.
 * The nested NUnit fixture builds boxes from fixed coordinates and checks construction, argument
 * rejection and the overlap cases on each side.
 */
using System;
using NUnit.Framework;

namespace PelroTro
{
	public sealed class SimpleBoundingBox : ISimpleBoundingBox
    {
        /// <summary>
        /// Backing storage for the public corner properties; both stay null for a box made with the
        /// parameterless constructor until Extend fills them.
        /// </summary>
        private ISimplePoint _LowerLeftCorner;
        private ISimplePoint _UpperRightCorner;
        /// <summary>
        /// Tells Extend whether the corners hold real values; it is false only after the
        /// parameterless constructor and is set by both other constructors and by the first Extend.
        /// </summary>
        private bool IsInit = false;

        #region Constructors
        public SimpleBoundingBox()
		{
		}

        /// <summary>
        /// Builds the box from its left and bottom edges plus a size, e.g. links 1, breite 3, unten
        /// 2, höhe 3 gives corners (1, 2) and (4, 5); a size of exactly 0 is accepted and gives a
        /// box with no width or height.
        /// </summary>
        public SimpleBoundingBox(double links, double breite, double unten, double höhe)
        {
            if (breite < 0.0)
            {
                throw new System.ArgumentException("Die Breite (" + breite.ToString("F3") + ") muss größer oder gleich 0.0 sein ");
            }
            if (höhe < 0.0)
            {
                throw new System.ArgumentException("Die Höhe (" + höhe.ToString("F3") + ") muss größer oder gleich 0.0 sein ");
            }

            // Each corner gets a fresh point, so this box owns these objects and Extend may later
            // change them without reaching anything outside.
            LowerLeftCorner = new SimplePoint();
            LowerLeftCorner.Rechts = links;
            LowerLeftCorner.Hoch = unten;

            UpperRightCorner = new SimplePoint();
            UpperRightCorner.Rechts = links + breite;
            UpperRightCorner.Hoch = unten + höhe;
            IsInit = true;
        }

        /// <summary>
        /// Corners that are equal in a coordinate are allowed; only a lower-left value strictly
        /// greater than the upper-right one throws. A null argument fails with
        /// NullReferenceException on the first property read, before either check.
        /// </summary>
        public SimpleBoundingBox(ISimplePoint lowerLeftCorner, ISimplePoint upperRightCorner)
        {
            if (lowerLeftCorner.Rechts > upperRightCorner.Rechts)
            {
                throw new System.ArgumentException("Linker Rechtswert (" + lowerLeftCorner.Rechts.ToString("F3") + ") größer als rechter Rechtswert: " + upperRightCorner.Rechts.ToString("F3"));
            }

            if (lowerLeftCorner.Hoch > upperRightCorner.Hoch)
            {
                throw new System.ArgumentException("Unterer Hochwert (" + lowerLeftCorner.Hoch.ToString("F3") + ") größer als oberer Hochwert: " + upperRightCorner.Hoch.ToString("F3"));
            }
            // The given point objects are stored as they are, not copied, so a later Extend on
            // this box writes into the caller's points.
            LowerLeftCorner = lowerLeftCorner;
            UpperRightCorner = upperRightCorner;
            IsInit = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Unlike the constructors, the setter takes any point and does not re-check that
        /// lower-left stays below and left of upper-right.
        /// </summary>
        public ISimplePoint LowerLeftCorner
        {
            get
            {
                return _LowerLeftCorner;
            }
            set
            {
                _LowerLeftCorner = value;
            }
        }

        public ISimplePoint UpperRightCorner
        {
            get
            {
                return _UpperRightCorner;
            }
            set
            {
                _UpperRightCorner = value;
            }
        }
        #endregion

        #region public Methods

        /// <summary>
        /// extend the X- and Y- Parameter of the BoundingBox to fit the given boundingbox
        /// </summary>        
        public void Extend(ISimpleBoundingBox boundingBox)
        {
            // For a box from the parameterless constructor, this copies the other box's corners
            // into new points, so later growth never writes into that box's points.
            if (!IsInit)
            {
                LowerLeftCorner = new SimplePoint(boundingBox.LowerLeftCorner.Rechts, boundingBox.LowerLeftCorner.Hoch);
                UpperRightCorner = new SimplePoint(boundingBox.UpperRightCorner.Rechts, boundingBox.UpperRightCorner.Hoch);
                IsInit = true;
            }
            else
            {
                // Each of the four sides moves outward on its own, and only where the other box
                // reaches further, e.g. (1,2)-(4,5) extended by (0,3)-(6,4) becomes (0,2)-(6,5);
                // the new values are written into the existing corner objects.
                if (this.LowerLeftCorner.Rechts > boundingBox.LowerLeftCorner.Rechts)
                {
                    this.LowerLeftCorner.Rechts = boundingBox.LowerLeftCorner.Rechts;
                }
                if (this.UpperRightCorner.Hoch < boundingBox.UpperRightCorner.Hoch)
                {
                    this.UpperRightCorner.Hoch = boundingBox.UpperRightCorner.Hoch;
                }
                if (this.UpperRightCorner.Rechts < boundingBox.UpperRightCorner.Rechts)
                {
                    this.UpperRightCorner.Rechts = boundingBox.UpperRightCorner.Rechts;
                }
                if (this.LowerLeftCorner.Hoch > boundingBox.LowerLeftCorner.Hoch)
                {
                    this.LowerLeftCorner.Hoch = boundingBox.LowerLeftCorner.Hoch;
                }
            }
        }

        /// <summary>
        /// check if the BoundingBox overlaps whith the given one
        /// </summary>        
        public bool Overlaps(ISimpleBoundingBox boundingBox)
        {
            // Returns false as soon as the other box lies wholly to the left, above, to the right
            // or below, checked in that order. The tests are strict, so boxes that only share an
            // edge or a corner count as overlapping, e.g. (1,2)-(4,5) and (4,2)-(6,3) pass all
            // four checks.
            if (this.LowerLeftCorner.Rechts > boundingBox.UpperRightCorner.Rechts)
            {
                return false;
            }
            if (this.UpperRightCorner.Hoch < boundingBox.LowerLeftCorner.Hoch)
            {
                return false;
            }
            if (this.UpperRightCorner.Rechts < boundingBox.LowerLeftCorner.Rechts)
            {
                return false;
            }
            if (this.LowerLeftCorner.Hoch > boundingBox.UpperRightCorner.Hoch)
            {
                return false;
            }
            return true;

        }
        #endregion

        #region unit tests

        /// <summary>
        /// Fixture nested in the box class; the Init helpers carry no SetUp attribute, so each test
        /// calls the ones it needs and the two fields hold whatever those calls last assigned.
        /// </summary>
        [TestFixture()]
        public sealed class SimpleBoundingBoxTests
        {

            private SimpleBoundingBox SimpleBoundingBox;
            private SimpleBoundingBox SimpleBoundingBox2;

            /// <summary>
            /// Reference box for most tests, with corners (1, 2) and (4, 5).
            /// </summary>
            public void Init()
            {
                SimpleBoundingBox = new SimpleBoundingBox(new SimplePoint(1.0, 2.0), new SimplePoint(4.0, 5.0));
            }

            /// <summary>
            /// Lower-left Rechts 5 exceeds upper-right Rechts 4, so the constructor throws at its
            /// first check.
            /// </summary>
            public void Init_WrongParameter()
            {
                SimpleBoundingBox = new SimpleBoundingBox(new SimplePoint(5.0, 2.0), new SimplePoint(4.0, 5.0));
            }

            /// <summary>
            /// The Rechts values are in order, but lower-left Hoch 6 exceeds upper-right Hoch 5, so
            /// the second check throws.
            /// </summary>
            public void Init_WrongParameter2()
            {
                SimpleBoundingBox = new SimpleBoundingBox(new SimplePoint(1.0, 6.0), new SimplePoint(4.0, 5.0));
            }

            /// <summary>
            /// Lies fully inside the reference box, so none of the four rejections in Overlaps
            /// fires.
            /// </summary>
            public void Init_Inner1()
            {
                SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(1.1, 2.1), new SimplePoint(3.9, 4.9));
            }

            /// <summary>
            /// Its right edge 0.9 is left of the reference left edge 1.0, which the first check in
            /// Overlaps catches.
            /// </summary>
            public void Init_OuterLeft()
            {
                SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(-1.1, 2.1), new SimplePoint(0.9, 4.9));
            }

            /// <summary>
            /// Its bottom edge 6.0 is above the reference top 5.0, which the second check catches.
            /// </summary>
            public void Init_OuterAbove()
            {
                SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(1.1, 6.0), new SimplePoint(3.9, 7.9));
            }

            /// <summary>
            /// Its left edge 4.1 is right of the reference right edge 4.0, which the third check
            /// catches.
            /// </summary>
            public void Init_OuterRight()
            {
                SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(4.1, 2.1), new SimplePoint(5.9, 4.9));
            }

            /// <summary>
            /// Its top edge 0.9 is below the reference bottom 2.0, which the fourth check catches.
            /// </summary>
            public void Init_OuterBelow()
            {
                SimpleBoundingBox2 = new SimpleBoundingBox(new SimplePoint(1.1, 0.1), new SimplePoint(3.9, 0.9));
            }

			[Test()]
			public void ArgumentException_1()
			{
                // Construction runs inside the delegate passed to Assert.Throws, so the exception
                // is caught and matched against ArgumentException instead of ending the test.
                Assert.Throws<System.ArgumentException>(_ArgumentException_1);
			} // ArgumentException_1
			private void _ArgumentException_1()
			{
				Init_WrongParameter();
			} // _ArgumentException_1

			[Test()]
			public void ArgumentException_2()
			{
				Assert.Throws<System.ArgumentException>(_ArgumentException_2);
			} // ArgumentException_2
			private void _ArgumentException_2()
			{
				Init_WrongParameter2();
			} // _ArgumentException_2

            /// <summary>
            /// Each Init_ test reads one coordinate of the reference box, checking that the
            /// constructor keeps the given corner values unchanged.
            /// </summary>
            [Test()]
			public void Init_1()
			{
                Init();

                Assert.That(SimpleBoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(1.0));
			} // Init_1

            [Test()]
			public void Init_2()
			{
                Init();

                Assert.That(SimpleBoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(2.0));
			}

            [Test()]
			public void Init_4()
			{
                Init();

                Assert.That(SimpleBoundingBox.UpperRightCorner.Rechts, Is.EqualTo(4.0));
			}

            [Test()]
            public void Init_5()
            {
                Init();

                Assert.That(SimpleBoundingBox.UpperRightCorner.Hoch, Is.EqualTo(5.0));
            }


            [Test()]
            public void Overlap_Inner1()
            {
                Init();
                Init_Inner1();
                Assert.That(SimpleBoundingBox.Overlaps(SimpleBoundingBox2), Is.EqualTo(true));
            }

            [Test()]
            public void Overlap_OuterLeft()
            {
                Init();
                Init_OuterLeft();
                Assert.That(SimpleBoundingBox.Overlaps(SimpleBoundingBox2), Is.EqualTo(false));
            }

            [Test()]
            public void Overlap_OuterAbove()
            {
                Init();
                Init_OuterAbove();
                Assert.That(SimpleBoundingBox.Overlaps(SimpleBoundingBox2), Is.EqualTo(false));
            }

            [Test()]
            public void Overlap_OuterRight()
            {
                Init();
                Init_OuterRight();
                Assert.That(SimpleBoundingBox.Overlaps(SimpleBoundingBox2), Is.EqualTo(false));
            }

            [Test()]
            public void Overlap_OuterBelow()
            {
                Init();
                Init_OuterBelow();
                Assert.That(SimpleBoundingBox.Overlaps(SimpleBoundingBox2), Is.EqualTo(false));
            }

            [Test()]
            public void Overlap_PointIn()
            {
                // These calls use the size constructor, so bb1 spans Rechts and Hoch both from
                // 309170.276 to 5962626.374. bb2 spans Rechts 309169.276 to 309171.276 and Hoch
                // 5653455.098 to 5653457.098, and no check in Overlaps rejects the pair.
                ISimpleBoundingBox bb1 = new SimpleBoundingBox(309170.276, 5653456.098, 309170.276, 5653456.098);
                ISimpleBoundingBox bb2 = new SimpleBoundingBox(309169.276, 2, 5653455.098, 2);
                Assert.That(bb1.Overlaps(bb2), Is.EqualTo(true));
            }

            [Test()]
            public void Overlap_PointOut()
            {
                ISimpleBoundingBox bb1 = new SimpleBoundingBox(309170.276, 5653456.098, 309170.276, 5653456.098);
                // bb2 spans Rechts 309168.276 to 309169.276, so bb1's left edge 309170.276 lies
                // past bb2's right edge and the first check returns false.
                ISimpleBoundingBox bb2 = new SimpleBoundingBox(309168.276, 1, 5653454.098, 1);
                Assert.That(bb1.Overlaps(bb2), Is.EqualTo(false));
            }
        }
        #endregion
    }
}
