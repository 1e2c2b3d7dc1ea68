/*
 * Wraps one GSI code line of the free-station type and exposes its first three info slots as a
 * point number and two heights. A line is either taken from a parsed GsiCodeZeile, whose record
 * type must already be FrStation5, or built empty and filled through the setters or constructors.
 * In both cases the values live in the Info1 to Info3 slots of GsiSpezialZeileBase, and that
 * base's ToString turns them back into text. Heights are stored as whole millimetres and read back
 * as metres, so a height set to 1.214 is written as 1214 and reads back through the millimetre
 * branch. The nested NUnit fixture checks parsing, building and the text form.
 */
using System;
using System.Globalization;

namespace PelroTro.GCRFileFormats
{
    /// <summary>
    /// Each property maps to one slot of the base: PNR to Info1, InstrHöhe to Info2 and TafelHöhe
    /// to Info3. The tests show these slots written as words 42, 43 and 44.
    /// </summary>
    public sealed class GsiFreieStation5Zeile : GsiSpezialZeileBase
    {
        /// <summary>
        /// Takes over an already parsed line. The base constructor runs first and the record type
        /// is checked afterwards. Any other type throws ArgumentException, whose message has the
        /// type name appended with no space in between.
        /// </summary>
        public GsiFreieStation5Zeile(GsiCodeZeile gsiCodeZeile)
            : base(gsiCodeZeile)
        {
            if (gsiCodeZeile.RecordTyp != GsiRecordTyp.FrStation5)
            {
                throw new ArgumentException("RecordTyp nicht FrStation5" + gsiCodeZeile.RecordTyp.ToString());
            }           
        }

        /// <summary>
        /// Starts an empty line of this type. The tests show that ToString then writes only the
        /// type word *410000+0000000000000005.
        /// </summary>
        public GsiFreieStation5Zeile()
        {
            RecordTyp = GsiRecordTyp.FrStation5;
        }

        /// <summary>
        /// Sets only the point number and leaves both height slots at the base's defaults.
        /// </summary>
        public GsiFreieStation5Zeile(string pnr)
        {
            RecordTyp = GsiRecordTyp.FrStation5;
            PNR = pnr;
        }
        /// <summary>
        /// Both heights are given in metres and go through the setters, so they are rounded to
        /// whole millimetres.
        /// </summary>
        public GsiFreieStation5Zeile(string pnr, double instrhöhe, double tafelhöhe)
        {
            RecordTyp = GsiRecordTyp.FrStation5;
            PNR = pnr;
            InstrHöhe = instrhöhe;
            TafelHöhe = tafelhöhe;
        }

        /// <summary>
        /// Reports whether slot 1 holds a value, as the base's IsInfo1 decides.
        /// </summary>
        public bool IsPNR
        {
            get { return IsInfo1; }
        }
        /// <summary>
        /// The point number is kept as text. The test PNR_4711 shows that the word value
        /// 0000000000004711 reads back as 4711, so the padding is gone by the time it reaches
        /// Info1.
        /// </summary>
        public string PNR
        {
            get { return Info1; }
            set { Info1 = value; }
        }

        public bool IsInstrHöhe
        {
            get { return IsInfo2; }
        }
        /// <summary>
        /// Reads slot 2 in metres and accepts two text forms. A whole number of millimetres such as
        /// 1615 gives 1.615, and a metre value with a point such as 1.615 is kept as is.
        /// </summary>
        public double InstrHöhe
        {
            get
            {
                double dHoehe = 0.0;
                // The text is parsed with the invariant culture, so the point is always the
                // decimal separator. Text that cannot be parsed gives 0.0, and an unset slot is
                // treated the same way (test TafelHöhe_2x345).
                if (double.TryParse(Info2, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dHoehe))
                {
                    // This checks the text for a point to decide between the metre form and the
                    // millimetre form.
                    if (!Info2.Contains("."))
                    {
                        // Without a point the text counts millimetres, so 1615 * 0.001 gives 1.615
                        // m.
                        dHoehe *= 0.001;
                    }
                }
                return dHoehe;
            }
            // The millimetre product is rounded to the nearest whole millimetre before cutting to
            // Int32. Values above about 2147483 m overflow Int32.
            set { Info2 = ((Int32)Math.Round(value * 1000)).ToString(); }
        }

