/*
 * Builds zip and gzip archives in memory, writes them into a fresh temporary folder and checks
 * what StreamProvider yields after DoIt, as name and text pairs. A last test checks the XML
 * written for a decimal NAS attribute. SetUp makes a uniquely named folder for each test, and
 * TearDown deletes it with all its files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Reading NAS files: the streams of plain, zipped and gzipped files (StreamProvider) and the
    /// registry they are read into (NasReadTests.Bestand.cs).
    /// </summary>
    [TestFixture]
    public partial class NasReadTests
    {
        string Ordner;

        [SetUp]
        public void SetUp()
        {
            Ordner = Path.Combine(Path.GetTempPath(), "nasread_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Ordner);
        }

        [TearDown]
        public void TearDown()
        {
            Directory.Delete(Ordner, true);
        }

        static byte[] GZip(string text)
        {
            var ms = new MemoryStream();
            // The using block must end before ToArray, because disposing the GZipStream writes the
            // last compressed block and the gzip trailer. leaveOpen is true, so the MemoryStream
            // stays usable afterwards.
            using (var gz = new GZipStream(ms, CompressionMode.Compress, true))
            {
                byte[] b = Encoding.UTF8.GetBytes(text);
                gz.Write(b, 0, b.Length);
            }
            return ms.ToArray();
        }

        static byte[] Zip(params KeyValuePair<string, byte[]>[] entries)
        {
            var ms = new MemoryStream();
            // Entries are written in the given order, and a value may itself be a Zip result,
            // which gives a nested archive. Disposing the archive writes the central directory, so
            // ToArray must come after the using block.
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (var entry in entries)
                    using (Stream s = zip.CreateEntry(entry.Key).Open())
                        s.Write(entry.Value, 0, entry.Value.Length);
            return ms.ToArray();
        }

        static KeyValuePair<string, byte[]> Eintrag(string name, byte[] inhalt)
        {
            return new KeyValuePair<string, byte[]>(name, inhalt);
        }

        static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>
        /// Reads every stream to its end as text, which StreamReader decodes as UTF-8 by default.
        /// It gives one "name=text" string per stream, in the order the provider yields them.
        /// </summary>
        static List<string> LeseAlle(StreamProvider provider)
        {
            var gelesen = new List<string>();
            foreach (StreamDescription beschreibung in provider)
                gelesen.Add(beschreibung.FileName + "=" + new StreamReader(beschreibung.Stream).ReadToEnd());
            return gelesen;
        }

        [Test]
        public void StreamProvider_ExpandsGzippedAndNestedZipEntries()
        {
            string zip = Path.Combine(Ordner, "c.zip");
            File.WriteAllBytes(zip, Zip(Eintrag("c1.xml", Text("C1")), Eintrag("c2.xml.gz", GZip("C2")),
                Eintrag("inner.zip", Zip(Eintrag("d.xml", Text("D"))))));

            var provider = new StreamProvider(new[] { zip });
            provider.DoIt();

            // The gzipped entry comes back decompressed but still under its .gz name. The inner
            // archive's entry appears under its own name, with no outer path, and all entries keep
            // archive order.
            Assert.That(LeseAlle(provider), Is.EqualTo(new[] { "c1.xml=C1", "c2.xml.gz=C2", "d.xml=D" }));
            provider.Dispose();
        }

        [Test]
        public void StreamProvider_SkipsAnEntryThatCannotBeOpened()
        {
            // The first entry gets an unknown compression method (as an AES encrypted entry has):
            // opening it fails, the entries after it are still read.
            byte[] bytes = Zip(Eintrag("kaputt.xml", Text("X")), Eintrag("gut.xml", Text("G")));
            // Offset 8 of a ZIP local file header holds the compression method, and the first
            // entry's header starts at offset 0.
            bytes[8] = 99;                                        // local header of the first entry
            // Scans backwards for central directory headers (signature PK 1 2), which hold the
            // compression method at offset 10 and the file name at offset 46. It patches only the
            // entry named kaputt.xml, so its local and central headers agree.
            for (int i = bytes.Length - 4; i >= 0; i--)
                if (bytes[i] == 0x50 && bytes[i + 1] == 0x4b && bytes[i + 2] == 1 && bytes[i + 3] == 2)
                    if (Encoding.ASCII.GetString(bytes, i + 46, 10) == "kaputt.xml") bytes[i + 10] = 99;
            string zip = Path.Combine(Ordner, "p.zip");
            File.WriteAllBytes(zip, bytes);

            var provider = new StreamProvider(new[] { zip });
            provider.DoIt();

            Assert.That(LeseAlle(provider), Is.EqualTo(new[] { "gut.xml=G" }));
            provider.Dispose();
        }

        // A decimal attribute made from text keeps its unit and value, so it is written with both.
        [Test]
        public void RealAttribut_FromTextKeepsUnitAndValue()
        {
            var flaeche = new PelroTro.FenteNor.FM_NAS_RealAttribut("6229.5", "amtlicheFlaeche", "AFL", "m2");
            var xml = new StringBuilder();
            flaeche.Write_XML(xml, "");

            // The value is written with two decimals, so 6229.5 becomes 6229.50. The unit goes
            // into the uom attribute after urn:adv:uom:.
            Assert.That(xml.ToString(), Is.EqualTo("<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.50</amtlicheFlaeche>\r\n"));
        }
    }
}
