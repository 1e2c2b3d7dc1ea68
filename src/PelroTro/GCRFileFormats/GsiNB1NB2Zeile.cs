/*
 * Wraps one GSI code line of the NB1NB2 record type and exposes its four info slots as NB1, NB2,
 * Punktart and Vermarkung. A line either comes from a parsed GsiCodeZeile that already carries
 * that type, or is built empty and filled through the setters or through constructors taking one
 * to three values. Setters pass the text unchanged to the slots of GsiSpezialZeileBase, and that
 * base's ToString writes them back as words 42 to 45. The getters for NB2, Punktart and Vermarkung
 * shorten what they read, so a value can read back differently from how it was set. The nested
 * NUnit fixture checks both directions.
 */
using System;

namespace PelroTro.GCRFileFormats
{
    public sealed class GsiNB1NB2Zeile : GsiSpezialZeileBase
    {
        /// <summary>
        /// The base constructor runs before the check, and a line of another type throws
        /// ArgumentException. The tests show that a first word with value 1 is accepted while 0 is
        /// not.
        /// </summary>
        public GsiNB1NB2Zeile(GsiCodeZeile gsiCodeZeile)
            : base(gsiCodeZeile)
        {
            if (gsiCodeZeile.RecordTyp != GsiRecordTyp.NB1NB2)
            {
                throw new ArgumentException("RecordTyp nicht NB1NB2" + gsiCodeZeile.RecordTyp.ToString());
            }           
        }

        /// <summary>
        /// Starts an empty line of this type. ToString then writes only the type word
        /// *410000+0000000000000001.
        /// </summary>
        public GsiNB1NB2Zeile()
        {
            RecordTyp = GsiRecordTyp.NB1NB2;
        }

        public GsiNB1NB2Zeile(string NB1)
        {
            RecordTyp = GsiRecordTyp.NB1NB2;
            // The parameter has the same name as the property, so this. is needed. Without it the
            // value would be assigned to the parameter itself and the NB1 slot would stay unset.
            this.NB1 = NB1;
        }
        public GsiNB1NB2Zeile(string NB1, string NB2)
        {
            RecordTyp = GsiRecordTyp.NB1NB2;
            this.NB1 = NB1;
            this.NB2 = NB2;
        }

        /// <summary>
        /// The lower-case parameter names avoid that clash, so the plain property names are enough
        /// here.
        /// </summary>
        public GsiNB1NB2Zeile(string nB1, string nB2, string pA)
        {
            RecordTyp = GsiRecordTyp.NB1NB2;
            NB1 = nB1;
            NB2 = nB2;
            Punktart = pA;
        }

        /// <summary>
        /// Reads the flag through GsiCodeZeile, where the other flags use the base's own IsInfo
        /// properties. T220 shows it still turns true after NB1 is set on a new line.
        /// </summary>
        public bool IsNB1
        {
            get { return GsiCodeZeile.IsInfo1; }
        }
        public string NB1
        {
            get { return Info1; }
            set { Info1 = value; }
        }

        public bool IsNB2
        {
            get { return IsInfo2; }
        }
        /// <summary>
        /// The read form is the last four characters, left-padded with zeros when shorter. For
        /// example, 20121214 reads as 1214 and 5 reads as 0005.
        /// </summary>
        public string NB2
        {
            get
            {
                string temp = Info2.PadLeft(4, '0');
                return temp.Substring(temp.Length - 4); ;
            }
            // The setter passes the text on unchanged; the trimming to four characters happens
            // only when reading.
            set { Info2 = value; }
        }

        public bool IsPunktart
        {
            get { return IsInfo3; }
        }
        public string Punktart
        {
            // Returns the tail of Info3 starting at index GsiCodeZeile.Info3.Length - 1. That is
            // its last character when both texts have the same length, as in T250, where 17 is set
            // and reads back as 7.
            get { return Info3.Substring(GsiCodeZeile.Info3.Length - 1); }
            set { Info3 = value; }
        }

        public bool IsVermarkung
        {
            get { return IsInfo4; }
        }
        public string Vermarkung
        {
            // Uses the same tail rule on slot 4. Set to 18 it reads as 8, and a parsed word value
            // ending in 18 also reads as 8.
            get { return Info4.Substring(GsiCodeZeile.Info4.Length - 1); }
            set { Info4 = value; }
        }

        /// <summary>
        /// Passes the base text form through. The tests fix the word order 42, 43, 44, 45 and leave
        /// out unset slots.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        [NUnit.Framework.TestFixture]
        public class GsiNB1NB2ZeileTests
        {
            /// <summary>
            /// Shared by all tests. Each test that uses it assigns a fresh instance first.
            /// </summary>
            protected GsiNB1NB2Zeile GsiNB1NB2Zeile;

            [NUnit.Framework.Test]
            public void T010_RecordTyp_NB1NB2()
            {
                // A first word with value 1 marks the NB1NB2 type, so the constructor accepts this
                // line.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000000001 43....+0000000000000000 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual((int)GsiRecordTyp.NB1NB2, (int)GsiNB1NB2Zeile.RecordTyp);
            }

            [NUnit.Framework.Test]
            public void T020_RecordTyp_NotAuftrag()
            {
                NUnit.Framework.Assert.Throws<ArgumentException>(_GsiNB1NB2Zeile_RecordTyp_NotAuftrag);
            }

            private void _GsiNB1NB2Zeile_RecordTyp_NotAuftrag()
            {
                // A value of 0 in the first word must make the constructor throw.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);
            }

            [NUnit.Framework.Test]
            public void T030_IsNB1_TRUE()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB1);
            }

