/*
 * Holds two block visitors. The first clears or resets each block's used state according to Modus
 * and ignores any other mode. The second descends only into blocks already flagged as used and
 * marks the layers of their elements that fall in the priority range.
 */
namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class LöscheBenutzungsflagBlockVisitor : IBlockVisitor
    {
        internal LöscheBenutzungsflagBlockVisitor(BenutzungsflagLayer modus)
        {
            Modus = modus;
        }

        public BenutzungsflagLayer Modus { get; set; }
        void IBlockVisitor.Visit(Ifm_ac_Block block)
        {
            switch (this.Modus)
            {
                case BenutzungsflagLayer.Löschen:
                    // hier UsedState auf 0 setzen.
                    block.ClearUsedState();
                    break;
                case BenutzungsflagLayer.Resetten:
                    block.ResetUsedState();
                    break;
                default:
                    break;
            }

        }
    }

    internal sealed class ErmittleBenutzteBlockElementVisitor : IBlockVisitor
    {
        private int _MinPrio;
        private int _MaxPrio;

        internal ErmittleBenutzteBlockElementVisitor(int minprio, int maxprio)
        {
            _MinPrio = minprio;
            _MaxPrio = maxprio;
        }
        void IBlockVisitor.Visit(Ifm_ac_Block block)
        {
            // Blocks not yet flagged Used are skipped, so the used flags, for example those set by
            // MarkiereLayerAlsbenutzt on block references, have to be in place before this visitor
            // runs.
            if (block.Used)
            {
                ((I_dalbetec_Element)block).Accept(new ErmittleBenutzteLayerElementVisitor(_MinPrio, _MaxPrio));
            }
        }
    }
}
