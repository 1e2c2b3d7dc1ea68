using System;
using System.Globalization;
using PelroTro.FenteNor;

namespace PelroTro.SYBEVANFileFormats {
  /// <summary>
  /// Rectangular eccentricity record. Info1 holds the cross offset, Info2 the along offset and
  /// Info3 the signature code.
  /// </summary>
  public sealed class GsiExzentrumRechwinkel : GsiSpezialZeileBase {
    public GsiExzentrumRechwinkel(GsiCodeZeile gsicodezeile)
      : base(gsicodezeile) {
      // Guards against wrapping a code line of any other record type.
      if (GsiCodeZeile.RecordTyp != GsiRecordTyp.RechtwinkelExzentrum)
        throw new ArgumentException("RecordTyp nicht RechtwinkelExzentrum" + gsicodezeile.RecordTyp.ToString());
    }

    public GsiExzentrumRechwinkel() {
      RecordTyp = GsiRecordTyp.RechtwinkelExzentrum;
    }

    public GsiExzentrumRechwinkel(double querExzentrum)
      : this() {
      QuerExzentrum = querExzentrum;
    }

    public GsiExzentrumRechwinkel(double querExzentrum, double längsExzentrum)
      : this(querExzentrum) {
      LängsExzentrum = längsExzentrum;
    }

    public GsiExzentrumRechwinkel(double querExzentrum, double längsExzentrum, string code)
      : this(querExzentrum, längsExzentrum) {
      Signatur = code;
    }

    public bool IsQuerExzentrum {
      get { return IsInfo1; }
    }

    /// <summary>
    /// Text without a dot is read as millimetres. Example: "250" gives 0.25 m. Text with a dot is
    /// parsed as metres with the invariant culture, so the machine's culture does not matter.
    /// Text that fails to parse gives 0.
    /// </summary>
    public double QuerExzentrum {
      get {
        double dVal = 0;
        if (double.TryParse(Info1.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out dVal)) {
          if (!Info1.Contains(".")) {
            // Umrechnung in Meter
            dVal = dVal * 0.001;
          }
        }
        return dVal;
      }
      // Stored rounded to whole millimetres. Example: 0.2503 is stored as "250".
      set { Info1 = ((int)Math.Round(value * 1000)).ToString(); }
    }

    public bool IsLängsExzentrum {
      get { return IsInfo2; }
    }

    /// <summary>
    /// Same rules as QuerExzentrum, applied to Info2.
    /// </summary>
    public double LängsExzentrum {
      get {
        double dVal = 0;
        if (double.TryParse(Info2.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out dVal)) {
          if (!Info2.Contains(".")) {
            // Umrechnung in Meter
            dVal = dVal * 0.001;
          }
        }
        return dVal;
      }
      set { Info2 = ((int)Math.Round(value * 1000)).ToString(); }
    }

    public bool IsSignatur {
      get { return IsInfo3; }
    }

    public String Signatur {
      get { return Info3; }
      set { Info3 = value; }
    }
  }
}
