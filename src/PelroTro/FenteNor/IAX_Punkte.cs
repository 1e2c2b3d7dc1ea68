using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Alle Vermessungspunkte, Grenzpunkte, Sonstige Vermessungspunkte, Punkt ohne Punktkennung
    /// </summary>
    public interface IAX_Punkte : IAA_Objekt
    {
        /// <summary>
        /// Point locations sorted by their key string; the SetzeErstenPunktort and
        /// SetzeNächstenPunktort methods walk this list.
        /// </summary>
        SortedList<string, IAX_Punktort> AllePunktorte { get; set; }
        /// <summary>
        /// Three-character short name of the point type.
        /// </summary>
        string KurzBezeichnung3Stellig { get; }

        /// <summary>
        /// Point identifier used to match presentation objects and the point number in text output.
        /// </summary>
        IFM_NAS_StringAttribut punktkennung { get; set; }

        IFM_NAS_RealAttribut relativeHoehe { get; set; }

        /// <summary>
        /// Abmarkung.Enum angegeben: 1-permanentes Abmarkungsobjekt (ABM);
        /// 2-temporäres Abmarkungsobjekt einschließl. Holzpflock;
        /// 4-ohne Abmarkungsobjekt
        /// </summary>
        string Abmarkung { get; set; }

        /// <summary>
        /// Angaben zum vorgefundenen Abmarkungsobjekt im Klartext. Bei Vermarkung mit Stahlbolzen wird
        /// hier der Bolzenendurchmesser angegeben.
        /// </summary>
        string BemerkungZurAbmarkung { get; set; }

        /// <summary>
        /// Location selected by SetzeErstenPunktort, SetzeNächstenPunktort or SetzeCrs; callers
        /// read coordinates from it.
        /// </summary>
        IAX_Punktort AktuellerPunktort { get; set; }
        /// <summary>
        /// Basisinformation zur Koordinatenbestemmung
        /// </summary>
        List<IFM_NAS_StringAttribut> sonstigeEigenschaften { get; set; }        

        /// <summary>
        /// Für die Zuordnung zu einen Präsentationsobjekt, nur noch aus Kompatibilitätsgründen hier
        /// zurücklassen, da es schon im Datenmodell ist.
        /// </summary>
        string PKN { get; set; }

        /// <summary>
        /// Check n Punktsignatur
        /// </summary>
        bool HatVermarkung { get; }
        /// <summary>
        /// Returns the other property whose identifier matches Kennung.
        /// </summary>
        string HoleSonstigeEigenschaft(string Kennung);

        /// <summary>
        /// Setzt die Punktorte zurück
        /// </summary>
        void ResetPunktorte();

        /// <summary>
        /// Adds or replaces a location in AllePunktorte.
        /// </summary>
        void SetPunktOrt(IAX_Punktort Punktort);

        /// <summary>
        /// Setzt den ersten, bzw. nullten Punktort
        /// </summary>
        /// <param name="crs"></param>
        /// <returns></returns>
        bool SetzeErstenPunktort(string crs);
        /// <summary>
        /// Overload that also requires a coordinate status; false when no location matches.
        /// </summary>
        bool SetzeErstenPunktort(string crs, string koordinatenstatus);

        /// <summary>
        /// Setzt den nächsten Punktort
        /// </summary>
        /// <param name="crs"></param>
        /// <returns></returns>
        bool SetzeNächstenPunktort(string crs);
        /// <summary>
        /// Continues from the current location with the same matching rules; false once no further
        /// location matches.
        /// </summary>
        bool SetzeNächstenPunktort(string crs, string koordinatenstatus);

        /// <summary>
        /// Wechsel in einen vorhandenen Punktort
        /// </summary>
        /// <param name="crs"></param>
        /// <returns></returns>
        bool SetzeCrs(string crs);
    }
}