        public bool IsTafelHöhe
        {
            get { return IsInfo3; }
        }
        /// <summary>
        /// Uses the same parsing as InstrHöhe, on slot 3. For example, 2345 reads as 2.345, 2.345
        /// stays 2.345, and 2x345 does not parse and reads as 0.0.
        /// </summary>
        public double TafelHöhe
        {
            get
            {
                double dHoehe = 0.0;
                // Parsed with the invariant culture here too; unparsable text gives 0.0.
                if (double.TryParse(Info3, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dHoehe))
                {
                    // The point test runs on the raw text and not on the parsed number. So 2345 is
                    // scaled while 2.345 is not, although both parse.
                    if (!Info3.Contains("."))
                    {
                        dHoehe *= 0.001;
                    }
                }
                return dHoehe;
            }
            // Rounds to whole millimetres. Example: 0.005 m is written as 5, and 5.432 m as
            // 5432.
            set { Info3 = ((Int32)Math.Round(value * 1000)).ToString(); }
        }

        /// <summary>
        /// Adds nothing to the base text form. The tests pin its output: set slots are written in
        /// the order 42, 43, 44, and unset slots are left out.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        [NUnit.Framework.TestFixture]
        public class GsiFreieStation5ZeileTests
        {
            /// <summary>
            /// Shared by all tests. Each test that uses it assigns a fresh instance first, so no
            /// state carries over between tests.
            /// </summary>
            protected GsiFreieStation5Zeile GsiFreieStation5Zeile;

            [NUnit.Framework.Test]
            public void RecordTyp_NB1NB2()
            {
                // A first word with value 5 marks the free-station type, and that is what lets the
                // constructor accept the line.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000000001 43....+0000000000000000 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual((int)GsiRecordTyp.FrStation5, (int)GsiFreieStation5Zeile.RecordTyp);
            }

            [NUnit.Framework.Test]
            public void RecordTyp_NotAuftrag()
            {
                // The helper builds a line whose first word holds 0, so the constructor's type
                // check must throw.
                NUnit.Framework.Assert.Throws<ArgumentException>(_GsiFreieStation5Zeile_RecordTyp_NotAuftrag);
            }

            private void _GsiFreieStation5Zeile_RecordTyp_NotAuftrag()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");

                new GsiFreieStation5Zeile(gsiCodeZeile);
            }

            [NUnit.Framework.Test]
            public void IsPNR_TRUE()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000020121211 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                // The 42 word fills slot 1, so the flag must be true.
                NUnit.Framework.Assert.AreEqual(true, GsiFreieStation5Zeile.IsPNR);
            }

