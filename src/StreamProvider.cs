using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

/// <summary>
/// Wraps one zip archive entry; the parameterless form leaves Entry null, so only a ZipEntry or
/// GZipEntry mode may dereference it.
/// </summary>
internal class InternalZipEntry
{
    public ZipArchiveEntry Entry;
    public InternalZipEntry() { }

    public InternalZipEntry(ZipArchiveEntry entry)
    {
        Entry = entry;
    }
}

/// <summary>
/// Describes one stream to open: Mode decides whether FileName is opened from disk or ZipEntry is
/// opened from an archive.
/// </summary>
internal class InternalStreamDescription
{
    public string ExternalFileName;
    public string FileName;
    public InternalZipEntry ZipEntry;
    public StreamMode Mode;

    public InternalStreamDescription()
    {
        ZipEntry = new InternalZipEntry();
    }
}

/// <summary>
/// Walks the provider's streams in order, holding at most one open stream; Current is only valid
/// after MoveNext returned true.
/// </summary>
public sealed class StreamProviderEnumerator : IEnumerator, IDisposable
{
    private int Index;
    private int Length;
    private InternalStreamDescription Item;
    private bool Allowed;
    private StreamProvider StreamProvider;
    private StreamDescription StreamDescription;

    public StreamProviderEnumerator(StreamProvider streamprovider)
    {
        StreamProvider = streamprovider;
        _Reset();
    }

    bool IEnumerator.MoveNext()
    {
        // The previous stream is closed before the next one is opened, so a caller must finish
        // reading Current before advancing.
        CloseStream();
        // Length holds the last valid index, so with three streams Index runs 0, 1, 2 and the
        // fourth call returns false; with no streams the first call returns false. An entry that
        // cannot be opened is passed over and the next one is tried.
        Allowed = false;
        while (!Allowed && Index < Length)
        {
            Index++;
            Item = StreamProvider.GetStreamDescription(Index);
            SetNextStreamDescription();
        }
        return Allowed;
    }

    /// <summary>
    /// Opens the stream for Item by its Mode and fills in its length.
    /// </summary>
    private void SetNextStreamDescription()
    {
        if (StreamDescription != null)
        {
            StreamDescription.Close();
        }
        StreamDescription = new StreamDescription();
        StreamDescription.FileName = Item.FileName;
        switch (Item.Mode)
        {
            case StreamMode.File:
                StreamDescription.Stream = new FileStream(Item.FileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16384, FileOptions.SequentialScan);
                Allowed = true;
                break;
            case StreamMode.GZipFile:
                // A gzip file's decompressed length is not known up front, so Length is left to
                // the fallback below.
                StreamDescription.Stream = new GZipStream(new FileStream(Item.FileName, FileMode.Open, FileAccess.Read, FileShare.Read, 16384, FileOptions.SequentialScan), CompressionMode.Decompress);
                Allowed = true;
                break;
            case StreamMode.GZipEntry:
                StreamDescription.Stream = new GZipStream(Item.ZipEntry.Entry.Open(), CompressionMode.Decompress);
                Allowed = true;
                break;
            case StreamMode.ZipEntry:
                try
                {
                    StreamDescription.Stream = Item.ZipEntry.Entry.Open();
                    // The uncompressed entry size is taken from the archive, because a
                    // decompressing entry stream usually cannot report its Length.
                    StreamDescription.Length = Item.ZipEntry.Entry.Length;
                    Allowed = true;
                }
                catch (Exception Ex)
                {
                    Console.WriteLine(Ex.ToString());
                }
                break;
            default:

                break;
        }

        // Length zero means no size was known yet, so the stream itself is asked; a genuinely
        // empty entry is asked again as well.
        if (Allowed == true)
        {
            if (StreamDescription.Length == 0)
            {
                try
                {
                    StreamDescription.Length = StreamDescription.Stream.Length;
                }
                catch
                {
                    Console.WriteLine("STREAMPROVIDERENUMERATOR.SETNEXTSTREAMDESCRIPTION StreamFileName " + StreamDescription.FileName + " StramLength: " + StreamDescription.Length);
                    // Minus one marks an unknown length; callers summing lengths must allow for
                    // it.
                    StreamDescription.Length = -1;
                }
            }
        }
    }


    object IEnumerator.Current
    {
        get
        {
            return StreamDescription;
        }
    }

    void IEnumerator.Reset()
    {
        _Reset();
    }

