/*
 * Carries a status, a message text and a number as event data; the constructor sets all three, and
 * the public setters let handlers change them later.
 */
using System;

namespace PelroTro.FenteNor {
  public sealed class FehlerWarnungenEventArgs : EventArgs {
    public FehlerOderWarnungenStatus FehlerOderWarnungenStatus { get; set; }

    public String Meldung { get; set; }

    public int FehlerNummer { get; set; }

    public FehlerWarnungenEventArgs(FehlerOderWarnungenStatus fehlerOderWarnungenStatus,
      String meldung,
      int fehlernummer) {
      this.FehlerOderWarnungenStatus = fehlerOderWarnungenStatus;
      this.Meldung = meldung;
      this.FehlerNummer = fehlernummer;
    }
  }
}
