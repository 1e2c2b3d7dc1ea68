/*
 * Maps four-character codes, which say how a point location was obtained, to German descriptions,
 * and decides which of those codes count as usable. The static constructor fills one lookup list a
 * single time, and every constructor assigns that same list to InterneListe. Brauchbar tests a
 * code against a fixed set of codes and then against a string range. Write_XML writes the current
 * Text inside an element named by xmlBezeichnung, adding a gco: prefix unless that name is this
 * class's own element name.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using System.Text;

using System.IO.Compression;

using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_Datenerhebung_Punktort : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// One list serves all instances. The static constructor fills it before any instance is
		/// built, so instances never fill their own copy.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Datenerhebung_Punktort()
		{
		 	// The base attribute type's factory creates the list, and the Add calls below store
		 	// each code with its description.
		 	Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

			// Every key is a four-character string, the same width as the four-space blank key
			// that the parameterless constructor assigns.
			Liste.Add("0100", "Aus GNSS-Messung");
			Liste.Add("0110", "Aus langzeitstatischer GNSS-Messung");
			Liste.Add("0120", "Aus statischer GNSS-Messung");
			Liste.Add("0130", "Aus Echtzeit-GNSS-Messung");
			Liste.Add("0200", "Aus trigonometrischer Messung im TP-Netz");
			Liste.Add("0210", "Aus lokaler trigonometrischer Messung (innerhalb einer Punktgruppe)");
			Liste.Add("1000", "Aus Katastervermessung ermittelt");
			Liste.Add("1010", "Aus Katastervermessung mit höchster Lagegenauigkeit (NW)");
			Liste.Add("1020", "Aus Katastervermessung mit hoher Lagegenauigkeit (NW)");
			Liste.Add("1030", "Aus Katastervermessung mit mittlerer Lagegenauigkeit (NW)");
			Liste.Add("1040", "Aus Katastervermessung mit unzureichender Lagegenauigkeit (NW)");
			Liste.Add("1080", "Aus Vermessung mit unterer Positionsgenauigkeit");
			Liste.Add("1100", "Aufgrund Anforderungen mit Netzanschluss ermittelt");
			Liste.Add("1200", "Aufgrund Anforderungen mit Bezug zur Flurstücksgrenze ermittelt");
			Liste.Add("1300", "Aufgrund Anforderungen des LiegVermErlasses ermittelt");
			Liste.Add("1400", "Aufgrund Anforderungen des Fortführungerlasses II ermittelt");
			Liste.Add("1500", "Aufgrund Anforderungen älterer Vorschriften ermittelt");
			Liste.Add("1600", "Auf einheitlichem und eindeutigem Raumbezug basierend (E-Koord.)");
			Liste.Add("1610", "Auf bislang einheitlichem Raumbezug basierend ermittelt (B-Koord.)");
			Liste.Add("1620", "Auf früher gültigem Raumbezug basierend ermittelt(T-Koord.)");
			Liste.Add("1630", "Aufgrund Anforderungen des AP-Erlasses");
			Liste.Add("1640", "Aufgrund Anforderungen der LiVermA M-V, basierend auf AP-Feld");
			Liste.Add("1650", "Aufgrund Anforderungen der LiVermA M-V");
			Liste.Add("1700", "Aufgrund Anforderungen des LiegVermErlasses LSA");
			Liste.Add("1710", "Aufgrund Anforderungen der Anleitung für die Ausführung von Neuvermessungen, 1953, DDR");
			Liste.Add("1720", "Aufgrund Anforderungen der Liegenschaftsvermessungsordnung 112/82, DDR");
			Liste.Add("1800", "Aus Koordinatentransformation ermittelt");
			Liste.Add("1900", "Aus sonstiger Vermessung ermittelt");
			Liste.Add("2000", "Aus Luftbildmessung oder Fernerkundungsdaten ermittelt");
			Liste.Add("3000", "Aus Netzvermessung ermittelt");
			Liste.Add("3100", "Aufgrund Anforderungen des Festpunktfelderlasses ermittelt");
			Liste.Add("3200", "Aufgrund Anforderungen des Polygonpunktfelderlasses ermittelt");
			Liste.Add("3300", "Aus Polygonierungsmessung");
			Liste.Add("4000", "Aus Katasterunterlagen und Karten für graphische Zwecke ermittelt");
			Liste.Add("4100", "Aus Katasterzahlen für graphische Zwecke ermittelt");
			Liste.Add("4200", "Aus Katasterkarten digitalisiert");
			Liste.Add("4210", "Aus Katasterkarten digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
			Liste.Add("4220", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
			Liste.Add("4230", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
			Liste.Add("4240", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
			Liste.Add("4250", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
			Liste.Add("4260", "Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M größer gleich 1 zu 1000)");
			Liste.Add("4270", "Mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
			Liste.Add("4280", "Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M kleiner 1 zu 1000)");
			Liste.Add("4290", "Mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
			Liste.Add("4300", "Aus sonstigen Unterlagen digitalisiert");
			Liste.Add("4310", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
			Liste.Add("4320", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
			Liste.Add("4330", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
			Liste.Add("4340", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
			Liste.Add("4350", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
			Liste.Add("4360", "Aus sonstigen Unterlagen digitalisiert, mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M größer gleich 1 zu 1000)");
			Liste.Add("4370", "Aus sonstigen Unterlagen digitalisiert, Mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
			Liste.Add("4380", "Aus sonstigen Unterlagen digitalisiert, Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M kleiner 1 zu 1000)");
			Liste.Add("4390", "Aus sonstigen Unterlagen digitalisiert, Mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
			Liste.Add("5000", "Aus Nivellement");
			Liste.Add("5100", "Aus Präzisionsnivellement");
			Liste.Add("5200", "Aus Präzisionsnivellement (nur eine Messungsrichtung)");
			Liste.Add("5500", "Höhe aus Laserscannermessung");
			Liste.Add("6000", "Aus satellitengeodätischer Messung und Addition einer Undulation");
			Liste.Add("7000", "Aus trigonometrischer Messung");
			Liste.Add("8000", "Aus analoger Unterlage abgeleitet");
			Liste.Add("8100", "Aus näherungsweiser Berechnung oder Transformation");
			Liste.Add("8200", "Aus Stereo-Auswertung von Luftbildern");
			Liste.Add("8300", "Graphisch bestimmt");
			Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
		}

		/// <summary>
		/// Returns true for a code in the case list, or for a code that falls from "0100" to "0210"
		/// in string order. Any other input returns false, including the blank key and codes such
		/// as "1080" or "9998".
		/// </summary>
		public static bool Brauchbar(string herkunft)
		{
			switch (herkunft)
			{
				// Four spaces is the key of a default-constructed instance, so a value that was
				// never set is not usable.
				case "    ":	return false;

				case "1000":
				case "1010":
				case "1020":
				case "1100":
				case "1200":
				case "1300":
				case "1400":
				case "1600":
				case "1630":
				case "1640":
				case "1650":
				case "1700":
				case "3000":
				case "3100":
				case "3200":
				case "3300":
				case "5000":
				case "5100":
				case "5200":
				case "5500":
				// Every code listed in this group is usable as it stands, so these codes never
				// reach the range test below.
				case "6000":	return true;

				default:	break;
			}

			// string.Compare orders these equal-width digit strings as their numbers would order.
			// For example, "0130" falls between the bounds and returns true, while "0300" lies
			// above "0210" and returns false. A null input goes through default and compares lower
			// than "0100", so it also returns false.
			if(string.Compare(herkunft, "0100") >= 0 && string.Compare(herkunft, "0210") <= 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Lets the caller pick the element name and the short name, but still binds the instance
		/// to the shared code list.
		/// </summary>
		public AX_Datenerhebung_Punktort(string schlüssel, string xmlBezeichnung, string kurzbezeichnung) : base(schlüssel, xmlBezeichnung, kurzbezeichnung) { InterneListe = Liste; }

		/// <summary>
		/// Builds an unset value with the four-space key and passes it to the private constructor,
		/// which fixes the element name and the short name.
		/// </summary>
		public AX_Datenerhebung_Punktort() : this("    ") { }
		
		/// <summary>
		/// Uses the class name as the element name, which is the name that makes Write_XML write an
		/// element without a prefix.
		/// </summary>
		private AX_Datenerhebung_Punktort(string schlüssel) : base(schlüssel, "AX_Datenerhebung_Punktort", "DES") { InterneListe = Liste; }

		/// <summary>
		/// Appends exactly one line, indented by the given tabs, and writes Text from the base
		/// class unchanged between the tags.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Only the default element name is written without a prefix. With tabs "\t" and
			// xmlBezeichnung "X", the line becomes "\t<gco:X>" followed by Text and then
			// "</gco:X>".
			if(xmlBezeichnung == "AX_Datenerhebung_Punktort")
			{
				xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">" + Text + "</" + xmlBezeichnung + ">");
			}
			else
			{
				xml_out.AppendLine(tabs + "<gco:" + xmlBezeichnung + ">" + Text + "</gco:" + xmlBezeichnung + ">");
			}
		}
	}
}
