/*
 * A keyed collection of value-list contents: a Dictionary from string key to
 * IFM_NAS_SchlüsselWerte_WerteListe_Inhalt. Its own members only forward to the base dictionary,
 * so lookups, adds and counts behave as Dictionary's do.
 */
using System.Collections.Generic;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

/// <summary>
/// Liste von Schlüsselwerten mit Werteliste-Inhalt, abgelegt nach Schlüssel.
/// </summary>
public class FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt : Dictionary<string, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt> {
    public FM_NAS_ListeSchlüsselWerte_WerteListe_Inhalt(int capacity) : base(capacity) { 
    }

    public bool ContainsKey(string key) { return base.ContainsKey(key); }
    /// <summary>
    /// A duplicate key throws ArgumentException, as Dictionary.Add does.
    /// </summary>
    public void Add(string key, IFM_NAS_SchlüsselWerte_WerteListe_Inhalt value) { base.Add(key, value); }
    /// <summary>
    /// Through this type the indexer has only a getter, so entries go in through Add; a missing key
    /// throws KeyNotFoundException from the base.
    /// </summary>
    public IFM_NAS_SchlüsselWerte_WerteListe_Inhalt this[string key] { get { return base[key]; } }

    public int Count { get { return base.Count; } }
    public System.Collections.Generic.ICollection<IFM_NAS_SchlüsselWerte_WerteListe_Inhalt> Values { get { return base.Values; } }
}
