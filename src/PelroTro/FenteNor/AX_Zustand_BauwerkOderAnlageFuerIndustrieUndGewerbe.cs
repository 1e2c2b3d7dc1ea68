/*
 * Value list for the state attribute. It follows the same pattern as the function list: a shared
 * static list of four keys, filled once, is attached to each instance, which starts with a
 * four-space key, the element name "zustand" and the code "ZUS".
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
	{
	public sealed class AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe : FM_NAS_SchlüsselWerte
		{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe()
			{
			Liste= FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// GetPtoSignatur replaces these list descriptions with short bracketed labels for
			// 2100, 2200 and 4200; for 4100 it keeps the description when the key is valid.
			Liste.Add("2100" , "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk oder Anlage für Industrie und Gewerbe' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("2200" , "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Bauwerk oder Anlage für Industrie und Gewerbe' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
			Liste.Add("4100" , "Offen", "'Offen' bedeutet, dass 'Bauwerk oder Anlage für Industrie und Gewerbe' allgemein zugänglich ist.");
			Liste.Add("4200" , "Verschlossen", "'Verschlossen' bedeutet, dass 'Bauwerk oder Anlage für Industrie und Gewerbe' nicht allgemein zugänglich ist.");
			}

		public AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe()
			: this("    ")
			{
			}

		private AX_Zustand_BauwerkOderAnlageFuerIndustrieUndGewerbe(string schlüssel)
			: base(schlüssel, "zustand", "ZUS")
			{
			InterneListe=Liste;
			}
		}
	}
