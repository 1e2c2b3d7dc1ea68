/*
 * Declares the registry of a read extract. It holds header values, feature lists by theme, point
 * tables, indexes grouped by area, group and object type, reading and writing back as XML,
 * progress and error events, and visitor entry points. A reader passes each XML stream to
 * LeseBestand and calls AbschlussAktion once after all streams. ObjektMenge builds its tree from
 * the three grouped indexes and the two name tables.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// The registry of a read ALKIS extract (AX_Bestandsdatenauszug): header data, the objects by
    /// theme, reading (LeseBestand, AbschlussAktion), writing back as NAS and the visitors.
    /// </summary>
    public interface IAX_Bestandsdatenauszug
    {
        /// <summary>
        /// These four header values can only be set through this interface, not read back.
        /// </summary>
        string Lizenznehmer { set; }
        string MainProgrammAndVersion { set; }
        string CreationDay { set; }
        string CreationTime { set; }
        double GeoInfoDokVersion { get; set; }
        string StandardKoordinatenSystem { get; set; }
        string Erläuterung { get; set; }
        bool Erfolgreich { get; set; }
        string Antragsnummer { get; set; }
        string Auftragsnummer { get; set; }
        bool EmpfängerDirekt { get; set; }
        double boundedByLinks { get; set; }
        double boundedByRechts { get; set; }
        double boundedByUnten { get; set; }
        double boundedByOben { get; set; }

        /// <summary>
        /// LeseNAS moves the reader to the root element before this call. It calls the method once
        /// per stream for every filter pass and ignores the bool it returns.
        /// </summary>
        bool LeseBestand(XmlReader xmlR, string fileName);
        /// <summary>
        /// LeseNAS calls this once, after every stream of every pass, and ignores the int it
        /// returns.
        /// </summary>
        int AbschlussAktion();
        IAA_Objekt AddFeature(IAA_Objekt aa_objekt);
        IAA_Objekt AddFeatureWithoutFilter(IAA_Objekt aa_objekt);
        IAX_Comment AddComment(string comment);
        IAA_Koordinatenreferenzsystemangaben AddKoordinatensystem(string crs, int nachkomma);
        string Write_XML();

        event LeseXmlInitProgressBarEventHandler LeseXmlStartend;
        event LeseXmlUpdateProgressBarEventHandler LeseXmlFortschreitend;
        event StatusmeldungEventHandler Statusmeldend;
        event FehlerWarnungenEventHandler FehlerOderWarnungenGefunden;

        IFeatureListe Flurstuecke { get; }
        IFeatureListe AP_LPOs { get; }
        IFeatureListe AP_LTOs { get; }
        IFeatureListe AP_PPOs { get; }
        IFeatureListe AP_PTOs { get; }
        IFeatureListe AP_PTOExtras { get; }
        IFeatureListe AP_Darstellungen { get; }
        IFeatureListe AdministrativeGebietseinheiten { get; }
        IFeatureListe BauwerkeEinrichtungenUndSonstigeAngaben { get; }
        IFeatureListe Bodenschaetzungen { get; }
        IFeatureListe Anschriften { get; }
        IFeatureListe Gebaeude { get; }
        IFeatureListe GeographischeGebietseinheiten { get; }
        IFeatureListe Migrationsobjekte { get; }
        IFeatureListe ÖffentlichRechtlicheFestlegungen { get; }
        IFeatureListe PersonenDaten { get; }
        IFeatureListe Relief { get; }
        IFeatureListe TatsächlicheNutzungen { get; }
        /// <summary>
        /// The points are held twice: in a Dictionary with no set order, and in a SortedList
        /// ordered by its string key.
        /// </summary>
        Dictionary<string, IAX_Punkte> Vermessungspunkte { get; }
        SortedList<string, IAX_Punkte> VermessungspunktePKN { get; }
        Dictionary<string, IAX_Punktort> Punktorte { get; }
        bool HatPunkte { get; }

        /// <summary>
        /// ObjektMenge nests these indexes by key prefix. A group key must start with its area key
        /// and a type key with its group key, as in "1", "11", "11001".
        /// </summary>
        SortedList<string, IFilteredFeatureList> MemberInBereichen { get; }
        SortedList<string, IFilteredFeatureList> MemberInArtenGruppen { get; }
        SortedList<string, IFilteredFeatureList> MemberNachObjektarten { get; }
        /// <summary>
        /// These are non-generic lists, so their values are objects. ObjektMenge looks them up with
        /// the area and group keys and joins them into node names.
        /// </summary>
        SortedList Objektartengruppe { get; }
        SortedList ObjektBereiche { get; }
        List<string> NamenDerKoordinatensysteme { get; }
        List<string> NamenDerModelle { get; }
        int crsCount { get; }
        IAA_Koordinatenreferenzsystemangaben getKoordinatenSystemByCrs(string index);
        string getCrsByIndex(int index);
        IAA_Objekt getHat(string key);

        void OrdneMöglicheNutzungsartenZu();
        bool NutzungenSindZugeordnet { get; }

        /// <summary>
        /// The overload used is chosen at compile time from the static type of the visitor passed
        /// in.
        /// </summary>
        void Accept(IFeatureMemberVisitorInterface visitor);
        void Accept(IGeometryFeatureMemberVistorInterface visitor);
        void Accept(IPresentationFeatureMemberVisitorInterface visitor);
    }
}
