/*
 * Holds an art key and a real wert. Both constructors create art before anything is read, so
 * AnalyseXML only sets its Schlüssel and Write_XML can write it without a check. wert stays null
 * until a wert element is read, and it is written only when present.
 */
namespace PelroTro.FenteNor
{
	using System.Xml;
	using PelroTro.VelbeTra;

	public sealed class AX_Schwereanomalie_Schwere : FM_NAS_AttributBase
	{
		#region Konstruktoren
		public AX_Schwereanomalie_Schwere()
		{
			Initialize();
		}

		private void Initialize()
		{
			art = new AX_Schwereanomalie_Schwere_Art();
		}

		public AX_Schwereanomalie_Schwere(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			ReadXmlNodes("AX_Schwereanomalie_Schwere", xmlR);	// Startelement
		}
		#endregion
		#region AnalyseXML
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "wert":
					wert = new FM_NAS_RealAttribut(xmlR, "WRT");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
		#region Properties
		public AX_Schwereanomalie_Schwere_Art art;

		public FM_NAS_RealAttribut wert;
		#endregion

		/// <summary> Art und Wert im Element des Typs. </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Schwereanomalie_Schwere>");
			// art is written even if no art element was read; it then carries the four-space start
			// key from its constructor.
			art.Write_XML(xml_out, tabs + "\t\t");
			if (wert != null)
				wert.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</AX_Schwereanomalie_Schwere>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
