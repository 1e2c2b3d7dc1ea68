using System.Windows.Forms;

using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Turns a signature into a CAD block; unlike IALKIS_Signatur, the bounding box here is
    /// read-only.
    /// </summary>
    public interface IBlockAusSignaturErzeuger 
    {
        /// <summary>
        /// Erzeugung des Blockes im Modellbereich der aktiven Zeichnung:
        /// </summary>
        /// <param name="name">Blockname</param>
        Ifm_ac_Block Erzeuge(string name);
        /// <summary>
        /// BlockNameOK and BlockName only report on the name; nothing in this contract ties them to
        /// the name passed to Erzeuge.
        /// </summary>
        bool BlockNameOK { get; }
        string BlockName { get; }

        /// <summary>
        /// Minimaler Rechtswert des Umgebungsrechtecks
        /// </summary>
        double RMin { get;  }
        /// <summary>
        /// Minimaler Hochwert des Umgebungsrechtecks
        /// </summary>
        double HMin { get; }
        /// <summary>
        /// Maximaler Rechtswert des Umgebungsrechtecks
        /// </summary>
        double RMax { get; }

        /// <summary>
        /// Maximaler Hochwert des Umgebungsrechtecks
        /// </summary>
        double HMax { get; }
    }

    /// <summary>
    /// Settings applied to one drawn object. LineWeight is in hundredths of a millimetre, so 25
    /// means 0.25 mm.
    /// </summary>
    public interface IAcadEigenschaften
    {
        int DarstellungsPriorität { get; set; }
        /// <summary>
        /// The object's outline path, kept together with its layer, colour and line type.
        /// </summary>
        Umgebungspfad Vertices { get; set; }
        /// <summary>
        /// Name des Layers
        /// </summary>
        string LayerName { get; set; }
        /// <summary>
        /// Name des Plotstyle
        /// </summary>
        string PlotStyleName { get; set; }
        /// <summary>
        /// Farbindex der Fläche (Eigenschaft)
        /// </summary>
        int Color { get; set; }
        /// <summary>
        /// Farbe Fläche mit Transparenz (Eigenschaft)
        /// </summary>
        dalbetec_TrueColor TrueColor { get; set; }
        /// <summary>
        /// Linienstärke in 100stel Millimeter
        /// </summary>
        int LineWeight { get; set; }

        /// <summary>
        /// Name des Linientypes
        /// </summary>
        string LinienTypName { get; set; }
        /// <summary>
        /// Beschreibungsmuster des Linientypes analog zu Acad:
        /// Z.B. um 1.25 gespiegelt
        /// A,
        /// -0.5, ac_ShxFile.monospaced, T(.),0.1,0.1,
        /// -0.25,-0.625, T(3M)
        /// 
        /// NachstehendeEinträge werden in einem Linientypmuster dargestellt:
        /// -0.25,-0.2G(0?:-9999-9999),
        /// -1.25,-0.2G(0:-9999-9999),
        /// -0.25,-0.2[ T(S8-D-S81,ac_ShxFile.ASInsheimerSchlagwortPZ)+0.5x,0.25]
        /// -0.25, -0.2 G(#47:19561-2011)
        /// </summary>
        string LinienTypBeschreibung { get; set; }

        /// <summary>
        /// Strichart mit Beschreibungsmuster
        /// </summary>
        IALKIS_Strichart LinienTypStrichart { get; set; }

        bool Freeze { get; set; }

        bool Plottable { get; set; }
    }
}
