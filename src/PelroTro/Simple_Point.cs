/*
 * Defines a mutable point with Rechts, Hoch and Höhe values, plus the equality, hashing, ordering
 * and operator members that compare it with other ISimplePoint values. An NUnit fixture follows
 * that pins this behaviour. The class's Equals holds only for another SimplePoint with exactly the
 * same three doubles. The == and != operators and IsSamePosition route into Equals, and CompareTo
 * returns 0 when it holds. The hash uses only Rechts and Hoch. Every operator here needs at least
 * one operand typed as SimplePoint, so two values typed only as ISimplePoint compare by reference,
 * which several tests rely on.
 */
using System;
using NUnit.Framework;

namespace PelroTro
{
    /// <summary>
    /// All three values have public setters, so a point's equality and hash code change whenever it
    /// is modified.
    /// </summary>
    public sealed class SimplePoint : ISimplePoint, IComparable, IComparable<ISimplePoint>, IEquatable<ISimplePoint>
    {
        #region properties
        public double Rechts { get; set; }

        public double Hoch { get; set; }

        /// <summary>
        /// Takes part in equality and ordering but not in the hash code; the two-value constructor
        /// sets it to 0.
        /// </summary>
        public double Höhe { get; set; }
        #endregion
        #region constructors
        public SimplePoint()
        {

        }

        public SimplePoint(double rechts, double hoch, double höhe)
            : this()
        {
            this.Rechts = rechts;
            this.Hoch = hoch;
            this.Höhe = höhe;
        }

        /// <summary>
        /// Sets Höhe to 0, so a point made here equals a three-value point only when that point's
        /// Höhe is also 0.
        /// </summary>
        public SimplePoint(double rechts, double hoch)
            : this(rechts, hoch, 0)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Goes through Equals, so Höhe must match as well as Rechts and Hoch.
        /// </summary>
        public bool IsSamePosition(ISimplePoint point)
        {
            return this.Equals(point);
        }

        /// <summary>
        /// verschiebt nur den Wert, der angegeben wird
        /// </summary>        
        public void Schieben(double deltaR)
        {
            // Only Rechts moves, e.g. Rechts 1 with deltaR 2.5 becomes 3.5; Hoch and Höhe are left
            // as they are.
            Rechts += deltaR;
        }

        /// <summary>
        /// spezielle ToString-Methode
        /// </summary>        
        public override string ToString()
        {
            // Joins the three values with four decimals each and no separator, in the current
            // culture; with a dot as decimal mark, (1, 2, 3) gives 1.00002.00003.0000.
            return this.Rechts.ToString("F4") + this.Hoch.ToString("F4") + this.Höhe.ToString("F4");
        }

        public bool Equals(ISimplePoint point)
        {
            // Any argument that is not a SimplePoint, null included, makes the as-cast yield null,
            // and the method returns false.
            SimplePoint p = point as SimplePoint;

            // The cast to object makes this a plain reference test, so none of the == overloads
            // below is invoked here.
            if ((object)p == null)
            {
                return false;
            }

            // Exact double comparison with ==, so values differing in any digit are unequal and a
            // NaN coordinate never matches.
            if (Rechts == point.Rechts &&
                Hoch == point.Hoch &&
                Höhe == point.Höhe)
            {
                return true;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }


            // Objects of any other type return false here; a SimplePoint is passed on to the typed
            // Equals, which repeats the type test.
            SimplePoint p = obj as SimplePoint;

            if ((object)p == null)
            {
                return false;
            }

            return Equals(p);
        }

        public override int GetHashCode()
        {
            // Höhe is left out, so points that differ only in Höhe share a hash code but are not
            // equal.
            return Rechts.GetHashCode() ^ Hoch.GetHashCode();
        }

        /// <summary>
        /// vergleiche zwei Punkte
        /// </summary>        
        /// <returns>Orders by Rechts, then Hoch, then Höhe; 0 if all three are the same</returns>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                return 1;
            }

