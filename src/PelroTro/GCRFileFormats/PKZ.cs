/*
 * Plain value type grouping point-number parts as text; as a struct, each assignment copies the
 * whole set of seven string properties.
 */
using PelroTro.GCRFileFormats;

namespace  PelroTro.GCRFileFormats
{

    public struct PKZ
    {
        public string PNR { get; set; }
        public string TKM { get; set; }
        public string NUM { get; set; }

        public string PNRUtm { get; set; }
        public string PNRGK { get; set; }
        public string NB1 { get; set; }
        public string NB2 { get; set; }
    }


}
