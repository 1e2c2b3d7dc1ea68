using System;
using System.IO;
using NUnit.Framework;

namespace Nas_ToolLib_Test.Loader
{
    [TestFixture]
    public class OneXmlFile
    {

        // ----- Globale Testvariablen
        protected StreamProvider StreamProvider;
        protected string[] FileNames;
        protected string TestFileName_OneFile;

        // ----- Ctor
        public OneXmlFile()
        {

            TestFileName_OneFile = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.xml";
        }

        // -------------------------------------------------- TestFixtureSetup
        [SetUp]
        public void Init()
        {
            FileNames = new string[1];
            FileNames[0] = TestFileName_OneFile;
        }

        [TearDown]
        public void Down()
        {
        }

        [Test]
        public void T000_Init_Test()
        {
            // Init also runs as SetUp; calling it again rebuilds FileNames, so the test does not
            // depend on state left by another test.
            Init();
            Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
        }

        [Test]
        // ----- Konstruktor vom StreamLoader
        public void T010_ConstructStreamProvider()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(0));
        }

        [Test]
        // ----- Fehlertest wenn ein Datum über dem Arraybereich verlangt wird
        public void T020_GetFileName_OutOfRange()
        {
            // An index equal to FileNamesCount (here 1) must raise ArgumentOutOfRangeException,
            // not IndexOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(new TestDelegate(_GetFileName_OutOfRange));
        }
        private void _GetFileName_OutOfRange()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(1));
        }

        [Test]
        public void T030_AnzahlFileNames_1()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            // FileNamesCount counts the names passed in, not the streams; it is valid before DoIt.
            Assert.AreEqual(1, this.StreamProvider.FileNamesCount);
        }

        [Test]
        // ----- mit jeder File soll die Anzahl streams um 1 höher werden
        public void T040_AnzahlStreams_1()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            // One plain file yields exactly one stream after DoIt.
            Assert.AreEqual(1, StreamProvider.StreamsCount);
        }

        [Test]
        public void T050_GetFileExtension_xml()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            // The extension keeps its original case and includes the dot, so callers comparing
            // extensions must handle case themselves. DoIt is not needed for this call.
            Assert.AreEqual(".xmL", StreamProvider.GetFileExtension("test.xmL"));
        }

        [Test]
        // ----- Enumerator gibt den gleichen FileName zurück wie ohne Enumerator
        public void T060_GetEnumerator_FileName()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                // For a plain file the enumerator returns the full path as given, not only the
                // file name.
                Assert.AreEqual(TestFileName_OneFile, streamDescription.FileName);
            }
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamLength
        public void T070_GetEnumerator_StreamLength()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                // Stream.Length and the Length property must agree; both are 21 bytes for the
                // single test file.
                Assert.AreEqual(21, streamDescription.Stream.Length);
                Assert.AreEqual(21, streamDescription.Length);
            }
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamReader ReadLine
        public void T080_GetEnumerator_StreamReadLine()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                StreamReader streamReader = new StreamReader(streamDescription.Stream);
                // Reading with a fresh StreamReader only returns the first line if DoIt leaves
                // each stream positioned at its start.
                Assert.AreEqual("Dies ist ein Testfile", streamReader.ReadLine());
            }
        }

    }

    //--------------------------------------------------------------------------------
    // ----- Einfacher Streamloader

    [TestFixture]
    public class OneZippedXmlFile
    {

        // ----- Globale Testvariablen
        protected StreamProvider StreamProvider;
        protected string[] FileNames;
        protected string TestFileName_OneFile;

        // ----- Ctor
        public OneZippedXmlFile()
        {

            TestFileName_OneFile = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.zip";
        }

        // -------------------------------------------------- TestFixtureSetup
        [SetUp]
        public void Init()
        {
            FileNames = new string[1];
            FileNames[0] = TestFileName_OneFile;
        }

        [TearDown]
        public void Down()
        {
        }

        [Test]
        public void T000_Init_Test()
        {
            Init();
            Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
        }

        [Test]
        // ----- Konstruktor vom StreamLoader
        public void T010_ConstructStreamProvider()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(0));
        }

        [Test]
        // ----- Fehlertest wenn ein Datum über dem Arraybereich verlangt wird
        public void T020_GetFileName_OutOfRange()
        {
            Assert.Throws<ArgumentOutOfRangeException>(new TestDelegate(_GetFileName_OutOfRange));
        }
        private void _GetFileName_OutOfRange()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(1));
        }

        [Test]
        public void T030_AnzahlFileNames_1()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(1, this.StreamProvider.FileNamesCount);
        }

        [Test]
        // ----- mit jeder File soll die Anzahl streams um 1 höher werden
        public void T040_AnzahlStreams_1()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            // A zip holding one file yields one stream, so the archive itself is not counted as a
            // stream.
            Assert.AreEqual(1, StreamProvider.StreamsCount);
        }

        [Test]
        public void T050_GetFileExtension_xml()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(".xmL", StreamProvider.GetFileExtension("test.xmL"));
        }

        [Test]
        // ----- Enumerator gibt den gleichen FileName zurück wie ohne Enumerator
        public void T060_GetEnumerator_FileName()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                zaehler++;
                if (zaehler == 1)
                {
                    // Entries taken from an archive carry only the entry name, not the path of the
                    // zip.
                    Assert.AreEqual("Test.xml", streamDescription.FileName);
                }
                else if (zaehler == 2)
                {
                    // This branch only runs if the provider returns more than one stream for this
                    // archive.
                    Assert.AreEqual("ONLY ONE FILE", streamDescription.FileName);
                }
            }

        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamLength
        public void T070_GetEnumerator_StreamLength()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                // The unpacked entry has the same 21 byte length as the plain Test.xml.
                Assert.AreEqual(21, streamDescription.Stream.Length);

            }
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamReader ReadLine
        public void T080_GetEnumerator_StreamReadLine()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                StreamReader streamReader = new StreamReader(streamDescription.Stream);
                Assert.AreEqual("Dies ist ein Testfile", streamReader.ReadLine());
            }
        }

    }

    //--------------------------------------------------------------------------------
    // ----- Einfacher Streamloader

    [TestFixture]
    public class FiveZippedXmlFiles
    {

        // ----- Globale Testvariablen
        protected StreamProvider StreamProvider;
        protected string[] FileNames;
        protected string TestFileName_OneFile;

        // ----- Ctor
        public FiveZippedXmlFiles()
        {

            TestFileName_OneFile = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1-5.zip";
        }

        // -------------------------------------------------- TestFixtureSetup
        [SetUp]
        public void Init()
        {
            FileNames = new string[1];
            FileNames[0] = TestFileName_OneFile;
        }

        [TearDown]
        public void Down()
        {
        }

        [Test]
        public void T000_Init_Test()
        {
            Init();
            Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
        }

        [Test]
        // ----- Konstruktor vom StreamLoader
        public void T010_ConstructStreamProvider()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(0));
        }

        [Test]
        // ----- Fehlertest wenn ein Datum über dem Arraybereich verlangt wird
        public void T020_GetFileName_OutOfRange()
        {
            Assert.Throws<ArgumentOutOfRangeException>(new TestDelegate(_GetFileName_OutOfRange));
        }
        private void _GetFileName_OutOfRange()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(1));
        }

        [Test]
        public void T030_AnzahlFileNames_1()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(1, this.StreamProvider.FileNamesCount);
        }

        [Test]
        // ----- mit jeder File soll die Anzahl streams um 1 höher werden
        public void T040_AnzahlStreams_1()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            // Five entries in one zip give five streams, one per entry.
            Assert.AreEqual(5, StreamProvider.StreamsCount);
        }

        [Test]
        public void T050_GetFileExtension_xml()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(".xmL", StreamProvider.GetFileExtension("test.xmL"));
        }

        [Test]
        // ----- Enumerator gibt den gleichen FileName zurück wie ohne Enumerator
        public void T060_GetEnumerator_FileName()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                zaehler++;
                if (zaehler == 1)
                {
                    Assert.AreEqual("Test1.xml", streamDescription.FileName);
                }
                else if (zaehler == 2)
                {
                    Assert.AreEqual("Test2.xml", streamDescription.FileName);
                }
                else if (zaehler == 3)
                {
                    Assert.AreEqual("Test3.xml", streamDescription.FileName);
                }
                else if (zaehler == 4)
                {
                    Assert.AreEqual("Test4.xml", streamDescription.FileName);
                }
                else if (zaehler == 5)
                {
                    Assert.AreEqual("Test5.xml", streamDescription.FileName);
                }
   
            }

        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamLength
        public void T070_GetEnumerator_StreamLength_5()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                // Each entry in this archive is 5 bytes long.
                Assert.AreEqual(5, streamDescription.Stream.Length);
 
            }
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamReader ReadLine
        public void T080_GetEnumerator_StreamReadLine()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            string var="";
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                var = var + streamDescription.FileName + " ";
            }
            // The entries come back in archive order, each followed by a space, so the expected
            // string ends with a trailing space.
            Assert.AreEqual("Test1.xml Test2.xml Test3.xml Test4.xml Test5.xml ", var);
        }

    }

    //--------------------------------------------------------------------------------
    // ----- Einfacher Streamloader

    [TestFixture]
    public class FiveZippedXmlFilesPlusOneXml
    {

        // ----- Globale Testvariablen
        protected StreamProvider StreamProvider;
        protected string[] FileNames;
        protected string TestFileName_OneFile;
        protected string TestFileName_OneZipFile;

        // ----- Ctor
        public FiveZippedXmlFilesPlusOneXml()
        {
            TestFileName_OneZipFile= @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1-5.zip";
            TestFileName_OneFile = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.xml";
        }

        // -------------------------------------------------- TestFixtureSetup
        [SetUp]
        public void Init()
        {
            FileNames = new string[2];
            FileNames[0] = TestFileName_OneFile;
            FileNames[1] = TestFileName_OneZipFile;
        }

        [TearDown]
        public void Down()
        {
        }

        [Test]
        public void T000_Init_Test()
        {
            Init();
            Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
        }

        [Test]
        // ----- Konstruktor vom StreamLoader
        public void T010_ConstructStreamProvider()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(0));
        }

        [Test]
        // ----- Fehlertest wenn ein Datum über dem Arraybereich verlangt wird
        public void T020_GetFileName_OutOfRange()
        {
            Assert.Throws<ArgumentOutOfRangeException>(new TestDelegate(_GetFileName_OutOfRange));
        }
        private void _GetFileName_OutOfRange()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            // With two input names, index 2 is the first one out of range.
            Assert.AreEqual(TestFileName_OneFile, this.StreamProvider.GetFileName(2));
        }

        [Test]
        public void T030_AnzahlFileNames_2()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(2, this.StreamProvider.FileNamesCount);
        }

        [Test]
        // ----- mit jeder File soll die Anzahl streams um 1 höher werden
        public void T040_AnzahlStreams_6()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            // Streams from all input names are added together: 1 plain file plus 5 zip entries
            // gives 6.
            Assert.AreEqual(6, StreamProvider.StreamsCount);
        }

        [Test]
        public void T050_GetFileExtension_xml()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.AreEqual(".xmL", StreamProvider.GetFileExtension("test.xmL"));
        }

        [Test]
        // ----- Enumerator gibt den gleichen FileName zurück wie ohne Enumerator
        public void T060_GetEnumerator_FileName()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                zaehler++;
                if (zaehler == 1)
                {
                    // The plain file comes first because it is first in FileNames; the enumeration
                    // order follows the order of the input names, then the order inside each
                    // archive.
                    Assert.AreEqual(TestFileName_OneFile, streamDescription.FileName);
                }
                else if (zaehler == 2)
                {
                    Assert.AreEqual("Test1.xml", streamDescription.FileName);
                }
                else if (zaehler == 3)
                {
                    Assert.AreEqual("Test2.xml", streamDescription.FileName);
                }
                else if (zaehler == 4)
                {
                    Assert.AreEqual("Test3.xml", streamDescription.FileName);
                }
                else if (zaehler == 5)
                {
                    Assert.AreEqual("Test4.xml", streamDescription.FileName);
                }
                else if (zaehler == 6)
                {
                    Assert.AreEqual("Test5.xml", streamDescription.FileName);
                }
   
            }

        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamLength
        public void T070_GetEnumerator_StreamLength_46()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            long varLength = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                varLength = varLength + streamDescription.Length;
            }
            // The sum is the plain file plus the five entries: 21 + 5 * 5 = 46.
            Assert.AreEqual(46, varLength);
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamReader ReadLine
        public void T080_GetEnumerator_StreamReadLine()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                StreamReader streamReader = new StreamReader(streamDescription.Stream);
                zaehler++;
                // Lines are checked by entry name rather than position, so this test holds even if
                // the order changes. The plain file has no case here and is not checked.
                if (streamDescription.FileName == "Test1.xml")
                {
                    Assert.AreEqual("Test1", streamReader.ReadLine());
                }
                else if (streamDescription.FileName == "Test2.xml")
                {
                    Assert.AreEqual("Test2", streamReader.ReadLine());
                }
                else if (streamDescription.FileName == "Test3.xml")
                {
                    Assert.AreEqual("Test3", streamReader.ReadLine());
                }
                else if (streamDescription.FileName == "Test4.xml")
                {
                    Assert.AreEqual("Test4", streamReader.ReadLine());
                }
                else if (streamDescription.FileName == "Test5.xml")
                {
                    Assert.AreEqual("Test5", streamReader.ReadLine());
                }

            }
        }

    }

    //--------------------------------------------------------------------------------
    // ----- Einfacher Streamloader

    [TestFixture]
    public class ZipFileWithFiveZippedXmlPlusOneXml
    {

        // ----- Globale Testvariablen
        protected StreamProvider StreamProvider;
        protected string[] FileNames;
        protected string TestFileName_OneFile;
        protected string TestFileName_ZipFile1;
        protected string TestFileName_ZipFile2;
        protected string TestFileName_ZipFile3;
        protected string TestFileName_ZipFile4;
        protected string TestFileName_ZipFile5;

        // ----- Ctor
        public ZipFileWithFiveZippedXmlPlusOneXml()
        {
            TestFileName_OneFile = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.xml";
            // This archive contains another zip; its entries are expanded so that the count still
            // reaches 6.
            TestFileName_ZipFile1 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1-5zip.zip";
            // Same contents as the nested archive but password protected.
            TestFileName_ZipFile2 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1-5_Password.zip";
        }

        // -------------------------------------------------- TestFixtureSetup
        [SetUp]
        public void Init()
        {
            FileNames = new string[2];
            FileNames[0] = TestFileName_OneFile;
            FileNames[1] = TestFileName_ZipFile1;
        }

        [TearDown]
        public void Down()
        {
        }

        [Test]
        public void T000_Init_Test()
        {
            Init();
            Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
        }

        [Test]
        // ----- Konstruktor vom StreamLoader
        public void T010_ConstructStreamProvider()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.That(this.StreamProvider.GetFileName(0), Is.EqualTo(TestFileName_OneFile));
        }

        [Test]
        // ----- Fehlertest wenn ein Datum über dem Arraybereich verlangt wird
        public void T020_GetFileName_OutOfRange()
        {
            Assert.Throws<ArgumentOutOfRangeException>(new TestDelegate(_GetFileName_OutOfRange));
        }
        private void _GetFileName_OutOfRange()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            // Index 8 lies beyond both the 2 file names and the 6 streams, so it must throw.
            this.StreamProvider.GetFileName(8);
        }

        [Test]
        public void T030_AnzahlFileNames_2()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.That(this.StreamProvider.FileNamesCount, Is.EqualTo(2));
        }

        [Test]
        // ----- mit jeder File soll die Anzahl streams um 1 höher werden
        public void T040_AnzahlStreams_6()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            // The nested zip yields its five inner entries and the outer zip adds none of its own,
            // giving 1 + 5 = 6.
            Assert.That(StreamProvider.StreamsCount, Is.EqualTo(6));
        }

        [Test]
        public void T050_AnzahlStreams_6_Passwort()
        {
            Init();
            // The second name is replaced after Init and before the constructor, because the
            // provider takes the names when it is constructed.
            FileNames[1] = TestFileName_ZipFile2;
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            // The password protected archive still yields one stream per entry, so the count stays
            // at 6.
            Assert.That(StreamProvider.StreamsCount, Is.EqualTo(6));
        }

        [Test]
        public void T060_GetFileExtension_xml()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);
            Assert.That(StreamProvider.GetFileExtension("test.xmL"), Is.EqualTo(".xmL"));
        }

        [Test]
        // ----- Enumerator gibt den gleichen FileName zurück wie ohne Enumerator
        public void T070_GetEnumerator_FileName()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                zaehler++;
                switch (zaehler)
                {
                    case 1:
                        Assert.AreEqual(TestFileName_OneFile, streamDescription.FileName);
                        break;
                    case 2:
                        Assert.AreEqual("Test1.xml", streamDescription.FileName);
                        break;
                    case 3:
                        Assert.AreEqual("Test2.xml", streamDescription.FileName);
                        break;
                    case 4:
                        Assert.AreEqual("Test3.xml", streamDescription.FileName);
                        break;
                    case 5:
                        Assert.AreEqual("Test4.xml", streamDescription.FileName);
                        break;
                    case 6:
                        Assert.AreEqual("Test5.xml", streamDescription.FileName);
                        break;
                }

            }

        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamLength
        public void T080_GetEnumerator_StreamLength_46()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            long varLength = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                varLength += streamDescription.Length;
            }
            // The nesting does not change the total length: 21 + 5 * 5 = 46.
            Assert.AreEqual(46, varLength);
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamReader ReadLine
        public void T090_GetEnumerator_StreamReadLine()
        {
            Init();
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                StreamReader streamReader = new StreamReader(streamDescription.Stream);
                zaehler++;
                string var = streamReader.ReadLine();
                switch (streamDescription.FileName)
                {
                    // ----- Datei im Root Verzeichnis
                    case "D:\\Dokumentation\\SYBEVAN NAS Basistool\\UnitTests\\SYBEVAN NAS Basis Libs\\Test.xml":
                        Assert.That(var, Is.EqualTo("Dies ist ein Testfile"));
                        break;
                    case "Test1.xml":
                        Assert.That(var, Is.EqualTo("Test1"));
                        break;
                    case "Test2.xml":
                        Assert.That(var, Is.EqualTo("Test2"));
                        break;
                    case "Test3.xml":
                        Assert.That(var, Is.EqualTo("Test3"));
                        break;
                    case "Test4.xml":
                        Assert.That(var, Is.EqualTo("Test4"));
                        break;
                    case "Test5.xml":
                        Assert.That(var, Is.EqualTo("Test5"));
                        break;
                }

            }

            // The counter confirms that all six streams were visited, which the switch alone would
            // not check.
            Assert.That(zaehler, Is.EqualTo(6));
        }

        [Test]
        // ----- Enumerator gibt gültige Datenströme zurück mit einem StreamReader ReadLine Passwort
        public void T100_GetEnumerator_StreamReadLine_Password()
        {
            Init();
            FileNames[1] = TestFileName_ZipFile2;
            StreamProvider = new StreamProvider(FileNames);

            // ----- Inhalt aufsplitten
            StreamProvider.DoIt();
            int zaehler = 0;
            foreach (StreamDescription streamDescription in StreamProvider)
            {
                StreamReader streamReader = new StreamReader(streamDescription.Stream);
                zaehler++;
                string var = streamReader.ReadLine();
                Console.WriteLine(var);
                switch (streamDescription.FileName)
                {
                    case "Test1.xml":
                        // For the password archive the first line must differ from the plain text
                        // of the entry, while the entry names and the stream count stay the same.
                        Assert.That(var == "Test1", Is.False);
                        break;
                    case "Test2.xml":
                        Assert.That(var == "Test2", Is.False);
                        break;
                    case "Test3.xml":
                        Assert.That(var == "Test3", Is.False);
                        break;
                    case "Test4.xml":
                        Assert.That(var == "Test4", Is.False);
                        break;
                    case "Test5.xml":
                        Assert.That(var == "Test5", Is.False);
                        break;
                }

            }

            // All six streams are still delivered: the plain file plus the five protected entries.
            Assert.That(zaehler, Is.EqualTo(6));
        }

    }
}
