/*
 * Wraps one optional lineage object, read from a herkunft3D child element, and passes its QAG
 * value through a property. Write_XML nests the lineage inside an inner element named by the
 * static ObjektArt.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using System.Text;
	using System.Xml;

	public sealed class AX_DQErhebung3D : FM_NAS_AttributBase
	{
		public AX_LI_Lineage3D_MitDatenerhebung herkunft { get; set; }

		private static string ObjektArt;

		static AX_DQErhebung3D()
		{
			ObjektArt = "AX_DQErhebung3D";
		}

		public AX_DQErhebung3D(string text, string xmlBezeichnung, string kurzbezeichnung)
			: base(text, xmlBezeichnung, kurzbezeichnung)
		{
		}

		public AX_DQErhebung3D(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_DQErhebung3D", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				// The XML name herkunft3D fills the property herkunft.
				case "herkunft3D":
					herkunft = new AX_LI_Lineage3D_MitDatenerhebung(xmlR, "DPL");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Null when there is no lineage. Setting it first creates an empty lineage, so the value
		/// is written by the next Write_XML.
		/// </summary>
		public string QAG
		{
			get
			{
				if (herkunft != null)
				{
					return herkunft.QAG;
				}
				return null;
			}
			set
			{
				if (herkunft == null)
				{
					herkunft = new AX_LI_Lineage3D_MitDatenerhebung();
				}
				herkunft.QAG = value;
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<" + ObjektArt + ">");
			if (herkunft != null)
			{
				herkunft.Write_XML(xml_out, tabs + "\t\t");
			}
			xml_out.AppendLine(tabs + "\t</" + ObjektArt + ">");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
