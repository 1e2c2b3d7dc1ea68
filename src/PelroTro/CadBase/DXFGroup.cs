/*
 * Holds one DXF group as a code string and its raw value text, and converts the value on demand to
 * short, int, long, double or bool. The code loses leading blanks at construction, while the value
 * is stored as given and parsed again on every property read. A failed numeric conversion throws
 * ArgumentOutOfRangeException instead of returning a default. The nested NUnit fixture exercises
 * each conversion, including padded input and values that cannot be converted.
 */
using System;
using System.Globalization;
using NUnit.Framework;

namespace PelroTro.CadBase
{
	[System.Runtime.InteropServices.ComVisible(false)]
    public sealed class DXFGroup
	{
		#region Construction

		[TestFixture]
		[System.Runtime.InteropServices.ComVisible(false)]
		public sealed class DXFGroupTests
		{
			#region Tests

			[Test]
			public void GroupCode()
			{
				DXFGroup G= new DXFGroup("0", "123");
				Assert.That(G.GroupCode, Is.EqualTo("0"));
			}

            [Test]
            public void GroupCode_LeadingBlanks()
            {
                DXFGroup G = new DXFGroup(" 0", "123");
                Assert.That(G.GroupCode, Is.EqualTo("0"));
            }

            [Test]
            public void AsString()
			{
				DXFGroup G= new DXFGroup("0", "123");
				Assert.That(G.AsString, Is.EqualTo("123"));
			}

			[Test]
			public void AsInt16()
			{
				DXFGroup G= new DXFGroup("0", "123");
				Assert.That(G.GroupCode, Is.EqualTo("0"));
				Assert.That(G.AsInt16, Is.EqualTo(123));
			}


			[Test]
			public void AsInt16_LeadingBlanks()
			{
				// The integer TryParse overloads used by the getters accept leading and trailing
				// white space, so "     123" parses, while the padded code is trimmed by the
				// constructor.
				DXFGroup G= new DXFGroup("   0", "     123");
				Assert.That(G.GroupCode, Is.EqualTo("0"));
				Assert.That(G.AsInt16, Is.EqualTo(123));
			}

            [Test]
            public void AsInt16OutOfRange()
            {
                // Assert.Throws passes only when exactly ArgumentOutOfRangeException escapes the
                // helper. 31369752 exceeds Int16.MaxValue (32767), so the getter throws and the
                // assertion inside the helper is never reached.
                Assert.Throws<ArgumentOutOfRangeException>(_AsInt16OutOfRange);
            }
            void _AsInt16OutOfRange()
            {
                DXFGroup G = new DXFGroup("0", "31369752");
                short I = G.AsInt16;
                Assert.That(I, Is.EqualTo(3.13697524556699));
            }
            

			[Test]
			public void AsInt32()
			{
				DXFGroup G= new DXFGroup("0", "31369752");
				Assert.That(G.AsInt32, Is.EqualTo(31369752));
			}

            [Test]
            public void AsInt32OutOfRange()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_AsInt32OutOfRange);
            }
            void _AsInt32OutOfRange()
            {
                // 313697524556699 exceeds Int32.MaxValue (2147483647), so TryParse fails and the
                // getter throws before the assertion.
                DXFGroup G = new DXFGroup("0", "313697524556699");
                int I = G.AsInt32;
                Assert.That(I, Is.EqualTo(3.13697524556699));
            }

			[Test]
			public void AsInt64()
			{
				DXFGroup G= new DXFGroup("0", "313697524556699");
				Assert.That(G.AsInt64, Is.EqualTo(313697524556699));
			}

            [Test]
            public void AsInt64_LeadingBlanks()
            {
                DXFGroup G = new DXFGroup("0", "    313697524556699");
                Assert.That(G.AsInt64, Is.EqualTo(313697524556699));
            }

