/*
 * Declares the DXF output contract. It exposes an Ifm_ac_Zeichnung, a layer API made of
 * SetActiveLayer and set-only ActiveLayer properties, and point-signature writers that take a
 * rotation and a scale. It also carries the options, scale and signature definitions those writers
 * use, and a second interface that only shows a Windows Forms dialog.
 */
using PelroTro.CadBase;
using System.Windows.Forms;


namespace PelroTro.FenteNor
{
    public interface IDXF_Ausgabe
    {
       PelroTro.CadBase.Ifm_ac_Zeichnung Zeichnung { get; set; }
       string ActiveLayerName { get; }
       string ActiveLayerPlotStyleName { set; }
        int ActiveLayerColor { set; }
        PelroTro.CadBase.dalbetec_TrueColor ActiveLayerTrueColor { set; }

        IDXFAusgabeOptionen Config { get; set; }
        IPositionsAusgabeEigenschaften DXFAusgabeEigenschaft { get; set; }

        /// <summary>
        /// Takes its own config argument even though Config is also settable; the interface does
        /// not say which of the two the implementation reads.
        /// </summary>
        void DoErzeugeAlleSignaturenDXF(IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config);
        /// <summary>
        /// The three overloads differ only in the point type, and C# picks one at compile time from
        /// the static type of the third argument.
        /// </summary>
        void SchreibePunktSignatur(IXDataALKISid id, string BlockName, INortaZa Point, Iadv_drehwinkel drehwinkel, double skalierung);
        void SchreibePunktSignatur(IXDataALKISid id, string BlockName, Igml_point Point, Iadv_drehwinkel drehwinkel, double skalierung);
        void SchreibePunktSignatur(IXDataALKISid id, string SignaturName, IFM_AC_Triple StartPoint, Iadv_drehwinkel drehwinkel, double skalierung);

        /// <summary>
        /// Da bei der Liniensignatur alle Parameter übergeben werden, soll damit auch
        /// auch gesteuert werden, zu welchen Zeitpunkt die Parameter abgefragt werden.
        /// </summary>
        double Maßstab { get; set; }
        IALKIS_SignaturDefinitionen SigDefs { get; set; }
        SimpleGeometryList SimplegeometryList { get; }
        bool SetActiveLayer(string layerName);
        
        void SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(I_dalbetec_Element Element);
    }

    /// <summary>
    /// Built by MakeDXF_Ausgabe_Beendet without arguments; ShowDialog is its only member.
    /// </summary>
    public interface IDXF_Ausgabe_Beendet
    {
        DialogResult ShowDialog();
    }
}
