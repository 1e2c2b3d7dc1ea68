namespace PelroTro.FenteNor
{
    /// <summary>
    /// Das interface sollte über alle Interfaces der objekte erben, die auch wirklich ein Geometrieobjekt hat.
    /// Damit soll der Code und vor allem generische Methoden fürs schreiben zusammengelegt werden.
    /// </summary>
    public interface IAX_FM_BasisGeometrieobjekt : IAA_Objekt
    {
        /// <summary>
        /// Jedes Geometrieobjekt hat eine Position.
        /// </summary>
        Iadv_Position Position { get; set; }

        /// <summary>
        /// Jedes Geometrieobjekt kann eine Bounding-Box liefern. Die Box wird entweder beim klonen mitgenommen
        /// oder wird aufgebaut, sobald die Posistion abgefragt wird. In der Getter-Methode wird dann ersteinmal die Positionsmethode
        /// angesprungen, das Ausschlusskritrium für Punktobjekte muss in entsprechenden Klassen überprüft werden
        /// </summary>
        ISimpleBoundingBox BoundingBox { get; }

        /// <summary>
        /// Records whether Position was read; per the BoundingBox note, the box is built on first
        /// access to the position.
        /// </summary>
        bool HatteZugriffAufPosition { get; set; }

        /// <summary>
        /// ClipPolygons is passed by ref, so the implementation may replace the array the caller
        /// holds.
        /// </summary>
        bool Overlaps(IAX_FM_BasisGeometrieobjekt Item, ref ISimplePolygon[] ClipPolygons);

        /// <summary>
        /// Overlap test against one polygon, e.g. the clip polygon of the read filter.
        /// </summary>
        bool Overlaps(ISimplePolygon Q);

        // Loest die typischen Beziehungen auf
        IFM_NAS_Relation traegtBeiZu { get; set; }
        /// <summary>
        /// Further standard relations resolved for every geometry object.
        /// </summary>
        IFM_NAS_Relation istAbgeleitetAus { get; set; }
        IFM_NAS_Relation hatDirektUnten { get; set; }
    }

    /// <summary>
    /// Das interface sollte über alle Interfaces der objekte erben, die 1. auch wirklich ein Geometrieobjekt und 2 die PTO und PPO-Methode hat.
    /// Bei der Implementierung bekommen die Objekte die Fähigkeiten PPO und PTO-Methoden zu haben, wenn diese auch eine entsprechende Signaturregel haben.
    /// </summary>
    public interface IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln : IAX_FM_BasisGeometrieobjekt
    {
        /// <summary>
        /// Steuert ob das Objekt ein PPO-Symbol bekommt.
        /// </summary>

        bool IsPosSignatur { get; }
    }
}
