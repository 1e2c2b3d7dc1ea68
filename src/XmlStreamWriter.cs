/*
 * Receives XML text in pieces through an event handler, writes each piece to a StreamWriter and
 * keeps a running total of characters written. Assigning a new writer resets the total.
 */
using System;
using System.IO;

public class XmlStreamWriter
{
    protected StreamWriter sr;
    protected long _gesamt;

    public XmlStreamWriter(StreamWriter sr)
    {
        this.sr = sr;
    }

    /// <summary>
    /// Leaves no writer, so Writer must be set before SchreibeDxfTeilString runs.
    /// </summary>
    public XmlStreamWriter()
    {
    }

    public long GesamtGröße
    {
        get { return _gesamt; }
        set { _gesamt = value; }
    }

    public StreamWriter Writer
    {
        set
        {
            sr = value;
            _gesamt = 0L;
        }
    }

    public void SchreibeDxfTeilString(object sender, XmlWriteEventArgs e)
    {
        sr.Write(e.TeilString);
        // Counts the characters of the string, not encoded bytes.
        GesamtGröße += e.TeilString.Length;
    }
}

public class XmlWriteEventArgs : EventArgs
{
    protected string _XmlTeilString;

    public XmlWriteEventArgs(string teilstring)
    {
        _XmlTeilString = teilstring;
    }

    public string TeilString
    {
        get { return _XmlTeilString; }
        set { _XmlTeilString = value; }
    }
}
