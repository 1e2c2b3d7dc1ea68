using System.Linq;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Where the comment appear can be vary, 
    /// Objects could be in a point "PointOfinsertion" both values in coord-values,
    /// or multiline, then from the objectpoint.
    /// There's no geometry in this object, so can't realy cast the interface of a point, at this time
    /// </summary>
    public interface IAX_Comment : IAA_Objekt
    {
        /// <summary>
        /// Whole text of the comment; AddLine appends to it one line at a time.
        /// </summary>
        string Inhalt { get; set; }

        void AddLine(string line);
    }
}
