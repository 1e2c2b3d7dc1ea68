namespace PelroTro.FenteNor
{
    /// <summary>
    /// One location of a point in one coordinate system; a point may have several.
    /// </summary>
    public interface IAX_Punktort : IAX_FM_BasisGeometrieobjekt
    {
        string Objekt_Kurzbezeichnung { get; }
        /// <summary>
        /// Coordinate system of this location; read-only, so a location never changes its system.
        /// </summary>
        string crs { get; }

        /// <summary>
        /// Herkunft im Feature-member-Katalog
        /// </summary>
        string herkunft { get; set; }

        /// <summary>
        /// KarterstellungStellt - Wichtige Information - aus KST-Tag ableiten, KST-Tag ist erst einmal eine Stringproperty
        /// </summary>
        string KST { get; set; }
        /// <summary>
        /// Quality and origin tags kept as strings as read from the file.
        /// </summary>
        string GST { get; set; }

        /// <summary>
        /// HorizontaleInterpolationsgenauigkeitSetzt den Qualitätsindikator der horizontalen Interpolationsgenauigkeit.
        /// </summary>
        string HIN { get; set; }
        /// <summary>
        /// LagezuverlässigkeitsklasseSetzt den Qualitätsindikator der Lagezuverlässigkeitsklasse
        /// </summary>
        string LZK { get; set; }

        /// <summary>
        /// VereinfachungWassserlinie
        /// </summary>
        string VWL { get; }

        /// <summary>
        /// Aus dem Punktobjekt geholter Autor der geschrieben worden ist
        /// </summary>
        string OrganisationName { get; }

        /// <summary>
        /// bzw. ob die entsprechenden Koordinaten fixiert sind, 
        /// </summary>
        IFM_NAS_SchlüsselWerte koordinatenstatus { get; set; }
        /// <summary>
        /// Only locations with map display are written when NurPunkteMitKartendarstellung is set.
        /// </summary>
        bool MitKartendarstellung { get; set; }
        double Rechts { get; set; }
        double Hoch { get; set; }
        /// <summary>
        /// Fixed coordinates, kept apart from the settable Rechts and Hoch.
        /// </summary>
        double RechtsFix { get; }
        double HochFix { get; }
        string RechtsStringMitPunkt { get; }
        /// <summary>
        /// Coordinates as strings with a dot as decimal separator, independent of the current
        /// culture.
        /// </summary>
        string HochStringMitPunkt { get; }

        /// <summary>
        /// Unbedingt in IAX_Punkte definieren,
        /// das sonstige Objekte das da die Methode verwenden wollen diese ggf. nicht finden
        /// </summary>
        /// <param name="PO"></param>
        void SetPunktObjekt(IAX_Punkte PO);
        /// <summary>
        /// Sets both coordinates together.
        /// </summary>
        void SetzeRechtsHoch(double Rechts, double Hoch);
    }
}
