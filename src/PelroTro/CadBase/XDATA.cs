/*
 * Writes an extended-data group: group code 1001 with the application name, followed by the
 * content a subclass supplies through DXF_StringInhalt, always in that order.
 */
using System.Text;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class XDATA : IXDATA
    {
        public string ApplicationName { get; set; }

        public XDATA(string applicationname)
        {
            this.ApplicationName = applicationname;
        }

        public void DXF_String(StringBuilder o_str)
        {
            this.DXF_StringApplicationName(o_str);
            this.DXF_StringInhalt(o_str);
        }

        private void DXF_StringApplicationName(StringBuilder o_str)
        {
            o_str.AppendLine("1001");
            o_str.AppendLine(ApplicationName);
        }

        public abstract void DXF_StringInhalt(System.Text.StringBuilder o_str);

    }
}
