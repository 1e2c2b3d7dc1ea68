/*
 * Sorted list of attribute definitions keyed by string; adding a key that is already present
 * throws.
 */
using System.Collections.Generic;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Attdefs : SortedList<string, Ifm_ac_AttDef>
    {
        public Attdefs()
        { }
    }
}