            [NUnit.Framework.Test]
            public void T040_NB1_4711()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual("4711", GsiNB1NB2Zeile.NB1);
            }

            [NUnit.Framework.Test]
            public void T050_IsNB2_TRUE()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB2);
            }

            [NUnit.Framework.Test]
            public void T060_NB2_1211()
            {
                // Word 43 holds 20121211, and NB2 keeps only its last four digits.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual("1211", GsiNB1NB2Zeile.NB2);
            }

            [NUnit.Framework.Test]
            public void T070_IsPunktart_TRUE()
            {
                // Word 44 fills slot 3 even with no 43 word before it.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 44....+0000000020121211 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsPunktart);
            }

            [NUnit.Framework.Test]
            public void T080_Punktart_1()
            {
                // Only the last character of the slot, 9, is expected.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 44....+0000000020121219 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual("9", GsiNB1NB2Zeile.Punktart);
            }

            [NUnit.Framework.Test]
            public void T090_IsVermarkung_TRUE()
            {
                // Word 45 fills slot 4 while slot 1 stays empty.
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 43....+0000000020121211 45....+0000000000000018 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsVermarkung);
            }

            [NUnit.Framework.Test]
            public void T100_Vermarkung_8()
            {
                GsiCodeZeile gsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 44....+0000000020121212 45....+0000000000000018 ");

                GsiNB1NB2Zeile = new GsiNB1NB2Zeile(gsiCodeZeile);

                NUnit.Framework.Assert.AreEqual("8", GsiNB1NB2Zeile.Vermarkung);
            }

            [NUnit.Framework.Test]
            public void T200_Neu_RecordTyp_NB1NB2()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4712";
                NUnit.Framework.Assert.AreEqual((int)GsiRecordTyp.NB1NB2, (int)GsiNB1NB2Zeile.RecordTyp);
            }

            [NUnit.Framework.Test]
            public void T210_Neu_NB1_4712()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4712";
                NUnit.Framework.Assert.AreEqual("4712", GsiNB1NB2Zeile.NB1);
            }

            [NUnit.Framework.Test]
            public void T220_Neu_IsNB1_TRUE()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4712";
                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB1);
            }

            [NUnit.Framework.Test]
            public void T230_Neu_NB2_1214()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                // Eight characters go in, and the getter trims them to four.
                GsiNB1NB2Zeile.NB2 = "20121214";
                NUnit.Framework.Assert.AreEqual("1214", GsiNB1NB2Zeile.NB2);
            }

            [NUnit.Framework.Test]
            public void T240_Neu_IsNB2_TRUE()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB2 = "20121214";
                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB2);
            }

            [NUnit.Framework.Test]
            public void T250_Neu_Punktart_7()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                // Two characters go in and only the last one comes out.
                GsiNB1NB2Zeile.Punktart = "17";
                NUnit.Framework.Assert.AreEqual("7", GsiNB1NB2Zeile.Punktart);
            }

            [NUnit.Framework.Test]
            public void T260_Neu_IsVermarkung_TRUE()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.Vermarkung = "17";
                NUnit.Framework.Assert.AreEqual(true, GsiNB1NB2Zeile.IsVermarkung);
            }

            [NUnit.Framework.Test]
            public void T270_Neu_Vermarkung_8()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.Vermarkung = "18";
                NUnit.Framework.Assert.AreEqual("8", GsiNB1NB2Zeile.Vermarkung);
            }

            [NUnit.Framework.Test]
            public void T280_Neu_ToString_GbNr()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4717";

                // Only NB1 is set, so just the type word and word 42 are written.
                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 ", GsiNB1NB2Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void T290_Neu_ToString_NB10()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();

                // With nothing set, only the type word is written.
                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 ", GsiNB1NB2Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void T300_Neu_ToString_NB1NB2()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4717";
                GsiNB1NB2Zeile.NB2 = "1214";

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 43....+0000000000001214 ", GsiNB1NB2Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void T310_Neu_ToString_NB1NB2Punktart()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4717";
                GsiNB1NB2Zeile.NB2 = "1214";
                GsiNB1NB2Zeile.Punktart = "5";

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 43....+0000000000001214 44....+0000000000000005 ", GsiNB1NB2Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void T320_Neu_ToString_GbNrMessdatumBeobachterInstrNr()
            {
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
                GsiNB1NB2Zeile.NB1 = "4717";
                GsiNB1NB2Zeile.NB2 = "1214";
                GsiNB1NB2Zeile.Punktart = "5";
                // All four slots are set, so words 42 to 45 appear in that order.
                GsiNB1NB2Zeile.Vermarkung = "6";

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 43....+0000000000001214 44....+0000000000000005 45....+0000000000000006 ", GsiNB1NB2Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void T330_Neu_ToString_DirektNB1NB2()
            {
                // The two-value constructor must give the same text as setting NB1 and NB2 by
                // hand.
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile("4718", "1215");

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 42....+0000000000004718 43....+0000000000001215 ", GsiNB1NB2Zeile.ToString());
            }

            [NUnit.Framework.Test]
            public void T340_Neu_ToString_DirektNB1NB2PA()
            {
                // The three-value constructor also fills Punktart, which is written as word 44.
                GsiNB1NB2Zeile = new GsiNB1NB2Zeile("4718", "1215", "8");

                NUnit.Framework.Assert.AreEqual("*410000+0000000000000001 42....+0000000000004718 43....+0000000000001215 44....+0000000000000008 ", GsiNB1NB2Zeile.ToString());
            }
        }
    }
}
