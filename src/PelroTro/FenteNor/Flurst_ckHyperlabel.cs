using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Verweis eines Flurstücksblocks auf die Html-Seite des Flurstücks.
    /// </summary>
    public sealed class FlurstückHyperlabel : DALBETEC_Hyperlabel
    {
        public FlurstückHyperlabel(string link)
        {
            Link = link;
        }
    }
}