    private void _Reset()
    {
        // Minus one puts the enumerator before the first stream, as IEnumerator requires.
        Index = -1;
        // StreamsCount is read here, so DoIt must run before enumeration or the count will not
        // include the expanded streams.
        Length = StreamProvider.StreamsCount - 1;
    }

    private void CloseStream()
    {
        if (StreamDescription != null)
        {
            StreamDescription.Close();
        }
    }

    void IDisposable.Dispose()
    {
        CloseStream();
    }

}

/// <summary>
/// How a stream of the StreamProvider is opened: a plain file, a gzip file, or a zip entry that is
/// gzipped or not.
/// </summary>
public enum StreamMode
{
    File,
    GZipFile,
    GZipEntry,
    ZipEntry
}

/// <summary>
/// One stream handed out by the StreamProvider: the file or entry name, the open stream and its
/// length (-1 when unknown).
/// </summary>
public sealed class StreamDescription
{
    public string FileName { get; set; }
    public Stream Stream { get; set; }
    public long Length { get; set; }

    public void Close()
    {
        if (Stream != null)
            Stream.Close();
    }
}

/// <summary>
/// Turns a list of file names into the streams to read: a plain file gives one stream, a .gz file
/// its unpacked content, a .zip archive one stream per entry (gzipped entries unpacked, nested
/// archives expanded). DoIt builds the list; the archives stay open until Dispose.
/// </summary>
public sealed class StreamProvider : IEnumerable, IDisposable
{
    private readonly List<string> FileNames;
    private readonly List<InternalStreamDescription> Streams = new List<InternalStreamDescription>();
    private readonly List<ZipArchive> Archives = new List<ZipArchive>();

    public StreamProvider(string[] fileNames)
    {
        FileNames = new List<string>(fileNames);
    }

    public int FileNamesCount { get { return FileNames.Count; } }

    public int StreamsCount { get { return Streams.Count; } }

    /// <summary>
    /// The name as given; an index outside the list throws ArgumentOutOfRangeException.
    /// </summary>
    public string GetFileName(int index)
    {
        return FileNames[index];
    }

    public string GetFileExtension(string fileName)
    {
        return Path.GetExtension(fileName);
    }

    internal InternalStreamDescription GetStreamDescription(int index)
    {
        return Streams[index];
    }

    public void DoIt()
    {
        Dispose();
        Streams.Clear();
        foreach (string fileName in FileNames)
        {
            string extension = GetFileExtension(fileName);
            if (extension.Equals(".zip", StringComparison.OrdinalIgnoreCase))
                AddArchive(ZipFile.OpenRead(fileName), fileName);
            else if (extension.Equals(".gz", StringComparison.OrdinalIgnoreCase))
                AddStream(fileName, fileName, StreamMode.GZipFile, null);
            else
                AddStream(fileName, fileName, StreamMode.File, null);
        }
    }

    private void AddArchive(ZipArchive archive, string externalFileName)
    {
        Archives.Add(archive);
        foreach (ZipArchiveEntry entry in archive.Entries)
        {
            // Folder entries have no name and no content.
            if (entry.Name.Length == 0)
                continue;
            string extension = GetFileExtension(entry.Name);
            if (extension.Equals(".zip", StringComparison.OrdinalIgnoreCase))
            {
                // An entry stream cannot seek, so a nested archive is read from a copy in memory.
                MemoryStream copy = new MemoryStream();
                using (Stream stream = entry.Open())
                    stream.CopyTo(copy);
                copy.Position = 0;
                AddArchive(new ZipArchive(copy, ZipArchiveMode.Read), externalFileName);
            }
            else if (extension.Equals(".gz", StringComparison.OrdinalIgnoreCase))
                AddStream(entry.FullName, externalFileName, StreamMode.GZipEntry, entry);
            else
                AddStream(entry.FullName, externalFileName, StreamMode.ZipEntry, entry);
        }
    }

    private void AddStream(string fileName, string externalFileName, StreamMode mode, ZipArchiveEntry entry)
    {
        InternalStreamDescription description = new InternalStreamDescription();
        description.FileName = fileName;
        description.ExternalFileName = externalFileName;
        description.Mode = mode;
        description.ZipEntry = new InternalZipEntry(entry);
        Streams.Add(description);
    }

    public IEnumerator GetEnumerator()
    {
        return new StreamProviderEnumerator(this);
    }

    public void Dispose()
    {
        foreach (ZipArchive archive in Archives)
            archive.Dispose();
        Archives.Clear();
    }
}
