namespace PelroTro.FenteNor
{
    /// <summary>
    /// Road or traffic facility with its own presentation rules.
    /// </summary>
    public interface IAX_Strassenverkehrsanlage : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {

        /// <summary>
        /// Key values rather than a single string, so more than one kind may be present.
        /// </summary>
        IFM_NAS_SchlüsselWerte art { get; }

        /// <summary>
        /// Zusatzangaben zur Verkehrsanlage, wie z.B. Landes- oder Kreisstraße, nicht chausseemäßig ausgebaut
        /// </summary>
        string bezeichnung { get; }

        /// <summary>
        /// Eindeutige Benennung der Straße, die im Namensverzeichnis geführt wird
        /// </summary>
        string name { get; }
    }

    /// <summary>
    /// Way; extends actual land use, so it is also visited as a land use object unless the more
    /// specific Visit overload is chosen.
    /// </summary>
    public interface IAX_Weg : IAX_TatsaechlicheNutzung
    {
        /// <summary>
        /// Die funktion wird nach der Spezifikation nur bei x_Weg "6220 Weg" gefüllt, bei mehreren Funktionen kann die Funktion auch mehrfach belegt werden
        /// </summary>
        IFM_NAS_SchlüsselWerte funktion { get; }

        /// <summary>
        /// Zusatzangaben zur Wegart
        /// </summary>
        IFM_NAS_StringAttribut bezeichnung { get; }
    }

    /// <summary>
    /// Building block with its designation as a string attribute.
    /// </summary>
    public interface IAX_BauBlock : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        IFM_NAS_StringAttribut baublockbezeichnung { get; }
    }

    /// <summary>
    /// Rock, boulder or rock needle, carrying only a name attribute.
    /// </summary>
    public interface IAX_FelsenFelsblockFelsnadel : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        IFM_NAS_StringAttribut name { get; }
    }

    /// <summary>
    /// Sports and leisure structure; its function is a key value list because several functions may
    /// apply.
    /// </summary>
    public interface IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Funktion eines künstlich im Gelände liegenden Bauwerkes bzw. einer Anlage; Mehrfachbelegung möglich
        /// </summary>
        IFM_NAS_SchlüsselWerte bauwerksfunktion { get; }
    }

    /// <summary>
    /// Other structure or facility; besides its functions it can carry a name.
    /// </summary>
    public interface IAX_SonstigesBauwerkOderSonstigeEinrichtung : IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Funktion eines künstlich im Gelände liegenden Bauwerkes bzw. einer Anlage; Mehrfachbelegung möglich
        /// </summary>
        IFM_NAS_SchlüsselWerte bauwerksfunktion { get; }

        IFM_NAS_StringAttribut name { get; }
    }
}
