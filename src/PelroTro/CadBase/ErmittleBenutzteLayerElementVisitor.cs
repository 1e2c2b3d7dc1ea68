
/*
 * Marks as used the layer of each element whose display priority lies within the inclusive range
 * [min, max]; visits to a block do nothing.
 */
namespace PelroTro.CadBase
{
    internal sealed class ErmittleBenutzteLayerElementVisitor : IElementVisitor
    {
        private int _MinPrio;
        private int _MaxPrio;

        internal ErmittleBenutzteLayerElementVisitor(int minprio, int maxprio)
        {
            this._MinPrio = minprio;
            this._MaxPrio = maxprio;
        }
        void IElementVisitor.Visit(I_dalbetec_Element element)
        {
            //elemente geben sich über ihr Darstellungsprio bekannt.
            if (element.DarstellungsPriorität >= _MinPrio && element.DarstellungsPriorität <= _MaxPrio)
            {
                element.MarkiereLayerAlsbenutzt();
            }
        }

        void IElementVisitor.Visit(Ifm_ac_Block block)
        {
        }
    }
}
