/*
 * Plain in-memory holder of CAD drawing properties (layer, plot style, color, line weight, line
 * type, freeze and plot flags), implementing IAcadEigenschaften with auto-properties.
 */
using System.Windows.Forms;
using System.IO.Compression;

using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// No property is validated or linked to another, so unset ints read 0, bools read false, and
    /// strings and references read null.
    /// </summary>
    public class AcadEigenschaften : IAcadEigenschaften
    {
        #region IAcadEigenschaften Member

        public int DarstellungsPriorität
        {
            get;
            set;
        }

        public Umgebungspfad Vertices
        {
            get;
            set;
        }

        public string LayerName
        {
            get;
            set;
        }

        public string PlotStyleName
        {
            get;
            set;
        }

        public int Color
        {
            get;
            set;
        }

        public dalbetec_TrueColor TrueColor
        {
            get;
            set;
        }


        public int LineWeight
        {
            get;
            set;
        }

        public string LinienTypName
        {
            get;
            set;
        }

        public string LinienTypBeschreibung
        {
            get;
            set;
        }

        /// <summary>
        /// Stored apart from LinienTypName and LinienTypBeschreibung, and nothing here keeps the
        /// three consistent.
        /// </summary>
        public IALKIS_Strichart LinienTypStrichart
        {
            get;
            set;
        }

        public bool Freeze
        {
            get;
            set;
        }

        public bool Plottable
        {
            get;
            set;
        }

        #endregion

    }
}
