/*
 * Plain list holding the elements owned by one block, in the order they were added.
 */
using System.Collections.Generic;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Entities : List<I_dalbetec_Element>
    {
        public Entities()
        { }
    }
}
