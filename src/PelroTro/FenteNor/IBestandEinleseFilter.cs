namespace PelroTro.FenteNor
{
    /// <summary>
    /// Filter applied while reading the registry data; only active when IsActive is set.
    /// </summary>
    public interface IBestandEinleseFilter 
    {
        bool IsActive { get; set; }

        //fürs Forms-Form
        int Path { get; }
        /// <summary>
        /// SetFirstPath and SetNextPath step through the filter paths; SetNextPath returns false at
        /// the end.
        /// </summary>
        void SetFirstPath();
        bool SetNextPath();

        void SetAllObjekts();

        /// <summary>
        /// Reset and ResetAll clear filter state at different scopes.
        /// </summary>
        void Reset();
        void ResetAll();

        void ConsoleWrite();

        /// <summary>
        /// Gruppe 0: Vermessungspunkte
        /// </summary>
        bool WithPoints { set; }

        /// <summary>
        /// Gruppe1: x_flurstueck, x_Flurstuecksnummer und Lage-Infos
        /// </summary>
        bool Gruppe1_Flurstuecke { set; }

        /// <summary>
        /// Gruppe2: Eigentümer-Infos ber. x_NamensNummer, x_Anschrift
        /// </summary>
        bool Gruppe2_Eigentümerangaben { set; }

        /////<summary>
        ///// Gruppe3: Gebaeude
        ///// </summary>
        bool Gruppe3_Gebaeude { set; }

        ///// <summary>
        ///// Gruppe4:  x_TatsaechlicheNutzung
        ///// </summary>
        bool Gruppe4_TatsNutzungen { set; }

        ///// <summary>
        ///// Gruppe5: Bauwerke
        ///// </summary>
        bool Gruppe5_Bauwerke { set; }

        ///// <summary>
        ///// Gruppe6: Relief
        ///// </summary>
        bool Gruppe6_Relief { set; }

        ///// <summary>
        ///// Gruppe7 x_GesetzlicheFestlegung, x_Schutzgebiet
        ///// </summary>
        bool Gruppe7_GesFestlegungen { set; }

        ///// <summary>
        ///// Gruppe9 Migrationsobjekte
        ///// </summary>
        bool Gruppe9_Migrationsobjekte { set; }
        /// <summary>
        /// Window filter; Overlaps tests a box against it.
        /// </summary>
        ISimpleBoundingBox BoundingBox { get; set; }
        bool Overlaps(ISimpleBoundingBox boundingBox);

        /// <summary>
        /// Polygon filter used alongside or instead of the window.
        /// </summary>
        ISimplePolygon ClipPolygon { get; set; }

        /// <summary>
        /// Decides whether a read object is kept; IsObjektArtInList checks only the object type
        /// name.
        /// </summary>
        bool IsObjektInList(IAA_Objekt newObject);
        bool IsObjektArtInList(string objektArt);
    }
}
