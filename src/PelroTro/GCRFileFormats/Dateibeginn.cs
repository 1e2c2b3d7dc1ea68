/*
 * Represents the file-start calculation. It reads header fields through AnalyseXML, skipping ID,
 * which the constructor already received, and it neither collects steps nor passes anything to a
 * visitor.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public sealed class Dateibeginn : BerechnungAbstract
	{
		public Dateibeginn(string iD, XmlNode node) : base(iD)
		{
			foreach (XmlNode nodeX in node.ChildNodes)
			{
				string _dummy; var tmp = nodeX.Name;
				switch (_dummy = tmp)
				{
					case "ID":
						break;

					default:
						AnalyseXML(nodeX);
						break;
				}
			}
		}


		public override void Accept(IxriTraXmlVisitorAbstract Visitor)
		{
		}

		public override void ReadBerechnungsSchritt(XmlNode node)
		{
		}
	}
}