            // An argument of any other non-null type makes this cast throw InvalidCastException
            // instead of returning a value.
            SimplePoint p = (SimplePoint)obj;
            if (p.Equals(this))
            {
                return 0;
            }
            // p is typed SimplePoint, so this call binds to the ISimplePoint overload below rather
            // than back to this method.
            return CompareTo(p);
        }

        /// <summary>
        /// vergleiche zwei Punkte
        /// </summary>
        /// <returns>Orders by Rechts, then Hoch, then Höhe; 0 if all three are the same</returns>
        public int CompareTo(ISimplePoint point)
        {
            if (point == null)
            {
                return 1;
            }

            // The argument's own Equals decides this early exit; for a SimplePoint argument that
            // is the exact three-value test.
            if (point.Equals(this))
            {
                return 0;
            }
            // Otherwise ordered by Rechts, then Hoch, then Höhe, so a < b exactly when b > a.
            int ret = this.Rechts.CompareTo(point.Rechts);
            // E.g. (1, 2, 3) against (1, 5, 0): Rechts ties, Hoch 2 against 5 gives -1, and Höhe
            // is never reached.
            if (ret == 0) ret = this.Hoch.CompareTo(point.Hoch);
            if (ret == 0) ret = this.Höhe.CompareTo(point.Höhe);
            return ret;
        }
        #endregion

        #region Operatoren

        /// <summary>
        /// equals operator
        /// </summary>        
        public static bool operator ==(SimplePoint point1, SimplePoint point2)
        {
            // Casting to object makes these null tests plain reference checks, so the operator
            // does not call itself; two nulls are equal, while a null and a non-null are not.
            if ((object)point1 == null)
            {
                return (object)point2 == null;
            }
            // A null point2 reaches Equals and fails its type test, which gives false.
            return point1.Equals(point2);
        }

        /// <summary>
        /// equals operator
        /// </summary>        
        public static bool operator ==(SimplePoint point1, ISimplePoint point2)
        {
            // Same null handling as above; a point2 that is not a SimplePoint makes Equals return
            // false.
            if ((object)point1 == null)
            {
                return (object)point2 == null;
            }
            return point1.Equals(point2);
        }

        /// <summary>
        /// equals operator
        /// </summary>        
        public static bool operator ==(ISimplePoint point1, SimplePoint point2)
        {
            // The left side is typed ISimplePoint, so the result comes from that object's own
            // Equals; for a SimplePoint it is the exact three-value test.
            if ((object)point1 == null)
            {
                return (object)point2 == null;
            }
            return point1.Equals(point2);
        }

        /// <summary>
        /// not equals operator
        /// </summary>        
        public static bool operator !=(SimplePoint point1, SimplePoint point2)
        {
            // Each != negates the matching == overload, so its null handling is the same.
            return !(point1 == point2);
        }

        /// <summary>
        /// not equals operator
        /// </summary>        
        public static bool operator !=(SimplePoint point1, ISimplePoint point2)
        {
            return !(point1 == point2);
        }

        /// <summary>
        /// not equals operator
        /// </summary>        
        public static bool operator !=(ISimplePoint point, SimplePoint point2)
        {
            return !(point == point2);
        }
        #endregion Operatoren

    }

    #region unit tests
    /// <summary>
    /// Each test builds fresh points itself, so the SetUp method has nothing to prepare.
    /// </summary>
    [TestFixture]
	public class SimplePointTests
	{

        #region Init
        [SetUp]
        public void Init()
        {

        }

        #endregion
        #region Constructor



        [Test]
        public void Const_Rechts()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point.Rechts, Is.EqualTo(1));


        } // Const_Rechts

        [Test]
        public void Const_Hoch()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point.Hoch, Is.EqualTo(2));


        } // Const_Hoch

        [Test]
        public void Const_Höhe()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point.Höhe, Is.EqualTo(3));


        } // Const_Höhe
        #endregion



        #region Compare To       
        [Test]
        public void Compare_0()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // Same three values as point1, so CompareTo takes its early return of 0 before any
            // ordering.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1.CompareTo(point2), Is.EqualTo(0));


        } // Compare_0
        #endregion

        #region equals
        [Test]
        public void Equals_TRUE()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1.Equals(point2), Is.True);


        } // Equals_TRUE

        [Test]
        public void Equals_false()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            ISimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1.Equals(point2), Is.False);


        } // Equals_false
        #endregion

        #region Gleich
        [Test]
        public void Gleich_TRUE_IP()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // point1 is typed ISimplePoint and point2 SimplePoint, so the (ISimplePoint,
            // SimplePoint) overload of == handles the check below.
            SimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.True);


        } // Gleich_TRUE_IP

        [Test]
        public void Gleich_TRUE_PI()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            // With the types reversed, the (SimplePoint, ISimplePoint) overload applies here.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.True);


        } // Gleich_TRUE_PI

        [Test]
        public void Gleich_TRUE_PP()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            // Both operands are typed SimplePoint, so the (SimplePoint, SimplePoint) overload is
            // the best match.
            SimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.True);


        } // Gleich_TRUE_PP

        [Test]
        public void Gleich_TRUE_II_FALSCH()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // Checked through Equals rather than ==, because with both sides typed ISimplePoint no
            // user operator applies and == would compare references, which is false for two
            // separate objects.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1.Equals(point2), Is.True);


        } // Gleich_TRUE_II_FALSCH
        #endregion Gleich

        #region Gleich False
        [Test]
        public void Gleich_FALSE_IP()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // Rechts 1 against 2 fails the exact test, so == gives false through the mixed
            // overload.
            SimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.False);


        } // Gleich_FALSE_IP

        [Test]
        public void Gleich_FALSE_PI()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            ISimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.False);


        } // Gleich_FALSE_PI

        [Test]
        public void Gleich_FALSE_PP()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            SimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.False);


        } // Gleich_FALSE_PP

        [Test]
        public void Gleich_FALSE_II()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // No overload takes two ISimplePoint operands, so == here is a reference comparison
            // and two separate objects give false whatever their values.
            ISimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 == point2, Is.False);


        } // Gleich_FALSE_II
        #endregion Gleich False

        #region UnGleich
        [Test]
        public void UnGleich_TRUE_PI()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            // The points differ in Rechts, so the (SimplePoint, ISimplePoint) != negates a false
            // equality.
            ISimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 != point2, Is.True);


        } // UnGleich_TRUE_PI

        [Test]
        public void UnGleich_TRUE_IP()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            SimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 != point2, Is.True);


        } // UnGleich_TRUE_IP

        [Test]
        public void UnGleich_TRUE_PP()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            SimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1 != point2, Is.True);


        } // UnGleich_TRUE_PP

        [Test]
        public void UnGleich_TRUE_II()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // Written as ! and ==, which for two ISimplePoint operands is a reference test;
            // separate objects make it true.
            ISimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(!(point1 == point2), Is.True);


        } // UnGleich_TRUE_II
        #endregion UnGleich

        #region UnGleich False
        [Test]
        public void UnGleich_FALSE_PI()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            // The values are equal, so the (SimplePoint, ISimplePoint) != returns false.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1 != point2, Is.False);


        } // UnGleich_FALSE_PI

        [Test]
        public void UnGleich_FALSE_IP()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            SimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1 != point2, Is.False);


        } // UnGleich_FALSE_IP

        [Test]
        public void UnGleich_FALSE_PP()
        {
            // ARRANGE
            // create Test Data
            SimplePoint point1 = new SimplePoint(1, 2, 3);
            // point2 is typed ISimplePoint, so this uses the same (SimplePoint, ISimplePoint)
            // overload as UnGleich_FALSE_PI.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1 != point2, Is.False);


        } // UnGleich_FALSE_PP

        [Test]
        public void UnGleich_FALSE_II_FALSCH()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // Checked through Equals, because != on two ISimplePoint references would compare only
            // identities.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1.Equals(point2), Is.True);


        } // UnGleich_FALSE_II_FALSCH
        #endregion UnGleich False

        #region GetHashCode
        [Test]
        public void GetHashCode_TRUE()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(1.0.GetHashCode(),
                        Is.EqualTo(1072693248));
            // These pin the runtime's hash values for 1.0 and 2.0, which the point hash combines.
            Assert.That(2.0.GetHashCode(),
                        Is.EqualTo(1073741824));
            // 1072693248 XOR 1073741824 gives 2146435072; Höhe 3 plays no part.
            Assert.That(point1.GetHashCode(),
                        Is.EqualTo(2146435072));

            // A second object with the same values yields the same hash.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);
            Assert.That(point2.GetHashCode(),
                        Is.EqualTo(2146435072));
        } // GetHashCode_TRUE
        #endregion

        #region IsSamePosition
        [Test]
        public void IsSamePosition_TRUE()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // All three values match, Höhe included, which IsSamePosition needs because it goes
            // through Equals.
            ISimplePoint point2 = new SimplePoint(1, 2, 3);

            // ASSERT
            Assert.That(point1.IsSamePosition(point2), Is.True);


        } // IsSamePosition_TRUE

        [Test]
        public void IsSamePosition_false()
        {
            // ARRANGE
            // create Test Data
            ISimplePoint point1 = new SimplePoint(1, 2, 3);
            // Rechts differs, so IsSamePosition returns false.
            ISimplePoint point2 = new SimplePoint(2, 2, 3);

            // ASSERT
            Assert.That(point1.IsSamePosition(point2), Is.False);


        } // IsSamePosition_false

        #endregion
    } // SimplePointTests
              #endregion unit tests
}
