/*
 * Exercises StreamProvider with five plain file names. The fixture constructor fills five path
 * fields, Init copies them into FileNames before each test, and each test builds a fresh provider
 * from that array. Tests that need streams call DoIt first, because the stream list stays empty
 * until then. They then walk the provider with foreach, which hands out one StreamDescription per
 * file with its stream already open. None of the names ends in .zip or .gz, so every name becomes
 * one plain-file stream and the file and stream counts agree.
 */
using System;
using System.IO;
using NUnit.Framework;

[TestFixture]
public class FiveXml_OneIsWriteProtected
{
    protected StreamProvider StreamProvider;
    /// <summary>
    /// Order matters: GetFileName indexes this array directly and enumeration follows it, so slot 0
    /// maps to the first stream handed out.
    /// </summary>
    protected string[] FileNames;

    protected string TestFileName_File1;
    protected string TestFileName_File2;
    protected string TestFileName_File3;
    protected string TestFileName_File4;
    protected string TestFileName_File5;

    public FiveXml_OneIsWriteProtected()
    {
        TestFileName_File1 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1.xml";
        TestFileName_File2 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1.xml";
        TestFileName_File3 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1.xml";
        TestFileName_File4 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1.xml";
        TestFileName_File5 = @"D:\Dokumentation\SYBEVAN NAS Basistool\UnitTests\SYBEVAN NAS Basis Libs\Test1.xml";
    }

    [SetUp]
    public void Init()
    {
        // Init is the SetUp method, so NUnit runs it before each test; tests that also call it
        // just rebuild the same five-slot array.
        FileNames = new string[5];
        FileNames[0] = TestFileName_File1;
        FileNames[1] = TestFileName_File2;
        FileNames[2] = TestFileName_File3;
        FileNames[3] = TestFileName_File4;
        FileNames[4] = TestFileName_File5;
    }

    [TearDown]
    public void Down() { }

    [Test]
    public void T000_Compare_Ordinale()
    {
        // Ordinal compares code units exactly, so a difference in case makes the strings unequal;
        // DoIt instead matches .zip and .gz with OrdinalIgnoreCase, so an upper-case extension is
        // still recognised.
        Assert.That(".XmL".Equals(".xml", StringComparison.Ordinal), Is.False);
    }
    [Test]
    public void T010_Compare_OrdinalIgnoreCase()
    {
        Assert.That(".XmL".Equals(".xml", StringComparison.OrdinalIgnoreCase), Is.True);
    }

    [Test]
    public void T020_Init_Test()
    {
        Init();
        Assert.AreEqual(TestFileName_File1, FileNames[0]);
    }

    [Test]
    public void T030_ConstructStreamProvider()
    {
        Init();
        // Construction only copies the names into a list; no file is touched before DoIt or
        // enumeration.
        StreamProvider = new StreamProvider(FileNames);
        Assert.That(StreamProvider.GetFileName(0), Is.EqualTo(TestFileName_File1));
    }

    [Test]
    public void T040_StreamProvider_GetFileName_OutOfRange()
    {
        Assert.Throws<ArgumentOutOfRangeException>(_StreamProvider_GetFileName_OutOfRange);
    }
    private void _StreamProvider_GetFileName_OutOfRange()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // The list holds five names, so index 8 fails in the List indexer with
        // ArgumentOutOfRangeException, which the wrapping test expects.
        StreamProvider.GetFileName(8);
    }

    [Test]
    public void T050_AnzahlFileNames_5()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // FileNamesCount counts the names as given and does not need DoIt.
        Assert.AreEqual(5, StreamProvider.FileNamesCount);
    }

    [Test]
    public void T060_AnzahlStreams_5()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        // Without DoIt StreamsCount would be 0; with only .xml names each one adds a single
        // File-mode entry, giving 5.
        StreamProvider.DoIt();
        Assert.AreEqual(5, FileNames.Length);
        Assert.AreEqual(5, StreamProvider.StreamsCount);
    }

    [Test]
    public void T070_GetFileExtension_xml()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        Assert.AreEqual(".xmL", StreamProvider.GetFileExtension("test.xmL"));
    }

    [Test]
    public void T080_GetEnumerator_FileName()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        StreamProvider.DoIt();
        int Attempts = 0;
        // foreach casts each Current object to StreamDescription; MoveNext closes the previous
        // stream before opening the next, and the Dispose that foreach calls at the end closes the
        // last one.
        foreach (StreamDescription FileStreamDescription in StreamProvider)
        {
            Attempts = Attempts + 1;
            if (Attempts == 1)
            {
                // A plain file keeps the path as given as its FileName, so the first stream
                // carries the first path.
                Assert.AreEqual(TestFileName_File1, FileStreamDescription.FileName);
            }
            else if (Attempts == 2)
            {
                Assert.AreEqual(TestFileName_File2, FileStreamDescription.FileName);
            }
            else if (Attempts == 3)
            {
                Assert.AreEqual(TestFileName_File3, FileStreamDescription.FileName);
            }
            else if (Attempts == 4)
            {
                Assert.AreEqual(TestFileName_File4, FileStreamDescription.FileName);
            }
            else if (Attempts == 5)
            {
                Assert.AreEqual(TestFileName_File5, FileStreamDescription.FileName);
            }
        }
    }

    [Test]
    public void T090_GetEnumerator_StreamLength_25()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        StreamProvider.DoIt();

        long Length = 0;
        foreach (StreamDescription FileStreamDescription in StreamProvider)
        {
            // For a plain file the description starts at length 0, so the enumerator takes
            // FileStream.Length instead; a length that cannot be read would add -1 to the sum.
            Length = Length + FileStreamDescription.Length;
        }

        Assert.AreEqual(25, Length);
    }

    [Test]
    public void T100_GetEnumerator_StreamReadLine()
    {
        Init();
        StreamProvider = new StreamProvider(FileNames);
        StreamProvider.DoIt();

        int Attempts = 0;
        foreach (StreamDescription FileStreamDescription in StreamProvider)
        {
            // The reader reads from the stream the enumerator opened, and the next MoveNext closes
            // that stream, so the reader cannot be used once the loop moves on.
            StreamReader ReadFileStreamDescription = new StreamReader(FileStreamDescription.Stream);

            Attempts = Attempts + 1;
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
