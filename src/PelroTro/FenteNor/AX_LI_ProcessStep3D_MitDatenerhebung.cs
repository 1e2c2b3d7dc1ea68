using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Prozessschritt einer 3D-Herkunftsangabe, aufgebaut wie AX_LI_ProcessStep_MitDatenerhebung. </summary>
    public sealed class AX_LI_ProcessStep3D_MitDatenerhebung : AX_LI_ProcessStep_MitDatenerhebung
    {
        public AX_LI_ProcessStep3D_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
        }
    }
}
