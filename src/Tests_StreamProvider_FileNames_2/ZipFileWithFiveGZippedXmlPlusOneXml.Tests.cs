/*
 * NUnit tests for StreamProvider, run against the two-name array that Init builds: a plain file
 * first, then a zip archive. Each test rebuilds that array and passes it to the StreamProvider
 * constructor. Name-level queries are checked right after construction. Tests that count or
 * enumerate the resulting StreamDescription items call DoIt first. Tests that expect an exception
 * put their work in a private helper handed to Assert.Throws, and two tests swap the second entry
 * for the archive held in TestFileName_ZipFile2.
 */
using System;
using NUnit.Framework;    //Verweis->Hinzufügen->NUnit-Bibliothek!
using System.IO;

using MelreRa;

namespace Tests_StreamProvider_FileNames_2
{
    public partial class ZipFileWithFiveGZippedXmlPlusOneXml
    {
        [Test()]
        public void T010_ConstructStreamProvider()
        {
            // Init is also the SetUp method, so NUnit has already rebuilt FileNames before this
            // line; calling it again leaves the same two entries.
            Init();

            StreamProvider = new StreamProvider(FileNames);

            // Index 0 must return the first name passed in, unchanged, and this lookup needs no
            // DoIt call.
            Assert.That(StreamProvider.GetFileName(0), Is.EqualTo(TestFileName_OneFile));
        }

        [Test()]
        public void T020_GetFileName_OutOfRange()
        {
            // Assert.Throws passes only if the helper throws exactly ArgumentOutOfRangeException,
            // not a subclass or another type.
            Assert.Throws<ArgumentOutOfRangeException>(_GetFileName_OutOfRange);
        }

        private void _GetFileName_OutOfRange()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);

