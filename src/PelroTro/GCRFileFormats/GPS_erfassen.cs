/*
 * Reads a GPS calculation. The constructor fills the header, and ReadBerechnungsSchritt sorts each
 * step element by its Typ_Bezeichnung into either a measurement step kept in BerechnungsSchritte
 * or the single Ausgangswerte object. Accept hands the measurement steps to the visitor. IsTopo is
 * only meaningful after the steps have been read, because before that Ausgangswerte is null.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public sealed class GPS_erfassen : BerechnungAbstract
	{
		/// <summary>
		/// Replaced by each GPS_erfassen_Ausgangswerte step that is read, so the last one in the
		/// file wins.
		/// </summary>
		private BerechnungsschrittGPS_Ausgangswerte Ausgangswerte;
		private ArrayOfXML_Berechnung Owner;

		public GPS_erfassen(ArrayOfXML_Berechnung owner, string iD, XmlNode node) : base(iD)
		{
			this.Owner = owner;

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

		public override void Accept(IxriTraXmlVisitorAbstract visitor)
		{
			foreach (XML_BerechnungsschrittAbstract schritt1 in this.BerechnungsSchritte)
			{
				var schritt = (BerechnungsschrittGPS) schritt1;
				visitor.VisitGPS_MessungsSchritt(schritt);
			}
		}

		/// <summary>
		/// Example: TOPO=True in the Ausgangswerte gives true, while TOPO=true, no TOPO key or no
		/// Ausgangswerte step all give false.
		/// </summary>
		public bool IsTopo
		{
			get
			{
				bool erg = false;
				if (this.Ausgangswerte != null)
				{
					if (this.Ausgangswerte.TOPO == "True")
						erg = true;
				}
				return erg;
			}
		}

		public string Typ_Bezeichnung { get; set; }

		public override void ReadBerechnungsSchritt(XmlNode node)
		{
			// Stops after the first Typ_Bezeichnung child, whatever its value; unknown types are
			// logged but still end the scan.
			bool gelesen = false;
			foreach (XmlNode nodeX in node.ChildNodes)
			{
				string _dummy; var tmp = nodeX.Name;
				switch (_dummy = tmp)
				{
					case "Typ_Bezeichnung":
						this.Typ_Bezeichnung = nodeX.InnerText;

						string _dummy1; var tmp1 = this.Typ_Bezeichnung;
						switch (_dummy1 = tmp1)
						{
							case "GPS_erfassen":
								{
									var schritt = new BerechnungsschrittGPS(Typ_Bezeichnung, node);
									this.BerechnungsSchritte.Add(schritt);
									gelesen = true;
									break;
								}
							case "GPS_erfassen_Ausgangswerte":
								Ausgangswerte = new BerechnungsschrittGPS_Ausgangswerte(Typ_Bezeichnung, node);
								gelesen = true;
								break;
							default:
								System.Console.WriteLine("ReadBerechnungsSchritt GPS: " + nodeX.Name + " Typ " + this.Typ_Bezeichnung);
								gelesen = true;
								break;
						}
						break;

					default:
						System.Console.WriteLine("ReadBerechnungsSchritt GPS: " + nodeX.Name);
						break;
				}

				if (gelesen)
					break;
			}
		}
	}

}
