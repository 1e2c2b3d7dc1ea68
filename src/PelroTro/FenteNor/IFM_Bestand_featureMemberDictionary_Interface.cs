using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Eine Objektliste, typisch für das ALKIS-NAS-Format.
    /// </summary>
    public interface IFeatureListe
    {
        /// <summary>
        /// Object list keyed by id; the overload with id sets the key explicitly.
        /// </summary>
        void Add(IAA_Objekt i);
        void Add(string id, IAA_Objekt i);
        int Count { get; }
        /// <summary>
        /// Returns the concrete dictionary enumerator so foreach works without boxing an interface
        /// enumerator.
        /// </summary>
        Dictionary<string, IAA_Objekt>.ValueCollection.Enumerator GetEnumerator();
    }

    /// <summary>
    /// Named, filtered subset of objects with its own count.
    /// </summary>
    public interface IFilteredFeatureList
    {
        int Count { get; }
        string Name { get; set; }
        void Add();
    }


    /// <summary>
    /// Dictionary of all read objects keyed by id, with filtering on add.
    /// </summary>
    public interface IFM_Bestand_featureMemberDictionary : IDictionary<string, IAA_Objekt>
    {

        /// <summary>
        /// Last object passed in, so callers can inspect it after an add.
        /// </summary>
        IAA_Objekt Lastaddedobject { get; }
        /// <summary>
        /// Flag for whether the next object should be stored.
        /// </summary>
        bool ShouldAdd
        {
            get;
            set;
        }
        /// <summary>
        /// Hacky method!. Trotzdem das Superinterface auch zuständig für die Objectlisten ist,
        /// muss der Typ MetaObject (ggf. über das AA-Interface) zugänglich gemacht werden.
        /// Wenn die Interface-Methode nicht verfügbar ist, muss auf wenig sinnvoller Basis halt
        /// eine SpezialIterator-Klasse her, damit auf den Daten, die auf einen liegen operiert werden kann,
        /// der ja genau weiß was für Daten er da an der Backe hat.
        /// </summary>
        /// <param name="o"></param>
        void Add(IAA_Objekt o);

        /// <summary>
        /// Stores the object even when the read filter would reject it.
        /// </summary>
        void AddWithoutFilter(IAA_Objekt newobject);

        /// <summary>
        /// Removes an object by id; returns false when the id is not present.
        /// </summary>
        bool LöscheId(string id);
        /// <summary>
        /// Builds the member lists from the stored objects; call after all objects are read.
        /// </summary>
        void BaueMemberlistenAuf();
        void ListeAlleNichtgeschriebenenObjekte();
    }
}
