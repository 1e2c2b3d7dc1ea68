/*
 * Holds the starting values of a GPS calculation, read from the same kind of step element as a GPS
 * measurement: every child but ID goes to AnalyseXML, and the properties look up keys in Werte,
 * returning null when a key is missing.
 */
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public sealed class BerechnungsschrittGPS_Ausgangswerte : XML_BerechnungsschrittAbstract
	{
		public BerechnungsschrittGPS_Ausgangswerte(string typ_Bezeichnung, XmlNode node) : base(typ_Bezeichnung)
		{
			foreach (XmlNode nodeX in node.ChildNodes)
			{
				string _dummy; var tmp = nodeX.Name;
				switch (_dummy = tmp)
				{
					case "ID":
						break;

					default:
						this.AnalyseXML(nodeX);
						break;
				}
			}
		}

		/// <summary>
		/// GPS_erfassen.IsTopo treats only the exact text "True" as set; "true" or a missing key
		/// both count as false.
		/// </summary>
		public string TOPO
		{
			get
			{
				if (Werte.ContainsKey("TOPO"))
					return Werte["TOPO"];
				else
					return null;
			}
		}

		public string AA_P1_IST_ALT
		{
			get
			{
				if (Werte.ContainsKey("AA_P1_IST_ALT"))
					return Werte["AA_P1_IST_ALT"];
				else
					return null;
			}
		}

		public string AA_P2_IST_ALT
		{
			get
			{
				if (Werte.ContainsKey("AA_P2_IST_ALT"))
					return Werte["AA_P2_IST_ALT"];
				else
					return null;
			}
		}

		public string GPS_HOEHENOFFSET
		{
			get
			{
				if (Werte.ContainsKey("GPS_HOEHENOFFSET"))
					return Werte["GPS_HOEHENOFFSET"];
				else
					return null;
			}
		}
	}//END class BerechnungsschrittGPS_Ausgangswerte 
}
