/*
 * Declares an attribute with a settable decimal Wert, a ToString overload that takes a format, and
 * XML output appended to a caller-supplied StringBuilder.
 */
using PelroTro;
using System.Text;

public interface IFM_NAS_RealAttribut : IFM_NAS_AttributBase
{
    decimal Wert
    {
        get;
        set;
    }

    string ToString(string Format);
    void Write_XML(System.Text.StringBuilder xml_out,
                   string tabs,
                   string format,
                   string sNameSpace);
}
