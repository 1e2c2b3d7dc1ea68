/*
 * Defines a named layer filter with a filter expression for layer names, and a holder that keeps a
 * drawing reference and an empty sorted list for such filters.
 */
using System.Collections;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Layerfilter mit Name und Filterausdruck für die Layernamen
    /// </summary>
    internal sealed class DALBETEC_LayerFilter
    {
        public string FilterName;
        public string FilterAusdruckLayername;

        /// <summary>
        /// Both strings are stored as given; neither is checked for null or empty.
        /// </summary>
        public DALBETEC_LayerFilter(string name, string filterAusdruckLayername)
        {
            FilterName = name;
            FilterAusdruckLayername = filterAusdruckLayername;
        }
    }

    internal sealed class DALBETEC_xRecord_Layerfilters
    {
        private SortedList LayerFilters;
        private Ifm_ac_Zeichnung Document;

        public DALBETEC_xRecord_Layerfilters(Ifm_ac_Zeichnung document)
        {
            Document = document;
            LayerFilters = new SortedList();
        }
    }
}
