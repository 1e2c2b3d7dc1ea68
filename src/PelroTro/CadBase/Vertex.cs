/*
 * Pairs a coordinate triple with a handle string for one vertex.
 */
namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Vertex
    {
        public IFM_AC_Triple Triple { get; set; }

        public string Handle { get; set; }
    }
}
