namespace PelroTro.FenteNor
{
    /// <summary>
    /// Das interface sollte alle Interfaces der PVO-Signaturobjekte erben.
    /// </summary>
    public interface IAP_GPO : IAX_FM_BasisGeometrieobjekt
    {
        /// Anmerkung aus der Spezifikation
        /// Drehung zur Ausrichtung der Signatur ausgehend von einer Grund-Ausrichtung der Signatur (z. B. in Ost / West-Ausrichtung) und
        /// gemessen in Grad im mathematisch positiven Sinn. Dies wird vorwiegend bei 
        /// AP_PPO verwendet. Wird das Attribut beim AP_PTO belegt, ergibt sich die Drehung des Schriftfeldes aus 
        /// dieser Drehung und der (vom OK-Filter ausgewerteten) Drehung des entsprechenden
        /// KOM-Objektes
        Iadv_drehwinkel drehwinkel { get; set; }

        /// <summary>
        /// Kept as a string, so signature numbers are compared as text, not as numbers.
        /// </summary>
        string signaturnummer { get; set; }

        /// <summary>
        /// Presentation priority used to order output; see AusgabeNachDarstellungpriorität in the
        /// output options.
        /// </summary>
        int darstellungsprioritaet { get; set; }
        
        /// <summary>
        /// identifiziert Objekte im Gesamtbestand innerhalb der Signaturnummern der einzelnen Objektsignaturen. 
        /// Symbole und Liniensignaturen haben die Art "Symbol", Darstellungen von Texten haben die Art "SD…", 
        /// Darstellungen von Punkten haben die Art "PD…". Weitere Artdifferenzierungen existieren nur bei den 
        /// Texten. Die Belegung dieses Attributs wird im Datenfallkatalog für jede Signatur (Varianz) festgelegt.
        /// </summary>
        string art { get; set; }

        /// <summary>
        /// Read-only counterpart to art; no setter, so implementations derive it.
        /// </summary>
        string LeereArt { get; }

        /// <summary>
        /// Relation to the object this presentation object displays; AA_O exposes the resolved
        /// object directly.
        /// </summary>
        IFM_NAS_Relation dientZurDarstellungVon { get; }

        IAA_Objekt AA_O { get; }
    }
}
