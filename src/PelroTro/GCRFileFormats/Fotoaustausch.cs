/*
 * Reads a photo-exchange calculation. The constructor fills the header, ReadBerechnungsSchritt
 * turns each step element whose Typ_Bezeichnung is Fotoaustausch into a
 * BerechnungsschrittFotoAustausch, and Accept hands each stored step to the visitor.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace PelroTro.GCRFileFormats
{
	public sealed class Fotoaustausch : BerechnungAbstract
	{
		public Fotoaustausch(string iD, XmlNode node) : base(iD)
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

		public override void Accept(IxriTraXmlVisitorAbstract visitor)
		{
			foreach (XML_BerechnungsschrittAbstract schritt1 in this.BerechnungsSchritte)
			{
				// The cast holds as long as steps are added only by ReadBerechnungsSchritt below,
				// which adds no other step type.
				var schritt = (BerechnungsschrittFotoAustausch) schritt1;
				visitor.VisitFotoAustausch_MessungsSchritt(schritt);
			}
		}

		public string Typ_Bezeichnung { get; set; }

		public override void ReadBerechnungsSchritt(XmlNode node)
		{
			// Only the first Typ_Bezeichnung child is used, because once any type has been
			// handled, gelesen stops the loop; children before it are merely logged.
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
							case "Fotoaustausch":
								{
									// Receives the whole step element, not just the
									// Typ_Bezeichnung child, so the new step reads all of its
									// siblings.
									var schritt = new BerechnungsschrittFotoAustausch(Typ_Bezeichnung, node);
									this.BerechnungsSchritte.Add(schritt);
									gelesen = true;
									break;
								}
							// Ausgangswerte steps are accepted here but produce no step object.
							case "GPS_erfassen_Ausgangswerte":
								gelesen = true;
								break;
							default:
								System.Console.WriteLine("ReadBerechnungsSchritt Fotoaustausch: " + nodeX.Name + " Typ " + this.Typ_Bezeichnung);
								gelesen = true;
								break;
						}
						break;

					default:
						System.Console.WriteLine("ReadBerechnungsSchritt Fotoaustausch: " + nodeX.Name);
						break;
				}
				if (gelesen)
					break;
			}
		}
	}//END Fotoaustausch : BerechnungAbstract 

}//END namespace PelroTro.GCRFileFormats 
