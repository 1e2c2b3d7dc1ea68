/*
 * Value list for the function attribute of the structure. The static constructor fills one shared
 * Liste with each key, its short text and, for some keys, a definition; every instance points
 * InterneListe at that list so the base class can check and describe its key. New instances start
 * with a four-space key, the element name "bauwerksfunktion" and the code "BWF". AnalyseXML later
 * replaces that key with the parsed text.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
	{
	public sealed class AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe : FM_NAS_SchlüsselWerte
		{
		/// <summary>
		/// Static and filled once per type, so all instances share one list instead of building
		/// their own.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// Runs once before the type is first used, so Liste is complete before any constructor
		/// assigns it to an instance.
		/// </summary>
		static AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe()
			{
			Liste= FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1210" , "Klärbecken", "'Klärbecken' ist ein künstlich errichtetes Becken oder eine Geländevertiefung, in der Feststoffe aus einer Flüssigkeit ausgefällt werden.");
			Liste.Add("1215" , "Biogasanlage", "");
			Liste.Add("1220" , "Windrad", "'Windrad' ist ein mit Flügeln besetztes Rad, das durch Wind in Rotation versetzt wird und mit Hilfe eines eingebauten Generators elektrische Energie erzeugt.");
			Liste.Add("1230" , "Solarzellen", "'Solarzellen' sind Flächenelemente aus Halbleitern, die die Energie der Sonnenstrahlen in elektrische Energie umwandeln.");
			Liste.Add("1240" , "Wasserrad", "'Wasserrad' ist ein mit Schaufeln oder Zellen besetztes Rad, das die Energie des strömenden Wassers zum Antrieb, besonders von Mühlen, ausnutzt oder zum Schöpfen von Wasser (Schöpfrad) genutzt wird.");
			Liste.Add("1250" , "Mast", "\t'Mast' ist eine senkrecht stehende Konstruktion mit stützender oder tragender Funktion.");
			Liste.Add("1260" , "Funkmast", "'Funkmast' ist ein Mast mit Vorrichtungen zum Empfangen, Umformen und Weitersenden von elektromagnetischen Wellen.");
			Liste.Add("1270" , "Antenne", "'Antenne' ist eine Vorrichtung zum Empfang oder zur Ausstrahlung elektromagnetischer Wellen.");
			Liste.Add("1280" , "Radioteleskop", "'Radioteleskop' ist ein Bauwerk mit einer Parabolantenne für den Empfang von elektromagnetischer Strahlung aus dem Weltall.");
			Liste.Add("1290" , "Schornstein, Schlot, Esse", "'Schornstein, Schlot, Esse' ist ein freistehend senkrecht hochgeführter Abzugskanal für die Rauchgase einer Feuerungsanlage oder für andere Abgase.");
			Liste.Add("1310" , "Stollenmundloch", "'Stollenmundloch' ist der Eingang eines unterirdischen Gangs, der annähernd horizontal von der Erdoberfläche in das Gebirge führt.");
			Liste.Add("1320" , "Schachtöffnung", "'Schachtöffnung' ist der Eingang auf der Erdoberfläche zu einem Schacht.");
			Liste.Add("1330" , "Kran", "'Kran' ist eine Vorrichtung, die aus einer fahrbaren oder ortsfesten Konstruktion besteht und die zum Heben von Lasten benutzt wird.");
			Liste.Add("1331" , "Drehkran", "");
			Liste.Add("1332" , "Portalkran", "");
			Liste.Add("1333" , "Laufkran, Brückenlaufkran", "");
			Liste.Add("1340" , "Trockendock", "'Trockendock' ist eine Anlage in Werften und Häfen, in der das Schiff zum Ausbessern aus dem Wasser genommen wird.");
			Liste.Add("1350" , "Hochofen", "'Hochofen' ist ein hoher Schachtofen zum Schmelzen von Eisenerz.");
			Liste.Add("1360" , "Merkzeichen, Merkstein", "");
			// From here on, entries pass only a key and a short text; for keys 1215 and 1331–1360
			// above, the definition is an empty string instead.
			Liste.Add("1370" , "Hydrant");
			Liste.Add("1371" , "Oberflurhydrant");
			Liste.Add("1372" , "Unterflurhydrant");
			Liste.Add("1380" , "Schieberkappe");
			Liste.Add("1390" , "Einsteigeschacht");
			Liste.Add("1400" , "Umformer");
			Liste.Add("9999" , "Sonstiges", "'Sonstiges' bedeutet, dass die Bauwerkfunktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
			}

		/// <summary>
		/// Starts with a four-space key; AnalyseXML replaces it through Schlüssel when a
		/// bauwerksfunktion element is read.
		/// </summary>
		public AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe()
			: this("    ")
			{
			}

		/// <summary>
		/// The base constructor runs before InterneListe is assigned, so the list is attached only
		/// after base construction has finished.
		/// </summary>
		private AX_Bauwerksfunktion_BauwerkOderAnlageFuerIndustrieUndGewerbe(string schlüssel)
			: base(schlüssel, "bauwerksfunktion", "BWF")
			{
			InterneListe=Liste;
			}
		}
	}
