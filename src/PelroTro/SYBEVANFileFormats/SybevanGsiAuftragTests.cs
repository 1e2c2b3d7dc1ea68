/*
 * Checks SybevanGsiAuftrag, which holds an order header and the records added to it and writes
 * them as text lines through AusgabeAuftragszeile. Each test writes to a StringWriter and picks
 * one line with getLine, so the expected line number shows the output order. The order is header
 * first, then the FreieStation5 record, the NB1NB2 record and the measurement line, in the order
 * these tests add them. Header fields set after construction must appear just as if they had been
 * passed to GsiAuftragsZeile.
 */
using NUnit.Framework;
using System.IO;

namespace PelroTro.SYBEVANFileFormats
{
    [TestFixture()]
    public class SybevanGsiAuftragTests
    {
        protected SybevanGsiAuftrag SybevanGsiAuftrag;
        /// <summary>
        /// Set by each test before AusgabeAuftragszeile and read back by getLine, so getLine must
        /// not run before a test assigns it.
        /// </summary>
        protected StringWriter StringWriter;
        protected StringReader StringReader;
        [SetUp()]
        public void Init()
        {
            // SetUp runs before every test, so each test starts with a fresh order numbered 4711
            // and no added records.
            SybevanGsiAuftrag = new SybevanGsiAuftrag(new GsiAuftragsZeile("4711"));
        }

        [Test()]
        public void LeereInitialisierung_NotNull()
        {
            Assert.AreEqual(true, SybevanGsiAuftrag != null);
        }

        [Test()]
        public void SybevanGsiAuftrag_AusgabeAuftragszeile_4711()
        {
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            // The order header is written with value 0 and only the words that have values.
            Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 ", getLine(1));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeAuftragszeileMessdatum_4711()
        {
            SybevanGsiAuftrag = new SybevanGsiAuftrag(new GsiAuftragsZeile("4711", "20121214"));
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 ", getLine(1));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeAuftragszeileMessdatumII_4711()
        {
            // Setting Messdatum after construction must give the same 43 word as the two-argument
            // GsiAuftragsZeile above.
            SybevanGsiAuftrag.Messdatum = "20121214";
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 ", getLine(1));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeAuftragszeileMessdatumBeobII_4711()
        {
            SybevanGsiAuftrag.Messdatum = "20121214";
            SybevanGsiAuftrag.Beobachter = "25";
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 44....+0000000000000025 ", getLine(1));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeAuftragszeileMessdatumInstrNrII_4711()
        {
            SybevanGsiAuftrag.Messdatum = "20121214";
            // Without Beobachter the 44 word is skipped and InstrNr appears as 45 right after 43,
            // so an unset field leaves no empty word.
            SybevanGsiAuftrag.InstrNr = "11";
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000000 42....+0000000000004711 43....+0000000020121214 45....+0000000000000011 ", getLine(1));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabefreieStation5zeile_4712()
        {
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AddFreieStation5("4713", 1.234m, 5.432m);
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000005 42....+0000000000004713 43....+0000000000001234 44....+0000000000005432 ", getLine(2));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeNB1NB2Zeile_25561232()
        {
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AddFreieStation5("4713", 1.234m, 5.432m);
            // Given only one value, AddNB1NB2 writes just the 42 word after the header word.
            SybevanGsiAuftrag.AddNB1NB2("2556");
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000002556 ", getLine(3));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeNB1NB2Zeile_2556()
        {
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AddFreieStation5("4713", 1.234m, 5.432m);
            SybevanGsiAuftrag.AddNB1NB2("2556", "1232");
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000002556 43....+0000000000001232 ", getLine(3));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeNB1NB2PAZeile_2556()
        {
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AddFreieStation5("4713", 1.234m, 5.432m);
            SybevanGsiAuftrag.AddNB1NB2("2556", "1232", "8");
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*410000+0000000000000001 42....+0000000000002556 43....+0000000000001232 44....+0000000000000008 ", getLine(3));
        }
        [Test()]
        public void SybevanGsiAuftrag_AusgabeMessZeile_1000()
        {
            StringWriter = new StringWriter();
            SybevanGsiAuftrag.AddFreieStation5("4713", 1.234m, 5.432m);
            SybevanGsiAuftrag.AddNB1NB2("2556", "1232");
            // The expected line shows the scaling: .12345m becomes 123450, 1014.57m becomes
            // 10145700, and 12.765m becomes 127650.
            SybevanGsiAuftrag.AddMessung("1000", .12345m, 1014.57m, 12.765m);
            SybevanGsiAuftrag.AusgabeAuftragszeile(StringWriter);
            Assert.AreEqual("*110000+0000000000001000 21.322+0000000000123450 22.322+0000000010145700 31..06+0000000000127650 ", getLine(4));
        }

        /// <summary>
        /// Returns the 1-based line LineNo of everything written so far, re-reading the whole
        /// StringWriter on each call.
        /// </summary>
        public string getLine(int LineNo)
        {
            StringReader = new StringReader(StringWriter.ToString());
            int zeilenNr = 0;
            string zeile;
            // If there are fewer lines than LineNo, or LineNo is 0 or less, the loop runs to the
            // end and null is returned.
            while ((zeile = StringReader.ReadLine()) != null)
            {
                zeilenNr++;
                if (zeilenNr == LineNo)
                    break;
            }
            return zeile;
        }
    }
}
