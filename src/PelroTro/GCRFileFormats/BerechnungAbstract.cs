/*
 * Holds the header data of one calculation read from XML, plus the list of its steps. Concrete
 * subclasses fill the header by passing each child element to AnalyseXML. ReadBerechnungsSchritte
 * hands every XML_Berechnungsschritt child to the subclass's ReadBerechnungsSchritt, which decides
 * what step object, if any, to add. Accept is left to the subclasses for passing their data to a
 * visitor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public abstract class BerechnungAbstract : Object
	{
		public BerechnungAbstract(string iD) : base()
		{
			ID = iD;
			BerechnungsSchritte = new List<XML_BerechnungsschrittAbstract>();
		}

		public string ID { get; set; }

		public string Typ { get; set; }

		public string Datei { get; set; }

		public DateTime Datum { get; set; }

		public bool Aktiv { get; set; }

		public string Bemerkung { get; set; }

		public bool Info_Ausgeben { get; set; }

		public string Berechnung_Typ_Kennzeichnung { get; set; }

		public List<XML_BerechnungsschrittAbstract> BerechnungsSchritte { get; set; }

		/// <summary>
		/// Elements not listed here, including Berechnung_Typ_Kennzeichnung, are only written to
		/// the console. Datum and the two flags go through DateTime.Parse and bool.Parse, which
		/// throw on text they cannot read; for example, bool.Parse accepts "true" or "False" but
		/// not "1".
		/// </summary>
		internal void AnalyseXML(XmlNode nodeX)
		{
			string _dummy; var tmp = nodeX.Name;
			switch (_dummy = tmp)
			{
				case "ID":
					ID = nodeX.InnerText;
					break;
				case "Typ":
					Typ = nodeX.InnerText;
					break;
				case "Datei":
					Datei = nodeX.InnerText;
					break;
				case "Datum":
					Datum = DateTime.Parse(nodeX.InnerText);
					break;
				case "Aktiv":
					Aktiv = bool.Parse(nodeX.InnerText);
					break;
				case "Bemerkung":
					Bemerkung = nodeX.InnerText;
					break;
				case "Info_Ausgeben":
					Info_Ausgeben = bool.Parse(nodeX.InnerText);
					break;

				default:
					System.Console.WriteLine("BerechnungAbstract: " + nodeX.Name + " " + nodeX.InnerText);
					break;
			}
		}

		/// <summary>
		/// Only children named XML_Berechnungsschritt become steps; any other child is logged and
		/// skipped.
		/// </summary>
		internal void ReadBerechnungsSchritte(XmlNode node)
		{
			foreach (XmlNode nodeX in node.ChildNodes)
			{
				string _dummy; var tmp = nodeX.Name;
				switch (_dummy = tmp)
				{
					case "XML_Berechnungsschritt":
						this.ReadBerechnungsSchritt(nodeX);
						break;

					default:
						System.Console.WriteLine("ReadBerechnungsSchritte: " + nodeX.Name);
						break;
				}
			}
		}

		public abstract void Accept(IxriTraXmlVisitorAbstract visitor);

		public abstract void ReadBerechnungsSchritt(XmlNode node);

	}//END class BerechnungAbstract 

}//END namespace PelroTro.GCRFileFormats 