            [NUnit.Framework.Test]
            public void PNR_4711()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000020121211 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual("4711", GsiFreieStation5Zeile.PNR);
            }

            [NUnit.Framework.Test]
            public void IsInstrHöhe_TRUE()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000020121211 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(true, GsiFreieStation5Zeile.IsInstrHöhe);
            }

            [NUnit.Framework.Test]
            public void InstrHöhe_1615()
            {
                // The 43 word fills slot 2. Its text 1615 has no point and is read as millimetres.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000000001615 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(1.615, GsiFreieStation5Zeile.InstrHöhe);
            }

            [NUnit.Framework.Test]
            public void InstrHöhe_1_615()
            {
                // Here the word carries a point, so the value is taken as metres and not scaled.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+000000000001.615 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(1.615, GsiFreieStation5Zeile.InstrHöhe);
            }

            [NUnit.Framework.Test]
            public void IsTafelHöhe_TRUE()
            {
                // This line has a 44 word and no 43 word, so slot 3 is filled while slot 2 is not.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 44....+0000000000002345 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(true, GsiFreieStation5Zeile.IsTafelHöhe);
            }

            [NUnit.Framework.Test]
            public void TafelHöhe_2345()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 44....+0000000000002345 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(2.345, GsiFreieStation5Zeile.TafelHöhe);
            }

            [NUnit.Framework.Test]
            public void TafelHöhe_2_345()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 44....+000000000002.345 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(2.345, GsiFreieStation5Zeile.TafelHöhe);
            }

            [NUnit.Framework.Test]
            public void TafelHöhe_2x345()
            {
                // The x makes the text unparsable, so the getter falls back to 0.0. This line has
                // no 42 or 43 word at all.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 44....+000000000002x345 ");

                GsiFreieStation5Zeile = new GsiFreieStation5Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(0.0, GsiFreieStation5Zeile.TafelHöhe);
            }


            [NUnit.Framework.Test]
            public void Neu_RecordTyp_FrStation5()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4712";
                NUnit.Framework.Assert.AreEqual((int)GsiRecordTyp.FrStation5, (int)GsiFreieStation5Zeile.RecordTyp);
            }

            [NUnit.Framework.Test]
            public void Neu_IsPNR_TRUE()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4712";
                NUnit.Framework.Assert.AreEqual(true, GsiFreieStation5Zeile.IsPNR);
            }

            [NUnit.Framework.Test]
            public void Neu_PNR_4712()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4712";
                NUnit.Framework.Assert.AreEqual("4712", GsiFreieStation5Zeile.PNR);
            }

            [NUnit.Framework.Test]
            public void Neu_IsInstrHöhe_TRUE()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                // Setting 1.543 stores 1543 in slot 2, which is enough for the slot to count as
                // present.
                GsiFreieStation5Zeile.InstrHöhe = 1.543;
                NUnit.Framework.Assert.AreEqual(true, GsiFreieStation5Zeile.IsInstrHöhe);
            }

            [NUnit.Framework.Test]
            public void Neu_InstrHöhe_1214()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.InstrHöhe = 1.543;
                // NUnit compares the decimal and the double by value. The stored 1543 is read back
                // through the millimetre branch.
                NUnit.Framework.Assert.AreEqual((decimal)1.543, GsiFreieStation5Zeile.InstrHöhe);
            }

            [NUnit.Framework.Test]
            public void Neu_IsTafelHöhe_TRUE()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.TafelHöhe = 5.432;
                NUnit.Framework.Assert.AreEqual(true, GsiFreieStation5Zeile.IsTafelHöhe);
            }

            [NUnit.Framework.Test]
            public void Neu_InstrHöhe_5432()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.TafelHöhe = 5.432;
                // The same round trip through slot 3: 5432 is stored, then read back through the
                // millimetre branch.
                NUnit.Framework.Assert.AreEqual((decimal)5.432, GsiFreieStation5Zeile.TafelHöhe);
            }

            [NUnit.Framework.Test]
            public void Neu_ToString_PNR()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4717";

                // Only the slot that was set appears. The unset line number shows as 0000 in the
                // first word.
                NUnit.Framework.Assert.AreEqual("*410000+0000000000000005 42....+0000000000004717 ", GsiFreieStation5Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void Neu_ToString_PNR_Znr16()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4717";
                // The line number goes into the first word, so 16 shows as *410016.
                GsiFreieStation5Zeile.Zeilennummer = 16;

                NUnit.Framework.Assert.AreEqual("*410016+0000000000000005 42....+0000000000004717 ", GsiFreieStation5Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void Neu_ToString_PNR0()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();

                // With nothing set, only the type word is written.
                NUnit.Framework.Assert.AreEqual("*410000+0000000000000005 ", GsiFreieStation5Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void Neu_ToString_PNRIH()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4717";
                GsiFreieStation5Zeile.InstrHöhe = 1.214;

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000005 42....+0000000000004717 43....+0000000000001214 ", GsiFreieStation5Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void Neu_ToString_PNRIHTH()
            {
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
                GsiFreieStation5Zeile.PNR = "4717";
                GsiFreieStation5Zeile.InstrHöhe = 1.214;
                // The 0.005 height appears as word 44 with value 0000000000000005, after the two
                // slots set before it.
                GsiFreieStation5Zeile.TafelHöhe = 0.005;

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000005 42....+0000000000004717 43....+0000000000001214 44....+0000000000000005 ", GsiFreieStation5Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void Neu_ToString_DirektGbNrMessdatum()
            {
                // The three-value constructor must give the same text as setting the point number
                // and both heights one by one.
                GsiFreieStation5Zeile = new GsiFreieStation5Zeile("4718", 1.215, 5.432);

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000005 42....+0000000000004718 43....+0000000000001215 44....+0000000000005432 ", GsiFreieStation5Zeile.ToString());
            }
        }
    }
}
