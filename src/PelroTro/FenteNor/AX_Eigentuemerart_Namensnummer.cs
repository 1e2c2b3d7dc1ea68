/*
 * Wraps a four-digit owner-type key for the eigentuemerart attribute, passed to the base with the
 * code ART. The static constructor fills one value list once, and the private constructor hands
 * that same list to every instance, so all instances look descriptions up in one shared table.
 */
namespace PelroTro.FenteNor {
  using VelbeTra;

  /// <summary>
  /// Art des Eigentümers. Gemäß Namenskundlicher Festlegung der VE-Gruppe Nordrhein-Westfalen.
  /// </summary>
  public sealed class AX_Eigentuemerart_Namensnummer : FM_NAS_SchlüsselWerte {

    private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    /// <summary>
    /// A code added here becomes known to every instance at once, since all of them share this
    /// list.
    /// </summary>
    static AX_Eigentuemerart_Namensnummer() {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1000", "Natürliche Personen");
      Liste.Add("2000", "Juristische Personen");
      Liste.Add("3000", "Körperschaften");
      Liste.Add("3100", "Stiftung");
      Liste.Add("4000", "Kirchliches Eigentum");
      Liste.Add("4100", "Evangelische Kirche");
      Liste.Add("4200", "Katholische Kirche");
      Liste.Add("4900", "Andere Kirchen, Religionsgemeinschaften usw.\t");
      Liste.Add("5100", "Bundesrepublik Deutschland");
      Liste.Add("5400", "Kreis");
      Liste.Add("5500", "Gemeinde");
      Liste.Add("5800", "Zweckverbände, Kommunale Betriebe");
      Liste.Add("5920", "Eigenes Bundesland");
      Liste.Add("6000", "Anderes Bundesland (allg.)");
      Liste.Add("8000", "Herrenlos");
      Liste.Add("9000", "Eigentümer unbekannt");
    }

    /// <summary>
    /// The key starts as four spaces until a read value replaces it through Schlüssel.
    /// </summary>
    public AX_Eigentuemerart_Namensnummer()
    : this("    ") {
    }

    private AX_Eigentuemerart_Namensnummer(string schlüssel) : base(schlüssel, "eigentuemerart", "ART") {
      this.InterneListe = Liste;
    }

  }
}
