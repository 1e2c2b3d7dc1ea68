using System.Text;
using System.Xml;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Liest und schreibt eine Signatur als XML.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface SignaturToXMLInterface
	{
		/// <summary>
		/// Reads a signature from XML, and GetXml writes it back out.
		/// </summary>
		void AnalyseXML(XmlReader xmlNN);

		void GetXml(StringBuilder sb);
	}
}
