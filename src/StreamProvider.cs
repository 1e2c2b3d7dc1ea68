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
        // fourth call returns false; with no streams the first call returns false.
        if (Index < Length)
        {
            Index++;
            Item = StreamProvider.GetStreamDescription(Index);
            SetNextStreamDescription();
        }
        else
        {
            // Allowed is only set true by a successful open, so once false the enumeration stays
            // finished until Reset.
            Allowed = false;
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
            StreamDescription.Stream.Dispose();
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