            // With two names, only indexes 0 and 1 are valid, so 8 lies past the end and must
            // throw.
            StreamProvider.GetFileName(8);
        }

        [Test()]
        public void T030_AnzahlFileNames_2()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);

            // FileNamesCount counts the names given to the constructor, not the streams inside
            // them, so the archive counts once and the total is 2.
            Assert.That(StreamProvider.FileNamesCount, Is.EqualTo(2));
        }

        [Test()]
        public void T040_AnzahlStreams_6()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);
            // Every test here that reads StreamsCount or enumerates streams calls DoIt first,
            // while the name-only tests skip it.
            StreamProvider.DoIt();

            // Six streams are expected: one for the plain file plus five from the archive,
            // matching the six names checked in T070.
            Assert.That(StreamProvider.StreamsCount, Is.EqualTo(6));
        }

        [Test()]
        public void T050_AnzahlStreams_6_Passwort()
        {
            Init();

            // Replaces the default archive with the one in TestFileName_ZipFile2 while keeping the
            // plain file at index 0.
            FileNames[1] = TestFileName_ZipFile2;

            StreamProvider = new StreamProvider(FileNames);
            StreamProvider.DoIt();

            // The swapped archive must still yield the same total of six streams.
            Assert.That(StreamProvider.StreamsCount, Is.EqualTo(6));
        }

        [Test()]
        public void T060_GetFileExtension_xml()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);

            string FileName="test.xmL";

            // The extension keeps its dot and its letter case: "test.xmL" gives ".xmL", not
            // ".xml".
            Assert.That(StreamProvider.GetFileExtension(FileName), Is.EqualTo(".xmL"));
        }
        [Test()]
        public void T070_GetEnumerator_FileName()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);
            StreamProvider.DoIt();

            Int32 Cnt=0;
            // Enumeration order matters here: Cnt numbers each StreamDescription from 1, and the
            // switch ties each position to one expected name.
            foreach (StreamDescription StreamDescription in StreamProvider)
            {
                Cnt++;

                switch (Cnt)
                {
                    case 1:
                        // The plain file comes first and keeps its full path as its name.
                        Assert.That(StreamDescription.FileName, Is.EqualTo(TestFileName_OneFile));
                        break;
                    case 2:
                        // Archive entries follow in order 1 to 5, and each expected name carries
                        // no path.
                        Assert.That(StreamDescription.FileName, Is.EqualTo("Test1.xml.gz"));
                        break;
                    case 3:
                        Assert.That(StreamDescription.FileName, Is.EqualTo("Test2.xml.gz"));
                        break;
                    case 4:
                        Assert.That(StreamDescription.FileName, Is.EqualTo("Test3.xml.gz"));
                        break;
                    case 5:
                        Assert.That(StreamDescription.FileName, Is.EqualTo("Test4.xml.gz"));
                        break;
                    case 6:
                        Assert.That(StreamDescription.FileName, Is.EqualTo("Test5.xml.gz"));
                        break;

                    // A seventh or later item is not checked.
                    default:
                        break;

                }
            }

        }
        [Test()]
        public void T080_GetEnumerator_StreamLength_46()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);
            StreamProvider.DoIt();

            Int64 GesamtLaenge=0;
            foreach (StreamDescription StreamDescription in StreamProvider)
            {
                // Lengths are summed as Int64 across every description, and the expected total
                // over the plain file and the archive entries is 16.
                GesamtLaenge += StreamDescription.Length;
            }

            Assert.AreEqual(16L, GesamtLaenge);
        }
        [Test()]
        public void T090_GetEnumerator_StreamReadLine()
        {
            Init();

            StreamProvider = new StreamProvider(FileNames);
            StreamProvider.DoIt();

            Int32 Cnt = 0;
            foreach (StreamDescription StreamDescription in StreamProvider)
            {
                // Wraps each description's Stream so that its first line can be read as text.
                StreamReader StreamReader = new StreamReader(StreamDescription.Stream);

                Cnt++;

                String zeile = StreamReader.ReadLine();

                // Each case matches one expected name and checks that file's first line; names
                // that match no case fall to default and go unchecked.
                switch (StreamDescription.FileName )
                {
                    case @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.xml":
                        Assert.That(zeile, Is.EqualTo("Dies ist ein Testfile"));
                        break;
                    case "Test1.xml": 
                        Assert.That(zeile, Is.EqualTo("Test1"));
                        break;
                    case "Test2.xml": 
                        Assert.That(zeile, Is.EqualTo("Test2"));
                        break;
                    case "Test3.xml": 
                        Assert.That(zeile, Is.EqualTo("Test3"));
                        break;
                    case "Test4.xml": 
                        Assert.That(zeile, Is.EqualTo("Test4"));
                        break;
                    case "Test5.xml": 
                        Assert.That(zeile, Is.EqualTo("Test5"));
                        break;
                    default:
                        break;

                }
            }

            // The count confirms that six streams were enumerated, whatever their names.
            Assert.That(Cnt, Is.EqualTo(6));

        }

        [Test()]
        public void T100_GetEnumerator_StreamReadLine_Password()
        {
            // Passes only if the helper throws exactly System.IO's InvalidDataException; asserts
            // inside the helper count only for the lines that run before that throw.
            Assert.Throws<InvalidDataException>(_GetEnumerator_StreamReadLine_Password);
        }

        private void _GetEnumerator_StreamReadLine_Password()
        {
            Init();

            // Same archive swap as T050, so the streams in this run come from the
            // TestFileName_ZipFile2 archive.
            FileNames[1] = TestFileName_ZipFile2;
            StreamProvider = new StreamProvider(FileNames);
            StreamProvider.DoIt();

            Int32 Cnt = 0;
            foreach (StreamDescription StreamDescription in StreamProvider)
            {
                StreamReader StreamReader = new StreamReader(StreamDescription.Stream);

                Cnt++;

                String zeile = StreamReader.ReadLine();

                switch (StreamDescription.FileName)
                {
                    case "Test1.xml":
                        Assert.That(zeile, Is.EqualTo("Test1"));
                        break;
                    case "Test2.xml":
                        Assert.That(zeile, Is.EqualTo("Test2"));
                        break;
                    case "Test3.xml":
                        Assert.That(zeile, Is.EqualTo("Test"));
                        break;
                    case "Test4.xml":
                        Assert.That(zeile, Is.EqualTo("Test4"));
                        break;
                    case "Test5.xml":
                        Assert.That(zeile, Is.EqualTo("Test5"));
                        break;
                    default:
                        break;

                }
            }
            // Reached only if nothing threw earlier, in which case five enumerated streams are
            // expected.
            Assert.That(Cnt, Is.EqualTo(5));

        }
    }
}
