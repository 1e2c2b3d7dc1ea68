/*
 * Containers for grouping registry objects. FeatureListe stores objects by their id.
 * FilteredFeatureList counts the members of one named group without storing them. MemberListe
 * keeps such counters sorted by group key. ObjektStrukturNamen maps the first one or two digits of
 * an object type key to a readable area or group name.
 */
using System.Collections;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objects of one theme of the registry, keyed by their id.
    /// </summary>
    public sealed class FeatureListe : IFeatureListe
    {
        /// <summary>
        /// Ids must be unique: adding an id a second time throws ArgumentException, and a null id
        /// throws ArgumentNullException.
        /// </summary>
        private readonly Dictionary<string, IAA_Objekt> Objekte = new Dictionary<string, IAA_Objekt>();

        public void Add(IAA_Objekt i)
        {
            // The key is the object's own id, so two objects with the same id cannot both be
            // stored.
            Add(i.id, i);
        }

        public void Add(string id, IAA_Objekt i)
        {
            Objekte.Add(id, i);
        }

        public int Count { get { return Objekte.Count; } }

        /// <summary>
        /// This returns the dictionary's struct enumerator over the values only, in dictionary
        /// order, not sorted. Adding an object while enumerating makes the next step throw
        /// InvalidOperationException.
        /// </summary>
        public Dictionary<string, IAA_Objekt>.ValueCollection.Enumerator GetEnumerator()
        {
            return Objekte.Values.GetEnumerator();
        }
    }

    /// <summary>
    /// Counts the objects of one group (area, group or object type) of the registry.
    /// </summary>
    public sealed class FilteredFeatureList : IFilteredFeatureList
    {
        /// <summary>
        /// Count starts at 0 and is raised only by Add.
        /// </summary>
        public int Count { get; private set; }
        public string Name { get; set; }

        /// <summary>
        /// The object itself is not stored. Each call adds one to the count.
        /// </summary>
        public void Add()
        {
            Count++;
        }
    }

    /// <summary>
    /// The groups of the registry by their key.
    /// </summary>
    public sealed class MemberListe : SortedList<string, IFilteredFeatureList>
    {
    }

    /// <summary>
    /// Names of the ALKIS object areas (first digit of the Objektart) and object groups (first two
    /// digits).
    /// </summary>
    public static class ObjektStrukturNamen
    {
        /// <summary>
        /// These are non-generic sorted lists, so values come back as object and need a cast to
        /// string. A key that is not present yields null, not an exception.
        /// </summary>
        public static SortedList ObjektBereiche { get; private set; }
        public static SortedList Objektartengruppe { get; private set; }

        static ObjektStrukturNamen()
        {
            // Example: for Objektart "31001", the first digit "3" gives "Gebäude", and the first
            // two digits "31" give "Angaben zum Gebäude". There is no area "8".
            ObjektBereiche = new SortedList();
            ObjektBereiche.Add("0", "Präsentationsobjekte");
            ObjektBereiche.Add("1", "Flurstücke, Lage, Punkte");
            ObjektBereiche.Add("2", "Eigentümer");
            ObjektBereiche.Add("3", "Gebäude");
            ObjektBereiche.Add("4", "Tatsächliche Nutzung");
            ObjektBereiche.Add("5", "Bauwerke, Einrichtungen und sonstige Angaben");
            ObjektBereiche.Add("6", "Relief");
            ObjektBereiche.Add("7", "Gesetzliche Festlegungen, Gebietseinheiten, Kataloge");
            ObjektBereiche.Add("9", "Migration");

            // The keys are two-character strings, so the group of area "0" is found under "02",
            // not "2".
            Objektartengruppe = new SortedList();
            Objektartengruppe.Add("02", "Präsentationsobjekte");
            Objektartengruppe.Add("11", "Angaben zum Flurstück");
            Objektartengruppe.Add("12", "Angaben zur Lage");
            Objektartengruppe.Add("13", "Angaben zum Netzpunkt");
            Objektartengruppe.Add("14", "Angaben zum Punktort");
            Objektartengruppe.Add("15", "Fortführungsnachweis");
            Objektartengruppe.Add("16", "Angaben zur Reservierung");
            Objektartengruppe.Add("17", "Angaben zur Historie");
            Objektartengruppe.Add("21", "Personen- und Bestandsdaten");
            Objektartengruppe.Add("31", "Angaben zum Gebäude");
            Objektartengruppe.Add("41", "Siedlung");
            Objektartengruppe.Add("42", "Verkehr");
            Objektartengruppe.Add("43", "Vegetation");
            Objektartengruppe.Add("44", "Gewässer");
            Objektartengruppe.Add("51", "Bauwerke und Einrichtungen in Siedlungsflächen");
            Objektartengruppe.Add("52", "Besondere Anlagen auf Siedlungsflächen");
            Objektartengruppe.Add("53", "Bauwerke, Anlagen und Einrichtungen für den Verkehr");
            Objektartengruppe.Add("54", "Besondere Vegetationsmerkmale");
            Objektartengruppe.Add("55", "Besondere Eigenschaften von Gewässern");
            Objektartengruppe.Add("56", "Besondere Angaben zum Verkehr");
            Objektartengruppe.Add("57", "Besondere Angaben zum Gewässer");
            Objektartengruppe.Add("61", "Reliefformen");
            Objektartengruppe.Add("62", "Primäres DGM");
            Objektartengruppe.Add("63", "Sekundäres DGM");
            Objektartengruppe.Add("71", "Öffentlich-rechtliche und sonstige Festlegungen");
            Objektartengruppe.Add("72", "Bodenschätzung, Bewertung");
            Objektartengruppe.Add("73", "Kataloge");
            Objektartengruppe.Add("74", "Geographische Gebietseinheiten");
            Objektartengruppe.Add("75", "Administrative Gebietseinheiten");
            Objektartengruppe.Add("91", "Migrationsobjekte");
        }
    }
}
