/*
 * Holds lists of source and process-step entries read from a lineage element and writes them back
 * under gmd:LI_Lineage, with sources first. Both lists are created in every constructor so that
 * AnalyseXML can append to them.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using System.Collections.Generic;
	using System.Text;
	using System.Xml;

	public sealed class AX_LI_Lineage3D_MitDatenerhebung : FM_NAS_AttributBase
	{
		public List<AX_LI_Source3D_MitDatenerhebung> source { get; set; }

		public List<AX_LI_ProcessStep3D_MitDatenerhebung> processStep { get; set; }

		public AX_LI_Lineage3D_MitDatenerhebung()
		{
			Initialize();
		}

		public AX_LI_Lineage3D_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			ReadXmlNodes("LI_Lineage", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "source":
					source.Add(new AX_LI_Source3D_MitDatenerhebung(xmlR, "SRC"));
					break;
				case "processStep":
					processStep.Add(new AX_LI_ProcessStep3D_MitDatenerhebung(xmlR, "PST"));
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		private void Initialize()
		{
			source = new List<AX_LI_Source3D_MitDatenerhebung>();
			processStep = new List<AX_LI_ProcessStep3D_MitDatenerhebung>();
		}

		/// <summary>
		/// The getter takes the key of the first source's description. If that key is null or four
		/// spaces, it falls back to the first process step's QAG; for example, a source key of four
		/// spaces and a step QAG of "X" give "X". It returns null when neither supplies a value.
		/// </summary>
		public string QAG
		{
			get
			{
				string qag = null;
				if (source.Count > 0)
				{
					if (source[0] != null)
					{
						qag = source[0].description.Schlüssel;
					}
				}
				if (qag == null || qag == "    ")
				{
					if (processStep.Count > 0)
					{
						if (processStep[0] != null)
						{
							qag = processStep[0].QAG;
						}
					}
				}
				return qag;
			}
			// With no sources, a new source is built from the value. Otherwise only the first
			// source's key is overwritten, and any later sources stay as they are.
			set
			{
				if (source.Count == 0)
				{
					source.Add(new AX_LI_Source3D_MitDatenerhebung(value, "source", "DES"));
				}
				else
				{
					source[0].description.Schlüssel = value;
				}
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<gmd:LI_Lineage>");
			if (source != null)
			{
				foreach (AX_LI_Source3D_MitDatenerhebung item in source)
				{
					item.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			if (processStep != null)
			{
				foreach (AX_LI_ProcessStep3D_MitDatenerhebung item in processStep)
				{
					item.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			xml_out.AppendLine(tabs + "\t</gmd:LI_Lineage>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}

}
