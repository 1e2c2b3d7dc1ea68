/*
 * Checks GsiFreieStation5Zeile in both directions. One direction parses a GsiCodeZeile built from
 * a text line into typed values. The other builds a new record from setters or constructor
 * arguments and renders it with ToString. A header value of 5 is expected to give
 * RecordTypJoinGPS.FreierStandpunkt5, and the words keyed 42, 43 and 44 feed PNR, InstrHöhe and
 * TafelHöhe. The expected strings fix the number scaling, padding, word order and which words are
 * left out.
 */
using NUnit.Framework;
using System;

namespace PelroTro.SYBEVANFileFormats
{
    [TestFixture()]
    public class GsiFreieStation5ZeileTests
    {
        /// <summary>
        /// Shared by all tests but reassigned at the start of each one, so no value carries over
        /// between tests.
        /// </summary>
        protected GsiFreieStation5Zeile GsiFreieStation5Zeile;
        [Test()]
        public void GsiFreieStation5Zeile_RecordTyp_NB1NB2()
        {
            // Each word is a key, a sign and a 16-character value followed by a space; here the
            // header value is 5, which the constructor is expected to accept as this record type.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000000001 43....+0000000000000000 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(RecordTypJoinGPS.FreierStandpunkt5, GsiFreieStation5Zeile.RecordTyp);
        }

        [Test()]
        public void GsiFreieStation5Zeile_RecordTyp_NotAuftrag()
        {
            // Assert.Throws takes the helper as a TestDelegate, so the exception must be raised
            // inside it; a header value of 0 is expected to be rejected with ArgumentException.
            Assert.Throws<ArgumentException>(_GsiFreieStation5Zeile_RecordTyp_NotAuftrag);
        }

        /// <summary>
        /// Gives Assert.Throws a parameterless void body; the created object is discarded because
        /// only the throw matters.
        /// </summary>
        void _GsiFreieStation5Zeile_RecordTyp_NotAuftrag()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000000 42....+0000000000000000 43....+0000000000000000 ");
            new GsiFreieStation5Zeile(GsiCodeZeile);
        }

        [Test()]
        public void GsiFreieStation5Zeile_IsPNR_TRUE()
        {
            // IsPNR is expected to be true once a 42 word is present; the 43 word in this line is
            // not checked here.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000020121211 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiFreieStation5Zeile.IsPNR);
        }

