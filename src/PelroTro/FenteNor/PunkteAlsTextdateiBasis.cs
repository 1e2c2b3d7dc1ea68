/*
 * Base for writing the survey points of an extract as text. StarteAusgabe creates a new
 * StringBuilder, SchreibePunkte puts the points in key order and calls the abstract SchreibePunkt
 * once for each point location, and subclasses write into SB using the shared Punkt field. Setting
 * ZweitSystem stores a second coordinate system and its right-value prefix. OK becomes true after
 * a full pass.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace PelroTro.FenteNor
{
    public abstract class PunkteAlsTextdateiBasis : IPunkteAlsTextdatei
    {
      protected StringBuilder SB;
      protected IAX_Punkte Punkt;
      protected IAX_Bestandsdatenauszug oBestand;
      protected bool MitZweitSystem;
      protected string _ZweitSystem;
      protected string Prefix;
      protected bool _OK;
      public abstract void SchreibePunkt(bool MitPrefix);
      public PunkteAlsTextdateiBasis(IAX_Bestandsdatenauszug Bestand)
      {
        oBestand = Bestand;
      }
      /// <summary>
      /// Null is ignored, so once set, the second system can't be cleared here. A non-null value
      /// also sets MitZweitSystem and recomputes Prefix from the system name.
      /// </summary>
      public string ZweitSystem
      {
        set
        {
          if (value != null)
          {
            _ZweitSystem = value;
            MitZweitSystem = true;
            Prefix = GetPrefixRechts(_ZweitSystem);
          }
        }
      }
      public bool OK
      {
        get
        {
          return _OK;
        }
      }
      /// <summary>
      /// Each call drops earlier output and returns the builder filled by this pass.
      /// </summary>
      public StringBuilder StarteAusgabe()
      {
        SB = new StringBuilder();
        SchreibePunkte();
        return SB;
      }
      protected void SchreibePunkte()
      {
        SortedList<string, IAX_Punkte> SortedList = new SortedList<string, IAX_Punkte>();
        foreach (IAX_Punkte Pt in oBestand.Vermessungspunkte.Values)
        {
          try
          {
            if (Pt.punktkennung.HasValue)
            {
              // The key is the identifier text followed by the id. Points without an identifier
              // start their key with fifteen zeros instead.
              SortedList.Add(Pt.punktkennung.Text + Pt.id, Pt);
            }
            else
            {
              SortedList.Add("".PadLeft(15, '0') + Pt.id, Pt);
            }
          }
          catch (Exception ee)
          {
            // A duplicate key makes Add throw. The exception goes to the console and that point is
            // left out of the output.
            Console.WriteLine(ee.ToString());
          }
        }
        foreach (IAX_Punkte p in SortedList.Values)
        {
          Punkt = p;
          // Punkt is set first so that the current point is available during SchreibePunkt. A
          // point can have several locations in the standard coordinate system: writing goes on
          // while SetzeNächstenPunktort returns true. A point with no first location writes
          // nothing.
          for (bool OK = Punkt.SetzeErstenPunktort(oBestand.StandardKoordinatenSystem); OK; OK = Punkt.SetzeNächstenPunktort(oBestand.StandardKoordinatenSystem))
          {
            SchreibePunkt(false);
          }
        }
        _OK = true;
      }
      /// <summary>
      /// Overridable hooks that do nothing here.
      /// </summary>
      public virtual void WriteZweitSystem()
      { }
      public virtual void WriteZusatzAngaben()
      { }
      /// <summary>
      /// For "ETRS89_UTM32", IndexOf gives 6, so l is 11 and FMString.SubStr takes two characters
      /// there. A "_3GK" name takes one character with a leading space; any other name gives two
      /// spaces.
      /// </summary>
      public static string GetPrefixRechts(string crs)
      {
        int l;
        string Prefix;
        if (crs.Contains("_UTM"))
        {
          l = crs.IndexOf("_UTM") + 5;
          Prefix = FMString.SubStr(crs, l, 2);
        }
        else if (crs.Contains("_3GK"))
        {
          l = crs.IndexOf("_3GK") + 5;
          Prefix = " " + FMString.SubStr(crs, l, 1);
        }
        else
        {
          Prefix = "  ";
        }
        return Prefix;
      }
    }
}
