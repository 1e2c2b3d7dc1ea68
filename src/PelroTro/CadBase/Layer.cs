/*
 * Layer table entry that keeps no state: getters return fixed values, and setters, AddElement,
 * Accept and the used-state methods do nothing. Name always reads "HAllo" and PlotStyleName always
 * reads "AA", so no two instances can be told apart by name. ZeichnungMock uses a new instance as
 * its starting active layer.
 */
using System.Text;
using PelroTro.CadBase;

namespace PelroTro.CadBase
{
    public class Layer : Ifm_ac_Layer, IFM_AC_Table_Elements
    {

        public Layer()
        {

        }

        /// <summary>
        /// The visitor is never called.
        /// </summary>
        public void Accept(ILayerVisitor visitor)
        {
            return;
        }

        /// <summary>
        /// The element is discarded, so EnthältElemente keeps reading false.
        /// </summary>
        public void AddElement(I_dalbetec_Element Element)
        {
            return;
        }

        public int Color
        {
            get
            {
                return 0;
            }
            set { }
        }

        public bool Freeze
        {
            get
            {
                return false;
            }
            set { }
        }

        public dalbetec_TrueColor TrueColor
        {
            get
            {
                return null;
            }
            set { }
        }

        public bool Plottable
        {
            get
            {
                return false;
            }
            set { }
        }

        public bool LayerOn
        {
            get
            {
                return false;
            }
            set { }
        }

        public string LineType
        {
            get
            {
                return null;
            }
            set { }
        }

        public int LineWeight
        {
            get
            {
                return 0;
            }
            set { }
        }

        public bool EnthältElemente
        {
            get { return false; }
        }

        /// <summary>
        /// The setter ignores the value; the getter keeps giving "AA", unlike BlockDef, whose plot
        /// style reads null.
        /// </summary>
        public string PlotStyleName
        {
            get
            {
                return "AA";
            }
            set { return; }
        }

        public void ClearUsedState()
        {
            return;
        }

        public void ResetUsedState()
        {
            return;
        }

        public void SetUsedState()
        {
            return;
        }

        /// <summary>
        /// Nothing is appended to O_str.
        /// </summary>
        public void DXF_String(StringBuilder O_str)
        {
            return;
        }

        /// <summary>
        /// No handle is assigned, so this reads null.
        /// </summary>
        public string Handle
        {
            get { return null; }
        }

        public string Name
        {
            get
            {
                return "HAllo";
            }
        }

        /// <summary>
        /// Assigning true is discarded, and SetUsedState does not change it either.
        /// </summary>
        public bool Used
        {
            get
            {
                return false;
            }
            set
            {
                return;
            }
        }
    }
}
