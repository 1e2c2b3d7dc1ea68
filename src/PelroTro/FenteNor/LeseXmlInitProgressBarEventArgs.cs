using System;

namespace PelroTro.FenteNor {
  /// <summary>
  /// Event data for setting up the progress bar while XML is being read.
  /// </summary>
  public sealed class LeseXmlInitProgressBarEventArgs : EventArgs {
    public Int32 StartValue { get; set; }

    public int EndValue { get; set; }

    public int CurrentValue { get; set; }

    public LeseXmlInitProgressBarEventArgs(int startValue, int endValue, int currentValue) {
      this.StartValue = startValue;
      this.EndValue = endValue;
      this.CurrentValue = currentValue;
    }
  }

  /// <summary> Raised when reading starts, with the range of the progress bar. </summary>
  public delegate void LeseXmlInitProgressBarEventHandler(object sender, LeseXmlInitProgressBarEventArgs e);

  /// <summary> Raised while reading goes on, with the current value. </summary>
  public delegate void LeseXmlUpdateProgressBarEventHandler(object sender, LeseXmlInitProgressBarEventArgs e);
}
