/*
 * Models a classification attribute of a position control point that carries three optional coded
 * values: ordnung, hierarchiestufe3D and wertigkeit. Building from an XmlReader runs the base
 * constructor, creates the three coded-value objects, then reads the element's children with
 * ReadXmlNodes. AnalyseXML is the per-child override: it stores a child's text as the key of the
 * matching coded-value object and hands any other child to the base class. Write_XML wraps the
 * three values in an outer element and an inner AX_Klassifikation_Lagefestpunkt element. Each
 * coded-value class fills one static key/description list in its static constructor and points
 * every instance at that shared list.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class AX_Klassifikation_Lagefestpunkt: FM_NAS_AttributBase
	{
		/// <summary>
		/// Each of the three fields holds a key from its own code list; Initialize sets all three,
		/// so after either constructor none of them is null.
		/// </summary>
		public AX_Klassifikation_Ordnung_Lagefestpunkt ordnung;
		public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt hierarchiestufe3D;
		public AX_Klassifikation_Wertigkeit_Lagefestpunkt wertigkeit;
		//************ GmlN121AS.XSD ************
		//<complexType name="AX_Klassifikation_Lagefestpunkt">
		//    <sequence>
		//        <element name="ordnung" type="aa:AA_Klassifikation_ClvsNAS_Value" minOccurs="0">
		//            <annotation>
		//                <appinfo source="http://www.adv-online.de/namespaces/norGIS/norGISAA">
		//                    <norGISAA:objektart>AX_Klassifikation_Lagefestpunkt</norGISAA:objektart>
		//                    <norGISAA:datenart>NBA</norGISAA:datenart>
		//                    <norGISAA:attributart>ORD</norGISAA:attributart>
		//                </appinfo>
		//            </annotation>
		//        </element>
		//        <element name="hierarchiestufe3D" type="aa:AA_Klassifikation_ClvsNAS_Value" minOccurs="0">
		//            <annotation>
		//                <appinfo source="http://www.adv-online.de/namespaces/norGIS/norGISAA">
		//                    <norGISAA:objektart>AX_Klassifikation_Lagefestpunkt</norGISAA:objektart>
		//                    <norGISAA:datenart>NBA</norGISAA:datenart>
		//                    <norGISAA:attributart>H3D</norGISAA:attributart>
		//                </appinfo>
		//            </annotation>
		//        </element>
		//        <element name="wertigkeit" type="aa:AA_Klassifikation_ClvsNAS_Value" minOccurs="0">
		//            <annotation>
		//                <appinfo source="http://www.adv-online.de/namespaces/norGIS/norGISAA">
		//                    <norGISAA:objektart>AX_Klassifikation_Lagefestpunkt</norGISAA:objektart>
		//                    <norGISAA:datenart>NBA</norGISAA:datenart>
		//                    <norGISAA:attributart>WTK</norGISAA:attributart>
		//                </appinfo>
		//            </annotation>
		//        </element>
		//    </sequence>
		//</complexType>
		public AX_Klassifikation_Lagefestpunkt()
		{
			// Without this call, reading a key in AnalyseXML or calling Write_XML would
			// dereference null fields.
			Initialize();
		}
		private void Initialize()
		{
			ordnung = new AX_Klassifikation_Ordnung_Lagefestpunkt();
			hierarchiestufe3D = new AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt();
			wertigkeit = new AX_Klassifikation_Wertigkeit_Lagefestpunkt();
		}
		public AX_Klassifikation_Lagefestpunkt(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// Initialize must come before ReadXmlNodes, because AnalyseXML writes into the
			// Schlüssel of these objects as soon as a matching child is read.
			Initialize();
			ReadXmlNodes("AX_Klassifikation_Lagefestpunkt", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Matching is by local name only, so a prefixed or unprefixed "ordnung" both land in
			// the same case.
			switch (xmlR.LocalName)
			{
				case "ordnung":
					{
						// ReadElementContentAsString returns the text and moves the reader past
						// the end tag. For example, <ordnung>1000</ordnung> sets the key to
						// "1000". The value is stored as read, without a lookup in the list here.
						ordnung.Schlüssel = xmlR.ReadElementContentAsString();
						break;
					}
				case "hierarchiestufe3D":
					{
						hierarchiestufe3D.Schlüssel = xmlR.ReadElementContentAsString();
						break;
					}
				case "wertigkeit":
					{
						wertigkeit.Schlüssel = xmlR.ReadElementContentAsString();
						break;
					}
				default:
					{
						// Children that are not one of the three codes go to the base class, which
						// handles the attributes it shares with other types.
						base.AnalyseXML(xmlR);
						break;
					}
			}
		}
		/// <summary>
		/// Output nests one tab deeper per level. With tabs "" the outer tag has no indent, the
		/// inner tag has one tab and each coded value gets two tabs. The values are written in
		/// schema sequence order: ordnung, hierarchiestufe3D, wertigkeit.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t" + "<AX_Klassifikation_Lagefestpunkt>");
			ordnung.Write_XML(xml_out, tabs + "\t\t");
			hierarchiestufe3D.Write_XML(xml_out, tabs + "\t\t");
			wertigkeit.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t" + "</AX_Klassifikation_Lagefestpunkt>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
	/// <summary>
	/// Code list for ordnung. The key is a four-digit string and the description is the text shown
	/// for it.
	/// </summary>
	public sealed class AX_Klassifikation_Ordnung_Lagefestpunkt: FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// One list per class, shared by all instances through InterneListe.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// The static constructor runs once, before the class is first used, so the list is filled
		/// exactly once per program run.
		/// </summary>
		static AX_Klassifikation_Ordnung_Lagefestpunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			//    1| 1000           | TP (1) - Hauptdreieckspunkt, Zwischenpunkt 1. Ordnung
			Liste.Add("1000", @"TP (1) - Hauptdreieckspunkt, Zwischenpunkt 1. Ordnung");
			//    2| 2000           | TP (2) - Trigonometrischer Punkt 2. Ordnung
			Liste.Add("2000", @"TP (2) - Trigonometrischer Punkt 2. Ordnung");
			//    3| 3000           | TP (3) - Trigonometrischer Punkt 3. Ordnung
			Liste.Add("3000", @"TP (3) - Trigonometrischer Punkt 3. Ordnung");
			//    4| 4000           | TP (4) - Trigonometrischer Punkt 4. Ordnung
			Liste.Add("4000", @"TP (4) - Trigonometrischer Punkt 4. Ordnung");
			//    5| 5000           | TP (5) - Trigonometrischer Punkt 5. Ordnung
			Liste.Add("5000", @"TP (5) - Trigonometrischer Punkt 5. Ordnung");
			//    6| 6000           |    ÜL  - Übergeordneter Lagefestpunkt (Berlin)
			Liste.Add("6000", @"ÜL - Übergeordneter Lagefestpunkt (Berlin)");
			//    7| 9000           | LFP, der nur eine interne Bedeutung hat
			Liste.Add("9000", @"LFP, der nur eine interne Bedeutung hat");
			//    8| 9998           | nach Quellenlage nicht zu spezifieren
			Liste.Add("9998", @"nach Quellenlage nicht zu spezifieren");
			//    9| 9999           | Sonstiges 
			Liste.Add("9999", @"Sonstiges ");
		}
		/// <summary>
		/// The default constructor starts with a four-space key, which is none of the keys added to
		/// the list.
		/// </summary>
		public AX_Klassifikation_Ordnung_Lagefestpunkt()
			: this("    ")
		{ }
		/// <summary>
		/// Passes the element name "ordnung" and the short code "ORD" from the schema annotation to
		/// the base class.
		/// </summary>
		private AX_Klassifikation_Ordnung_Lagefestpunkt(string schlüssel)
			: base(schlüssel, "ordnung", "ORD")
		{
			// Links this instance to the shared list so its key can be matched to a description.
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Code list for hierarchiestufe3D, element "hierarchiestufe3D", short code "H3D". It has six
	/// keys and no "9999" entry.
	/// </summary>
	public sealed class AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			//    1| 1000           | Hierarchiestufe A
			Liste.Add("1000", @"Hierarchiestufe A");
			//    2| 2000           | Hierarchiestufe B
			Liste.Add("2000", @"Hierarchiestufe B");
			//    3| 3000           | Hierarchiestufe C
			Liste.Add("3000", @"Hierarchiestufe C");
			//    4| 4000           | Hierarchiestufe D
			Liste.Add("4000", @"Hierarchiestufe D");
			//    5| 5000           | Hierarchiestufe E
			Liste.Add("5000", @"Hierarchiestufe E");
			//    6| 9998           | nach Quellenlage nicht zu spezifieren
			Liste.Add("9998", @"nach Quellenlage nicht zu spezifieren");
		}
		public AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt()
			: this("    ")
		{ }
		private AX_Klassifikation_Hierarchiestufe3D_Lagefestpunkt(string schlüssel)
			: base(schlüssel, "hierarchiestufe3D", "H3D")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Code list for wertigkeit, element "wertigkeit", short code "WTK". It has five keys.
	/// </summary>
	public sealed class AX_Klassifikation_Wertigkeit_Lagefestpunkt: FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Klassifikation_Wertigkeit_Lagefestpunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			//    1| 1000           | Fundamentalpunkt (Punkt auf dem die Position (3D), die schwerebezogene Höhe und die Schwere hoch genau bestimmt worden sind)
			Liste.Add("1000", @"Fundamentalpunkt (Punkt auf dem die Position (3D), die schwerebezogene Höhe und die Schwere hoch genau bestimmt worden sind)");
			//    2| 2000           | Übergeordneter Festpunkt
			Liste.Add("2000", @"Übergeordneter Festpunkt");
			//    3| 3000           | Geodätischer Grundnetzpunkt
			Liste.Add("3000", @"Geodätischer Grundnetzpunkt");
			//    4| 9998           | nach Quellenlage nicht zu spezifieren
			Liste.Add("9998", @"nach Quellenlage nicht zu spezifieren");
			//    5| 9999           | Sonstiges 
			Liste.Add("9999", @"Sonstiges ");
		}
		public AX_Klassifikation_Wertigkeit_Lagefestpunkt()
			: this("    ")
		{ }
		private AX_Klassifikation_Wertigkeit_Lagefestpunkt(string schlüssel)
			: base(schlüssel, "wertigkeit", "WTK")
		{
			InterneListe = Liste;
		}
	}
}
