/*
 * Writes its text as an extended-data string: the code 1000 on one line and the text on the next.
 */
using System.Text;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class XdataStringElement : XDataElements
    {

        public string Inhalt { get; set; }

        public void DXF_String(System.Text.StringBuilder o_str)
        {

            o_str.AppendLine("1000");
            o_str.AppendLine(Inhalt);
        }
    }
}
