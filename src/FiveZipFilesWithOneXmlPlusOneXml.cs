/*
 * Exercises StreamProvider with one plain XML path followed by five zip paths, in the same pattern
 * as the plain-file tests. The constructor fills the path fields, Init puts them into a six-slot
 * array before each test, and each test builds a fresh provider. DoIt keeps the plain file as one
 * stream and opens each .zip with ZipFile.OpenRead, adding one stream per named entry. The
 * expected count of 6 therefore holds only when each archive has a single file entry. During
 * enumeration, zip entries carry their FullName inside the archive rather than the archive path,
 * which is why later checks use bare names.
 */
using System;
using System.IO;
using NUnit.Framework;

[TestFixture]
public class FiveZipFilesWithOneXmlPlusOneXml
{
    protected StreamProvider StreamProvider;
    protected string[] FileNames;
    protected string TestFileName_OneFile;
    protected string TestFileName_ZipFile1;
    protected string TestFileName_ZipFile2;
    protected string TestFileName_ZipFile3;
    protected string TestFileName_ZipFile4;
    protected string TestFileName_ZipFile5;

    public FiveZipFilesWithOneXmlPlusOneXml()
    {
        TestFileName_OneFile  = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test.xml";
        TestFileName_ZipFile1 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1.zip";
        TestFileName_ZipFile2 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test2.zip";
        TestFileName_ZipFile3 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test3.zip";
        TestFileName_ZipFile4 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test4.zip";
        TestFileName_ZipFile5 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test5.zip";
    }

    [SetUp]
    public void Init()
    {
        // Slot 0 is the plain file; enumeration follows this array and, inside each archive, its
        // entry order.
        FileNames = new string[6];
        FileNames[0] = TestFileName_OneFile;
        FileNames[1] = TestFileName_ZipFile1;
        FileNames[2] = TestFileName_ZipFile2;
        FileNames[3] = TestFileName_ZipFile3;
        FileNames[4] = TestFileName_ZipFile4;
        FileNames[5] = TestFileName_ZipFile5;
    }

    [TearDown]
    public void Down() { }

    [Test]
    public void T000_Init_Test()
    {
        Init();
        Assert.AreEqual(TestFileName_OneFile, FileNames[0]);
    }

    [Test]
    public void T010_ConstructStreamProvider()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // Index 0 returns the first name as given; GetFileName never looks inside archives.
        Assert.AreEqual(TestFileName_OneFile, StreamProvider.GetFileName(0));
    }

    [Test]
    public void T020_GetFileName_OutOfRange()
    {
        Assert.Throws<ArgumentOutOfRangeException>(_GetFileName_OutOfRange);
    }
    private void _GetFileName_OutOfRange()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // There are six names, so index 8 throws ArgumentOutOfRangeException from the List
        // indexer.
        StreamProvider.GetFileName(8);
    }

    [Test]
    public void T030_AnzahlFileNames_6()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // Counts the six paths, not archive entries; zip contents are only looked at by DoIt.
        Assert.AreEqual(6, StreamProvider.FileNamesCount);
    }

    [Test]
    public void T040_AnzahlStreams_6()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // DoIt leaves each archive open in the provider until its Dispose; one plain stream plus
        // one entry per archive gives 6.
        StreamProvider.DoIt();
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
    public void T060_GetEnumerator_FileName()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        StreamProvider.DoIt();
        int Attempts = 0;
        foreach (StreamDescription FileStreamDescription in StreamProvider)
        {
            Attempts = Attempts + 1;
            if (Attempts == 1)
            {
                // The plain file keeps its full path as FileName.
                Assert.AreEqual(TestFileName_OneFile, FileStreamDescription.FileName);
            }
            else if (Attempts == 2)
            {
                // From the second stream on, names are entry FullNames, so an entry in a subfolder
                // would show its folder prefix.
                Assert.AreEqual("Test1.xml", FileStreamDescription.FileName);
            }
            else if (Attempts == 3)
            {
                Assert.AreEqual("Test2.xml", FileStreamDescription.FileName);
            }
            else if (Attempts == 4)
            {
                Assert.AreEqual("Test3.xml", FileStreamDescription.FileName);
            }
            else if (Attempts == 5)
            {
                Assert.AreEqual("Test4.xml", FileStreamDescription.FileName);
            }
            else if (Attempts == 6)
            {
                Assert.AreEqual("Test5.xml", FileStreamDescription.FileName);
            }
        }
    }

    [Test]
    public void T070_GetEnumerator_StreamLength_46()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        StreamProvider.DoIt();

        long Length = 0;
        foreach (StreamDescription FileStreamDescription in StreamProvider)
        {
            // Zip entries take their uncompressed size from ZipArchiveEntry.Length; only a zero
            // there makes the enumerator ask the stream, which for an entry stream can fail and
            // yield -1.
            Length = Length + FileStreamDescription.Length;
        }

        Assert.AreEqual(46, Length);
    }

    [Test]
    public void T080_GetEnumerator_StreamReadLine()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        StreamProvider.DoIt();

        int Attempts = 0;
        foreach (StreamDescription FileStreamDescription in StreamProvider)
        {
            // Each entry stream comes from Entry.Open on an archive still held by the provider,
            // and the next MoveNext closes it.
            StreamReader ReadFileStreamDescription = new StreamReader(FileStreamDescription.Stream);

            Attempts = Attempts + 1;
            // Only entries from the archives match these names; the plain file's full path falls
            // through every branch and is not read.
            if (FileStreamDescription.FileName == "Test1.xml")
            {
                Assert.AreEqual("Test1", ReadFileStreamDescription.ReadLine());
            }
            else if (FileStreamDescription.FileName == "Test2.xml")
            {
                Assert.AreEqual("Test2", ReadFileStreamDescription.ReadLine());
            }
            else if (FileStreamDescription.FileName == "Test3.xml")
            {
                Assert.AreEqual("Test3", ReadFileStreamDescription.ReadLine());
            }
            else if (FileStreamDescription.FileName == "Test4.xml")
            {
                Assert.AreEqual("Test4", ReadFileStreamDescription.ReadLine());
            }
            else if (FileStreamDescription.FileName == "Test5.xml")
            {
                Assert.AreEqual("Test5", ReadFileStreamDescription.ReadLine());
            }
        }
    }
}
