/*
 * Wraps a four-digit key for the kind of joint ownership. One static value list is built once, and
 * the private constructor attaches it to each instance as InterneListe.
 */
namespace PelroTro.FenteNor {
  using VelbeTra;

  /// <summary>
  /// Art der Rechtsgemeinschaft.
  /// </summary>
  public sealed class AX_ArtDerRechtsgemeinschaft_Namensnummer : FM_NAS_SchlüsselWerte {

    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    static AX_ArtDerRechtsgemeinschaft_Namensnummer() {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1000", "Erbengemeinschaft");
      Liste.Add("2000", "Gütergemeinschaft");
      Liste.Add("3000", "BGB-Gesellschaft");
      Liste.Add("9999", "Sonstiges");
    }

    /// <summary>
    /// Starts with a four-space key, the same width as the listed codes; AnalyseXML in
    /// AX_Namensnummer overwrites it through Schlüssel.
    /// </summary>
    public AX_ArtDerRechtsgemeinschaft_Namensnummer()
    : this("    ") {
    }

    private AX_ArtDerRechtsgemeinschaft_Namensnummer(string schlüssel) : base(schlüssel, "artDerRechtsgemeinschaft", "ARG") {
      this.InterneListe = Liste;
    }

  }
}
