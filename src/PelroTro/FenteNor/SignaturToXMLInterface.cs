/*
 * Contract to read a signature from an XmlReader and append its XML to a StringBuilder.
 */
using System.Xml;
using System.Windows.Forms;
using System.Text;

using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    public interface SignaturToXMLInterface
    {
        void AnalyseXML(XmlReader xmlNN);

        void GetXml(System.Text.StringBuilder sb);
    }
}
