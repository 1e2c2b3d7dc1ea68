/*
 * Five settable key parts from land to lage, a read-only Bezeichnung, and Write_XML, which writes
 * into a caller-owned StringBuilder.
 */
using System.Text;

namespace PelroTro.FenteNor
{
    public interface IAX_VerschluesselteLagebezeichnung
    {
        string land { get; set; }
        string regierungsbezirk { get; set; }
        string kreis { get; set; }
        string gemeinde { get; set; }
        string lage { get; set; }

        string Bezeichnung { get; }

        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
