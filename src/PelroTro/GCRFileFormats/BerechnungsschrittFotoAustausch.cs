/*
 * Builds one photo-exchange step from its XML element: the ByteData element is kept as raw text,
 * ID is skipped, and every other child goes to the base AnalyseXML, which fills Werte and
 * Typ_Kennzeichnung.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public sealed class BerechnungsschrittFotoAustausch : XML_BerechnungsschrittAbstract
	{
		public string ByteData { get; set; }

		public BerechnungsschrittFotoAustausch(string typ_Bezeichnung, XmlNode node) : base(typ_Bezeichnung)
		{
			foreach (XmlNode nodeX in node.ChildNodes)
			{
				string _dummy; var tmp = nodeX.Name;
				switch (_dummy = tmp)
				{
					case "ID":
						break;

					case "ByteData":
						ByteData = nodeX.InnerText;
						break;

					default:
						AnalyseXML(nodeX);
						break;
				}
			}
		}
	}

}
