/*
 * A record with RecordTyp NB1NB2 whose text form is always empty.
 */
using System;

namespace PelroTro.SYBEVANFileFormats {
  public class GsiLeerzeile : GsiSpezialZeileBase {
    public GsiLeerzeile() {
      this.RecordTyp = GsiRecordTyp.NB1NB2;
    }

    public override String ToString() {
      return "";
    }
  }
}
