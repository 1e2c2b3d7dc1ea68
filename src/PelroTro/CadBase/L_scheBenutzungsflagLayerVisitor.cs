/*
 * Clears or resets the used state of each visited layer according to Modus; any other mode leaves
 * the layer unchanged.
 */
namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class LöscheBenutzungsflagLayerVisitor : ILayerVisitor
    {
        internal LöscheBenutzungsflagLayerVisitor(BenutzungsflagLayer modus)
        {
            Modus = modus;
        }

        public BenutzungsflagLayer Modus { get; set; }

        void ILayerVisitor.Visit(Ifm_ac_Layer layer)
        {
            switch (this.Modus)
            {
                case BenutzungsflagLayer.Löschen:
                    // hier UsedState auf 0 setzen.
                    layer.ClearUsedState();
                    break;
                case BenutzungsflagLayer.Resetten:
                    layer.ResetUsedState();
                    break;
                default:
                    break;
            }

        }
    }
}