            [Test]
            public void AsDoubleOutOfRange()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_AsDoubleOutOfRange);
            }
            void _AsDoubleOutOfRange()
            {
                // The letters make every numeric parse fail, whatever the length.
                DXFGroup G = new DXFGroup("0", "313697524556699313697AA4556699");
                double dbl = G.AsDouble;
                Assert.That(dbl, Is.EqualTo(3.13697524556699));
            }

			[Test]
			public void AsDouble()
			{
				DXFGroup G= new DXFGroup("0", "3.13697524556699");
				Assert.That(G.AsDouble, Is.EqualTo(3.13697524556699));
			}

            [Test]
            public void AsDouble_LeadingBlanks()
            {
                DXFGroup G = new DXFGroup("0", "    3.1369752455669921");
                Assert.That(G.AsDouble, Is.EqualTo(3.136975245566992));
            }

			[Test]
            public void AsInt64OutOfRange()
            {
                Assert.Throws<ArgumentOutOfRangeException>(_AsInt64OutOfRange);
            }
            void _AsInt64OutOfRange()
            {
                DXFGroup G = new DXFGroup("0", "313697524556699313697AA4556699");
                long lng = G.AsInt64;
                Assert.That(lng, Is.EqualTo("313697524556699313697AA4556699"));
            }

            [Test]
            public void AsBoolean_False()
            {
                DXFGroup G = new DXFGroup("0", "    0");
                Assert.That(G.AsBoolean, Is.False);
            }

            [Test]
            public void AsBoolean_True()
            {
                DXFGroup G = new DXFGroup("0", "    1");
                Assert.That(G.AsBoolean, Is.True);
            }

			#endregion
		}

		#endregion
		
		#region Construction

		/// <summary>
		/// The numeric fields receive only TryParse output inside the getters; a failed parse
		/// leaves 0 in them, and only the getter that just filled a field reads it.
		/// </summary>
		string _GroupCode;
		string _AsString;
		short _AsInt16;
		int _AsInt32;
		long _AsInt64;
		double _AsDouble;

		public DXFGroup(string groupCode, string groupValue)
		{
			// Only leading white space is removed, so " 0" and "   0" both become "0"; a null code
			// throws NullReferenceException here.
			_GroupCode=groupCode.TrimStart();
			_AsString=groupValue;
		}
		#endregion

		#region Properties

		public string GroupCode
		{
			get {return _GroupCode;}
		}
		
		public string AsString
		{
			get {return _AsString;}
		}
		
		public short AsInt16
		{
			get
            {
				// Int16.TryParse uses NumberStyles.Integer and the current culture: surrounding
				// blanks and a sign are allowed, and anything non-numeric or out of range fails.
				if (Int16.TryParse(_AsString, out _AsInt16))
				    return _AsInt16;
				throw new ArgumentOutOfRangeException("Cannot convert '" + _AsString.ToString() + "' into Int16 value", "AsInt16");
            }
		}
		
		
		public int AsInt32
		{
			get
            {
				if (Int32.TryParse(_AsString, out _AsInt32))
				    return _AsInt32; 
				throw new ArgumentOutOfRangeException("Cannot convert '" + _AsString.ToString() + "' into Int32 value", "AsInt32");
            }
		}

		public long AsInt64
		{
			get
            {
				if (Int64.TryParse(_AsString, out _AsInt64))
				    return _AsInt64;
				throw new ArgumentOutOfRangeException("Cannot convert '" + _AsString.ToString() + "' into Int64 value", "AsInt64");
            }
		}
		
		public double AsDouble
		{
			get
            {
				// Float style allows surrounding blanks, a sign, a decimal point and an exponent,
				// but no thousands separators. Parsing uses CalreRio.USNumberFormat instead of the
				// current culture, so the result does not depend on machine settings.
				if (Double.TryParse(_AsString, NumberStyles.Float, CalreRio.USNumberFormat, out _AsDouble))
				    return _AsDouble;
				throw new ArgumentOutOfRangeException("Cannot convert '" + _AsString.ToString() + "' into Double value", "AsDouble");
            }
		}
		
		public bool AsBoolean
		{
			// Only text that trims to exactly "1" gives true; "0", "2", "true" and empty all give
			// false, and non-numeric text throws nothing.
			get {return _AsString.Trim() == "1";}
		}

		#endregion
	}
}
