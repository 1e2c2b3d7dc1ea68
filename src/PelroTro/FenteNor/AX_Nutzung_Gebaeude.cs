/*
 * Reads and writes a share text and a usage key. Initialize creates the AX_Nutzung before reading,
 * so the nutzung element only sets its Schlüssel. Write_XML writes the adv:AX_Nutzung_Gebaeude
 * tags without the tabs prefix and with no outer element. It passes tabs unchanged to the children
 * and writes nutzung whether or not it was read.
 */
namespace PelroTro.FenteNor
{
	using System;
	using System.Xml;
	using System.Text;
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	public sealed class AX_Nutzung_Gebaeude : FM_NAS_AttributBase
	{
		#region Konstruktoren
		public AX_Nutzung_Gebaeude()
		{
			Initialize();
		}

		public AX_Nutzung_Gebaeude(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			ReadXmlNodes("AX_Nutzung_Gebaeude", xmlR);	// Startelement
		}
		#endregion
		public void Initialize()
		{
			nutzung = new AX_Nutzung();
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "anteil":
					anteil = new FM_NAS_StringAttribut(xmlR, "ANT");
					break;
				case "nutzung":
					// Only the key is replaced; the tags set by the AX_Nutzung constructor stay.
					nutzung.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#region Properties
		public IFM_NAS_StringAttribut anteil;

		public AX_Nutzung nutzung;
		#endregion
		#region Write_XML

		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			xml_out.AppendLine("<adv:AX_Nutzung_Gebaeude>");
			if (anteil != null)
			{
				anteil.Write_XML(xml_out, tabs);
			}
			nutzung.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Nutzung_Gebaeude>");
		}

		#endregion
	}
}
