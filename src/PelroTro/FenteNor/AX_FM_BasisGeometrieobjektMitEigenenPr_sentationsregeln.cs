namespace PelroTro.FenteNor
{
    /// <summary>
    /// Geometrieobjekte mit eigenen Präsentationsregeln: sie liefern Flächen-, Linien-, Punkt- und
    /// Textsignaturen selbst.
    /// </summary>
    public abstract class AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln : AX_FM_BasisGeometrieobjekt, IAX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        protected AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln() : this(true)
        {
        }

        protected AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln(bool leer) : base(leer)
        {
        }

        public override bool IsPosSignatur { get { return true; } }

        public override bool IsPpoSignatur { get { return true; } }

        public override bool IsPtoSignatur { get { return true; } }

        /// <summary> Layer der Flächenfüllung. </summary>
        public virtual string LayerFläche { get { return LayerRing; } }

        /// <summary> Meldet, dass für die Art keine Textsignatur erfasst ist; die Vorgabe in signatur wird genommen. </summary>
        protected void ReportGetPtosignatur(string art, PTO_Signatur signatur)
        {
            NAS_Utility.ReportMessages("TN1002", LogEventType.Information, "Zu " + Objektart + " " + Objekt_Klassenname + " Art: " + art
                + " keine Textsignatur definiert. Nehme " + signatur.Signatur + ".", id);
        }
    }
}