        [Test()]
        public void GsiFreieStation5Zeilee_PNR_4711()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000020121211 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            // Leading zeros are dropped, so 0000000000004711 comes back as the string "4711".
            Assert.AreEqual("4711", GsiFreieStation5Zeile.PNR);
        }

        [Test()]
        public void GsiFreieStation5Zeile_IsInstrHöhe_TRUE()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000020121211 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiFreieStation5Zeile.IsInstrHöhe);
        }

        [Test()]
        public void GsiFreieStation5Zeile_InstrHöhe_1615()
        {
            // A value without a decimal point is read in thousandths: 0000000000001615 becomes
            // 1.615m.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+0000000000001615 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(1.615m, GsiFreieStation5Zeile.InstrHöhe);
        }

        [Test()]
        public void GsiFreieStation5Zeile_InstrHöhe_1_615()
        {
            // A value that already holds a decimal point is taken as written, so 000000000001.615
            // must also give 1.615m.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 43....+000000000001.615 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(1.615m, GsiFreieStation5Zeile.InstrHöhe);
        }

        [Test()]
        public void GsiFreieStation5Zeile_IsTafelHöhe_TRUE()
        {
            // This line has a 44 word but no 43 word, so TafelHöhe is found by its key alone.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 44....+0000000000002345 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(true, GsiFreieStation5Zeile.IsTafelHöhe);
        }

        [Test()]
        public void GsiFreieStation5Zeile_TafelHöhe_2345()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 44....+0000000000002345 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(2.345m, GsiFreieStation5Zeile.TafelHöhe);
        }

        [Test()]
        public void GsiFreieStation5Zeile_TafelHöhe_2_345()
        {
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 42....+0000000000004711 44....+000000000002.345 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(2.345m, GsiFreieStation5Zeile.TafelHöhe);
        }

        [Test()]
        public void GsiFreieStation5Zeile_TafelHöhe_2x345()
        {
            // A non-digit inside the value is expected to give 0m instead of an exception.
            GsiCodeZeile GsiCodeZeile = new GsiCodeZeile("*410008+0000000000000005 44....+000000000002x345 ");
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile(GsiCodeZeile);
            Assert.AreEqual(0m, GsiFreieStation5Zeile.TafelHöhe);
        }


        [Test()]
        public void GsiFreieStation5ZeileNeu_RecordTyp_FrStation5()
        {
            // A record built without a source line must still report FreierStandpunkt5 once PNR is
            // set.
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.PNR = "4712";
            Assert.AreEqual(RecordTypJoinGPS.FreierStandpunkt5, GsiFreieStation5Zeile.RecordTyp);
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_IsPNR_TRUE()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.PNR = "4712";
            Assert.AreEqual(true, GsiFreieStation5Zeile.IsPNR);
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_PNR_4712()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.PNR = "4712";
            Assert.AreEqual("4712", GsiFreieStation5Zeile.PNR);
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_IsInstrHöhe_TRUE()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.InstrHöhe = 1.543m;
            // Setting a height is enough to make its Is flag true; no parsed input is needed.
            Assert.AreEqual(true, GsiFreieStation5Zeile.IsInstrHöhe);
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_InstrHöhe_1214()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.InstrHöhe = 1.543m;
            Assert.AreEqual(1.543m, GsiFreieStation5Zeile.InstrHöhe);
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_IsTafelHöhe_TRUE()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.TafelHöhe = 5.432m;
            Assert.AreEqual(true, GsiFreieStation5Zeile.IsTafelHöhe);
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_InstrHöhe_5432()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.TafelHöhe = 5.432m;
            Assert.AreEqual(5.432m, GsiFreieStation5Zeile.TafelHöhe);

        }
        [Test()]
        public void GsiFreieStation5ZeileNeu_ToString_PNR()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.PNR = "4717";
            // Built records write header 410000, not the parsed 410008, and emit only the words
            // that were set; every word, the last included, ends with a space.
            Assert.AreEqual("*410000+0000000000000005 42....+0000000000004717 ", GsiFreieStation5Zeile.ToString());
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_ToString_PNR0()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            // With nothing set, only the header word is written.
            Assert.AreEqual("*410000+0000000000000005 ", GsiFreieStation5Zeile.ToString());
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_ToString_PNRIH()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.PNR = "4717";
            GsiFreieStation5Zeile.InstrHöhe = 1.214m;
            // Heights are written back in thousandths: 1.214m becomes 0000000000001214, the
            // reverse of the parsing rule.
            Assert.AreEqual("*410000+0000000000000005 42....+0000000000004717 43....+0000000000001214 ", GsiFreieStation5Zeile.ToString());
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_ToString_PNRIHTH()
        {
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile();
            GsiFreieStation5Zeile.PNR = "4717";
            GsiFreieStation5Zeile.InstrHöhe = 1.214m;
            GsiFreieStation5Zeile.TafelHöhe = .005m;
            // Words come out in key order 42, 43, 44. A small height keeps the same scaling: .005m
            // becomes 0000000000000005.
            Assert.AreEqual("*410000+0000000000000005 42....+0000000000004717 43....+0000000000001214 44....+0000000000000005 ", GsiFreieStation5Zeile.ToString());
        }

        [Test()]
        public void GsiFreieStation5ZeileNeu_ToString_DirektGbNrMessdatum()
        {
            // The three-argument constructor must render exactly like the setter path: 1.215m
            // becomes 1215 and 5.432m becomes 5432.
            GsiFreieStation5Zeile = new GsiFreieStation5Zeile("4718", 1.215m, 5.432m);
            Assert.AreEqual("*410000+0000000000000005 42....+0000000000004718 43....+0000000000001215 44....+0000000000005432 ", GsiFreieStation5Zeile.ToString());
        }
    }
}
