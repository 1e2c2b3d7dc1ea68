/*
 * A string-keyed dictionary of IXDATA values that adds nothing beyond its empty constructor.
 */
using System.Collections.Generic;

namespace PelroTro.CadBase
{
    #region  XDataList 
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class XDataCollection : System.Collections.Generic.Dictionary <string, IXDATA>
    {

        public XDataCollection()
        {
        }
    }
    #endregion
}
