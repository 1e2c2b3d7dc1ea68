namespace PelroTro.FenteNor
{

    /// <summary>
    /// Adds description, reference point, drawing priority, drawing elements and a settable
    /// bounding box to the base contract.
    /// </summary>
    public interface IALKIS_Signatur : IALKIS_SignaturAbstract
    {
        string Beschreibung { get; set; }

        string Bezugspunkt { get; set; }

        int Darstellungsprioritaet { get; set; }

        /// <summary>
        /// Read-only property: callers fill the returned list and never replace it.
        /// </summary>
        System.Collections.Generic.List<IALKIS_Signatur_ElementBase> Darstellungselemente { get; }

        /// <summary>
        /// Minimaler Rechtswert des Umgebungsrechtecks
        /// </summary>
        double RMin { get; set; }
        /// <summary>
        /// Minimaler Hochwert des Umgebungsrechtecks
        /// </summary>
        double HMin { get; set; }
        /// <summary>
        /// Maximaler Rechtswert des Umgebungsrechtecks
        /// </summary>
        double RMax { get; set; }

        /// <summary>
        /// Maximaler Hochwert des Umgebungsrechtecks
        /// </summary>
        double HMax { get; set; }
    }

    public enum ALKIS_SignaturTyp
    {
        FlächenSignatur,
        FlächenPosition,
        LinienSignatur,
        LinienPosition,
        SymbolSignatur,
        SchriftSignatur,
        Schraffur,
        NotDefined
    }


    /// <summary>
    /// Base of every signature kind; GetXml appends to the caller's StringBuilder and does not
    /// return a string.
    /// </summary>
    public interface IALKIS_SignaturAbstract
    {
        string Name { get; set; }
        ALKIS_SignaturTyp SignaturTyp { get; }
        void GetXml(System.Text.StringBuilder sb);

    }
}
