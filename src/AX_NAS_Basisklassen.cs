using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using PelroTro.FenteNor;

/// <summary>
/// Basisklasse für String-Attribute von NAS-Objekten(in gml)
/// Sie nimmt die Administrativen Angaben eines Objektes auf
/// also der einzelnen Felder, z.B. für Gebaeude, wie
/// Funktion( = administrativeAngaben =>  string) wird
/// übergeben an die Basisklasse als Klassenname("administrativeAngaben")
/// und Wert.
/// </summary>
public class FM_NAS_StringAttribute : List<IFM_NAS_StringAttribut>, IFM_NAS_StringAttribute
{
    public FM_NAS_StringAttribute() { }
    List<IFM_NAS_StringAttribut>.Enumerator IFM_NAS_StringAttribute.GetEnumerator() => GetEnumerator();
}

/// <summary>
/// NAS_SchlüsselWerte stellen die Werte der Schlüssel-Value-Paare
/// als Objekt zur Verfügung, damit alle Eigenschaften des Wertes
/// verfügbar sind
/// </summary>
public class ListeFM_NAS_SchlüsselWerte : SortedList<string, IFM_NAS_SchlüsselWerte>, IListeFM_NAS_SchlüsselWerte
{
    /// <summary>
    /// Owner may be null. The duplicate report then says "unbekannt.".
    /// </summary>
    public ListeFM_NAS_SchlüsselWerte(Igml_Object owner) {
        Owner = owner;
    }
    public Igml_Object Owner {
        get; set;
    }
    /// <summary>
    /// A duplicate key is reported as error S1000 and the value is dropped. The first value stays
    /// and nothing is thrown.
    /// </summary>
    public new void Add(string key, IFM_NAS_SchlüsselWerte value)
    {
        if (!ContainsKey(key))
        {
            base.Add(key, value);
        }
        else
        {
            string owner;
            if(Owner != null) {
                // Reads members of value, so value must not be null when the key is a duplicate.
                owner = Owner.id + ", " + Owner.Objekt_Klassenname + ", " + value.xmlBezeichnung + ", " + value.Beschreibung + ", " + value.KurzBezeichnung;
            }
            else {
                owner = "unbekannt.";
            }
            NAS_Utility.ReportErrorMessages("S1000", "Der Schlüssel: " + key + " ist bereits vorhanden. ID: " + owner);
        }

    }

    IList<IFM_NAS_SchlüsselWerte> IListeFM_NAS_SchlüsselWerte.Values => Values;
}

/// <summary>
/// Das sind die Einträge, die Beziehungen darstellen.
/// </summary>
public sealed class MultipleRelationsToDictionary : Dictionary<string, List<string>>
{
    public MultipleRelationsToDictionary() : base() { }
}
