/*
 * Keeps one static key-to-text list of accuracy levels for a point location, filled once by the
 * static constructor, and lets every instance look its key up in it. Each instance passes its key
 * with the XML name "genauigkeitsstufe" and short name "GST" to the base class, then points
 * InterneListe at the shared list.
 */
using System;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
  public sealed class AX_Genauigkeitsstufe_Punktort : FM_NAS_SchlüsselWerte
  {
    #region Verbund
    /// <summary>
    /// Shared by all instances and built once before first use, so a key added here is visible to
    /// every instance.
    /// </summary>
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    static AX_Genauigkeitsstufe_Punktort()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1000", "Standardabweichung S kleiner gleich 2 mm");
      Liste.Add("1100", "Standardabweichung S kleiner gleich 5 mm");
      Liste.Add("1200", "Standardabweichung S kleiner gleich 1 cm");
      Liste.Add("2000", "Standardabweichung S kleiner gleich 2 cm");
      Liste.Add("2100", "Standardabweichung S kleiner gleich 3 cm");
      Liste.Add("2200", "Standardabweichung S kleiner gleich 6 cm");
      Liste.Add("2300", "Standardabweichung S kleiner gleich 10 cm");
      Liste.Add("3000", "Standardabweichung S kleiner gleich 30 cm");
      Liste.Add("3100", "Standardabweichung S kleiner gleich 60 cm");
      Liste.Add("3200", "Standardabweichung S kleiner gleich 100 cm");
      Liste.Add("3300", "Standardabweichung S kleiner gleich 500 cm");
      Liste.Add("5000", "Standardabweichung S groesser 500 cm");
    }
    #endregion
    #region Konstruktoren
    /// <summary>
    /// Uses four blanks as the key when none is given.
    /// </summary>
    public AX_Genauigkeitsstufe_Punktort()
      : this("    ")
    {
    }

    public AX_Genauigkeitsstufe_Punktort(String Schlüssel)
      : base(Schlüssel, "genauigkeitsstufe", "GST")
    {
      // Set after the base constructor has run, so the base code in that constructor cannot yet
      // see this list.
      InterneListe = Liste;
    }
    #endregion
  }
}
