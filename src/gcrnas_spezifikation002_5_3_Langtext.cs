///<summary> de_AdV_003_DefinitionAlkisTypen_V1_20120315.pdf Table 150 – Zulässige Werte für das Attribut „Art der Linienendigung“ (Datentyp: ALKIS_Linienabschluss)  </summary>
public enum ALKIS_Linienabschluss
{
    ///<summary> abgeschnitten </summary>
    Abgeschnitten = 0,
    ///<summary> rund </summary>
    Rund
}

///<summary> de_AdV_003_DefinitionAlkisTypen_V1_20120315.pdf Table 151 – Zulässige Werte für das Attribut „Art des Linienscheitels“ (Datentyp: ALKIS_Linienscheitel )  </summary>
public enum ALKIS_Linienscheitel
{
    ///<summary> spitz </summary>
    Spitz = 0,
    ///<summary> rund </summary>
    Rund
}

/// <summary> de_AdV_003_DefinitionAlkisTypen_V1_20120315.pdf Table 147 – Zulässige Werte für das Attribut „Signaturtyp“ (Datentyp: ALKIS_SignaturTyp) </summary>
public enum ALKIS_SignaturTyp
{
    /// <summary>"Fläche", "Flächensignatur"</summary>
    FlächenSignatur = 0,// "FSFlaechensignatur" "Fläche", "Flächensignatur"
    /// <summary>"Fläche", "Flächenposition"</summary>
    FlächenPosition,    // "FPFlaechenposition" "Fläche", "Flächenposition"
    /// <summary>"Linie", "Liniensignatur"</summary>
    LinienSignatur,     // "LSLiniensignatur"   "Linie", "Liniensignatur"
    /// <summary>"Linie", "Linienposition"</summary>
    LinienPosition,     // "LPLinienposition"   "Linie", "Linienposition"
    /// <summary>"Symbol", "Symbolsignatur"</summary>
    SymbolSignatur,     // "MSMarkensignatur"   "Symbol", "Symbolsignatur"
    /// <summary>"Schrift", "Schriftsignatur"</summary>
    SchriftSignatur,    // "SSSchriftsignatur"  "Schrift", "Schriftsignatur"
    // Nach der Definition ist der Signaturtyp "Schraffur" in ALKIS_SignaturTyp 
    // nicht mehr vorgesehen. "Schraffur" ist nunmehr ein eigenes in 
    // ALKIS_ZusatzSignatur angesiedeltes Element.
    /// <summary>"Schraffur", "Schraffur"</summary>
    Schraffur,          // "NINichtInterpretierbareSignatur"    "Schraffur", "Schraffur"
    ///<summary> "", ""</summary>
    NotDefined          // "NINichtInterpretierbareSignatur"    "", ""
}
