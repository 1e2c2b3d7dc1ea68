/*
 * Keeps one static key-to-text list of trust levels for a point location, each entry with a short
 * name and a long explanation, filled once by the static constructor. Every instance passes its
 * key with the XML name "vertrauenswuerdigkeit" and short name "VWL" to the base class, then
 * points InterneListe at the shared list. The parameterless constructor uses four blanks as its
 * key.
 */
using System;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
  public sealed class AX_Vertrauenswuerdigkeit_Punktort : FM_NAS_SchlüsselWerte
  {
    #region Liste 1400
    /// <summary>
    /// Shared by all instances and built once before first use.
    /// </summary>
    static IFM_NAS_SchlüsselWerte_WerteListe Liste;

    static AX_Vertrauenswuerdigkeit_Punktort()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Each Add here passes a third argument with the long explanation, besides the key and the
      // short name.
      Liste.Add("1100", "Vertrauenswürdigkeitsstufe Ausgleichung",
"Vertrauenswürdigkeitsstufe Ausgleichung: " +
"Die Vertrauenswürdigkeit ist durch Ausgleichung und durch mathematisch-statistische " +
"Testverfahren festgestellt. Bei den örtlichen Ver-messungen sind die Anschlusspunkte auf " +
"Identität überprüft.");
      Liste.Add("1200", "Vertrauenswürdigkeitsstufe Berechnung",
"Vertrauenswürdigkeitsstufe Berechnung: " +
"Die Vertrauenswür-digkeit ist durch Berechnung überprüft. Bei den örtlichen " +
"Vermessungen sind die Anschlusspunkte auf " +
"Identität überprüft. Die Zuverlässigkeit ist durch Programm festgestellt bzw. ergibt " +
"sich durch die rechnerisch wirksam kontrollierte Ermittlung der Position (Doppelbestimmung).");
      Liste.Add("1300", "Vertrauenswürdigkeitsstufe Bestimmungsverfahren",
"Vertrauenswürdigkeitsstufe Bestimmungsverfahren: " +
"Die Vertrauenswürdigkeit ist durch die Art der Bestimmung der Posi-tion überprüft. " +
"Bei den örtlichen Vermessungen sind die Anschlusspunkte auf Identität überprüft. " +
"Die Position ist durch wirksame Kontrollen überprüft.");
      Liste.Add("1400", "Vertrauenswürdigkeitsstufe ohne Kontrollen",
"Vertrauenswürdigkeitsstufe ohne Kontrollen: Die Berechnung ist nicht überprüft.");
    }
    #endregion

    #region Konstruktoren
    /// <summary>
    /// Defaults the key to four blanks, as the accuracy-level class does.
    /// </summary>
    public AX_Vertrauenswuerdigkeit_Punktort()
      : this("    ")
    {
    }


    public AX_Vertrauenswuerdigkeit_Punktort(String schlüssel)
      : base(schlüssel, "vertrauenswuerdigkeit", "VWL")
    {
      InterneListe = Liste;
    }
    #endregion
  }
}
