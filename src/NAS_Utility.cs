/*
 * Collects status and error reports from the NAS reading code and passes each distinct message
 * once to one shared callback, or to the console when no callback is set. Every Report method
 * checks the static Messages table first, so a text that was already reported is dropped until
 * ClearMessage runs. The two delegate properties share one backing field. Setting
 * DelegateNAS_Utility_SchreibeFehler resets IsFehler, and later reports that go through the
 * callback set it again. ForceGcCollect is a separate helper that runs a full collection with
 * large object heap compaction.
 */
using PelroTro;
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Xml.Serialization;

public static class NAS_Utility
{
    /// <summary>
    /// Keyed by the raw message text, not by the composed output: ReportErrorMessages("A", "x")
    /// followed by ReportErrorMessages("B", "x") writes only the first.
    /// </summary>
    private static Dictionary<string, string> Messages;

    /// <summary>
    /// Runs before any static member is used, so Messages exists before the first Report call.
    /// </summary>
    static NAS_Utility()
    {
        Messages = new Dictionary<string, string>();
    }

    /// <summary>
    /// Backing field for both delegate properties, so whichever property was set last provides the
    /// callback that every Report method calls.
    /// </summary>
    static DelegateFM_SchreibeMeldungCallback _SchreibeMeldungCallback;

    public static DelegateFM_SchreibeMeldungCallback DelegateNAS_Utility_SchreibeMeldung
    {
        get => _SchreibeMeldungCallback;
        set
        {
            _SchreibeMeldungCallback = value;
            // Also passes the callback on to PelnoLix, so both components report through the
            // same sink.
            PelroTro.PelnoLix.DelegateFM_XmlBasis_SchreibeMeldung = value;
        }
    }
    /// <summary>
    /// Replaces the same callback as DelegateNAS_Utility_SchreibeMeldung but does not forward it to
    /// PelnoLix, and sets IsFehler back to false so that it reflects only reports made after this
    /// assignment.
    /// </summary>
    public static DelegateFM_SchreibeMeldungCallback DelegateNAS_Utility_SchreibeFehler
    {
        get => _SchreibeMeldungCallback;
        set
        {
            _SchreibeMeldungCallback = value;
            IsFehler = false;
        }
    }

    /// <summary>
    /// Writes the text unchanged and, unlike the other Report methods, never sets IsFehler.
    /// </summary>
    public static void ReportUnbehandelteNAS_Tags(string message)
    {
        if (!Messages.ContainsKey(message))
        {
            if (_SchreibeMeldungCallback != null)
            {
                _SchreibeMeldungCallback(message);
            }
            else
            {
                System.Console.WriteLine("NAS_UTILITY.REPORTUNBEHANDELTENAS_TAGS  Ohne MeldungsCallback \r\n" + message + "\r\n");
            }

            Messages.Add(message, message);
        }
    }
    public static void ReportErrorMessages(string message)
    {
        if (!Messages.ContainsKey(message))
        {
            if (_SchreibeMeldungCallback != null)
            {
                _SchreibeMeldungCallback(message);
                IsFehler = true;
            }
            else
            {
                System.Console.WriteLine("NAS_UTILITY.REPORTERRORMESSAGES  Ohne\r\n" + message + "\r\n");
            }

            Messages.Add(message, message);
        }
    }
    /// <summary>
    /// The id is added to the output but is not part of the dedup key, so the same message for a
    /// second id is suppressed.
    /// </summary>
    public static void ReportErrorMessages(string subSystem, string message, string id)
    {
        if (!Messages.ContainsKey(message))
        {
            if (_SchreibeMeldungCallback != null)
            {
                _SchreibeMeldungCallback(LogEventType.Error.ToString() + ": " + subSystem + ", " + message + " id: " + id);
                IsFehler = true;
            }
            else
            {
                System.Console.WriteLine("NAS_UTILITY.REPORTERRORMESSAGES  Ohne\r\n" + message + "\r\n");
            }

            Messages.Add(message, message);
        }
    }
    public static void ReportErrorMessages(string subSystem, string message)
    {
        if (!Messages.ContainsKey(message))
        {
            if (_SchreibeMeldungCallback != null)
            {
                _SchreibeMeldungCallback(LogEventType.Error.ToString() + ": " + subSystem + ", " + message);
                IsFehler = true;
            }
            else
            {
                System.Console.WriteLine("NAS_UTILITY.REPORTERRORMESSAGES  Ohne\r\n" + message + "\r\n");
            }

            Messages.Add(message, message);
        }
    }

    public static void ReportErrorMessages(FM_BasisException e, string message)
    {
        if (!Messages.ContainsKey(message))
        {
            if (_SchreibeMeldungCallback != null)
            {
                _SchreibeMeldungCallback(e.Type.ToString() + ": " + e.SubSystem + ", " + e.Message + "\r\n" + message);
                IsFehler = true;
            }
            else
            {
                System.Console.WriteLine(e.Type.ToString() + ": " + e.SubSystem + ", " + e.Message + "\r\n" + message + "\r\n");
            }

            Messages.Add(message, message);
        }
    }

    public static void ReportMessages(string subsystem, LogEventType type, string message)
    {
        if (!Messages.ContainsKey(message))
        {
            if (_SchreibeMeldungCallback != null)
            {
                _SchreibeMeldungCallback(type.ToString() + ": " + subsystem + ", " + message);
                IsFehler = true;
            }
            else
            {
                System.Console.WriteLine(type.ToString() + ": " + subsystem + ", " + message);
            }

            Messages.Add(message, message);
        }
    }

    public static void ReportMessages(string subsystem, LogEventType type, string message, string id)
    {
        if (!Messages.ContainsKey(message))
        {
            if(_SchreibeMeldungCallback != null) {
                _SchreibeMeldungCallback(type.ToString() + ": " + subsystem + ", " + message + " Z.B. in id: " + id);
                IsFehler = true;
            }
            else {
                System.Console.WriteLine(type.ToString() + ": " + subsystem + ", " + message + " Z.B. in id: " + id);
            }

            Messages.Add(message, message);
        }
    }

    /// <summary>
    /// Becomes true only when a Report method reaches the callback; console output alone leaves it
    /// unchanged.
    /// </summary>
    public static bool IsFehler { get; private set; }

    /// <summary>
    /// Empties the dedup table, so every earlier message is written again the next time it is
    /// reported; IsFehler is not touched.
    /// </summary>
    public static void ClearMessage()
    {
        Messages.Clear();
    }

    public static void ForceGcCollect()
    {
        // CompactOnce makes the next blocking full collection also compact the large object heap;
        // GC.Collect() is that collection, and the mode is then set back to Default.
        GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
        GC.Collect();
        GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.Default;
    }
}
