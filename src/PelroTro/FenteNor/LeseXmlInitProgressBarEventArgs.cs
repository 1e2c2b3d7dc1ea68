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
}
