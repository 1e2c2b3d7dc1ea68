/*
 * Checks GsiNB1NB2Zeile by parsing GsiCodeZeile input into NB1, NB2, Punktart and Vermarkung, and
 * by building new records that ToString writes back out. A header value of 1 is expected to give
 * RecordTypJoinGPS.NB1NB2, and a value of 0 must be rejected. The words keyed 42, 43, 44 and 45
 * feed the four fields in that order. NB2 keeps only its last four characters, and Punktart and
 * Vermarkung keep only their last one. The expected values here fix that truncation for both
 * parsing and setting.
 */
using NUnit.Framework;
using System;

namespace PelroTro.SYBEVANFileFormats
{
    [TestFixture()]
    public class GsiNB1NB2ZeileTests
    {
        /// <summary>
        /// Reassigned in every test, so no parsed or set value carries over between tests.
        /// </summary>
        protected GsiNB1NB2Zeile GsiNB1NB2Zeile;
        [Test()]
        public void GsiNB1NB2Zeile_RecordTyp_NB1NB2()
        {
            // The header value 1 selects this record type; the 42 and 43 values are not checked
            // here.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000000001 43....+0000000000000000 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            Assert.AreEqual(RecordTypJoinGPS.NB1NB2, GsiNB1NB2Zeile.RecordTyp);
        }

        [Test()]
        public void GsiNB1NB2Zeile_RecordTyp_NotAuftrag()
        {
            // A header value of 0 is expected to raise ArgumentException from inside the helper
            // passed as a TestDelegate.
            Assert.Throws<ArgumentException>(_GsiNB1NB2Zeile_RecordTyp_NotAuftrag);
        }

        void _GsiNB1NB2Zeile_RecordTyp_NotAuftrag()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
        }

        [Test()]
        public void GsiNB1NB2Zeile_IsNB1_TRUE()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB1);
        }

        [Test()]
        public void GsiNB1NB2Zeilee_NB1_4711()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            // Leading zeros are dropped: 0000000000004711 gives "4711".
            Assert.AreEqual("4711", GsiNB1NB2Zeile.NB1);
        }

        [Test()]
        public void GsiNB1NB2Zeile_IsNB2_TRUE()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB2);
        }

        [Test()]
        public void GsiNB1NB2Zeile_NB2_1211()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            // NB2 keeps only the last four characters of the value: 0000000020121211 gives "1211".
            Assert.AreEqual("1211", GsiNB1NB2Zeile.NB2);
        }

        [Test()]
        public void GsiNB1NB2Zeile_IsPunktart_TRUE()
        {
            // The 44 word alone is enough to make IsPunktart true.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 44....+0000000020121211 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsPunktart);
        }

        [Test()]
        public void GsiNB1NB2Zeile_Punktart_1()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 44....+0000000020121219 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            // Punktart keeps only the last character: 0000000020121219 gives "9".
            Assert.AreEqual("9", GsiNB1NB2Zeile.Punktart);
        }

        [Test()]
        public void GsiNB1NB2Zeile_IsVermarkung_TRUE()
        {
            // This line has no 42 or 44 word but the 45 word is still found, so words are looked
            // up by key rather than by position.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 43....+0000000020121211 45....+0000000000000018 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsVermarkung);
        }

        [Test()]
        public void GsiNB1NB2Zeile_Vermarkung_8()
        {
            // Vermarkung keeps only the last character: 0000000000000018 gives "8", even with all
            // four words present.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000001 42....+0000000000004711 43....+0000000020121211 44....+0000000020121212 45....+0000000000000018 ");
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile(GsiCodeZeile);
            Assert.AreEqual("8", GsiNB1NB2Zeile.Vermarkung);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_RecordTyp_NB1NB2()
        {
            // A record built with no source line must still report NB1NB2 once NB1 is set.
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4712";
            Assert.AreEqual(RecordTypJoinGPS.NB1NB2, GsiNB1NB2Zeile.RecordTyp);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_NB1_4712()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4712";
            Assert.AreEqual("4712", GsiNB1NB2Zeile.NB1);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_IsNB1_TRUE()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4712";
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB1);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_NB2_1214()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            // Setting applies the same truncation as parsing: "20121214" is stored as "1214".
            GsiNB1NB2Zeile.NB2 = "20121214";
            Assert.AreEqual("1214", GsiNB1NB2Zeile.NB2);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_IsNB2_TRUE()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB2 = "20121214";
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsNB2);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_Punktart_7()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            // Punktart is cut to its last character on set: "17" becomes "7".
            GsiNB1NB2Zeile.Punktart = "17";
            Assert.AreEqual("7", GsiNB1NB2Zeile.Punktart);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_IsVermarkung_TRUE()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.Vermarkung = "17";
            // Any set Vermarkung makes IsVermarkung true, whatever survives the truncation.
            Assert.AreEqual(true, GsiNB1NB2Zeile.IsVermarkung);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_Vermarkung_8()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.Vermarkung = "18";
            Assert.AreEqual("8", GsiNB1NB2Zeile.Vermarkung);
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_GbNr()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4717";
            // Built records write header 410000 and only the words that were set, each followed by
            // a space.
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 ", GsiNB1NB2Zeile.ToString());
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_NB10()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            // With nothing set, only the header word is written.
            Assert.AreEqual("*410000+0000000000000001 ", GsiNB1NB2Zeile.ToString());
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_NB1NB2()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4717";
            GsiNB1NB2Zeile.NB2 = "1214";
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 43....+0000000000001214 ", GsiNB1NB2Zeile.ToString());
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_NB1NB2Punktart()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4717";
            GsiNB1NB2Zeile.NB2 = "1214";
            GsiNB1NB2Zeile.Punktart = "5";
            // Punktart "5" is padded to the full 16 characters like the other fields and follows
            // 43 in key order.
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 43....+0000000000001214 44....+0000000000000005 ", GsiNB1NB2Zeile.ToString());
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_GbNrMessdatumBeobachterInstrNr()
        {
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile();
            GsiNB1NB2Zeile.NB1 = "4717";
            GsiNB1NB2Zeile.NB2 = "1214";
            GsiNB1NB2Zeile.Punktart = "5";
            GsiNB1NB2Zeile.Vermarkung = "6";
            // All four words come out in key order 42, 43, 44, 45.
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000004717 43....+0000000000001214 44....+0000000000000005 45....+0000000000000006 ", GsiNB1NB2Zeile.ToString());
        }

        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_DirektNB1NB2()
        {
            // The two-argument constructor fills NB1 and NB2 and leaves out the 44 and 45 words.
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile("4718", "1215");
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000004718 43....+0000000000001215 ", GsiNB1NB2Zeile.ToString());
        }
        [Test()]
        public void GsiNB1NB2ZeileNeu_ToString_DirektNB1NB2PA()
        {
            // The third constructor argument fills Punktart, written as the 44 word.
            GsiNB1NB2Zeile = new GsiNB1NB2Zeile("4718", "1215", "8");
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000004718 43....+0000000000001215 44....+0000000000000008 ", GsiNB1NB2Zeile.ToString());
        }
    }
}
