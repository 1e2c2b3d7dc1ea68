/*
 * Defines the code list for the kind of material extracted at an open-pit mine, pit or quarry. A
 * static constructor fills one shared list in which every entry holds a key, a short description
 * and a definition text. Each instance links its InterneListe to that list, while the base class
 * receives the XML element name "abbaugut" and the code "AGT". AX_TagebauGrubeSteinbruch creates
 * one instance and sets its Schlüssel from the "abbaugut" element. It then reads the descriptions
 * for names, layer names and labels, and maps the keys to NRW numbers.
 */
using PelroTro.FM_XmlBasis;
namespace PelroTro.FenteNor 
{
	/// <summary>
	/// Art des abgebauten bzw. geförderten Bodenbestandteils
	/// </summary>
	public sealed class AX_Abbaugut_TagebauGrubeSteinbruch : FM_NAS_SchlüsselWerte 
	{
		/// <summary>
		/// Shared by all instances of this class. It is assigned only in the static constructor and
		/// is not reassigned afterwards, so every instance sees the same entries.
		/// </summary>
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;
		/// <summary>
		/// The runtime runs this static constructor once, before the first instance is created. The
		/// list is therefore complete before any instance constructor assigns it to InterneListe.
		/// </summary>
		static AX_Abbaugut_TagebauGrubeSteinbruch() {
			// The list object comes from a factory in the base library, so its type and lookup
			// behaviour are defined there, not here.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
	 		// Each entry is key, short description and definition. The 1000 range holds loose
	 		// rock, the 2000 range solid rock, the 4000 range fuels and the 5000 range industrial
	 		// minerals and salts. The round key of each range stands for the whole group, as its
	 		// definition says ("bedeutet, dass ...").
	 		Liste.Add("1000","Erden, Lockergestein","'Erden, Lockergestein' bedeutet, dass feinkörnige Gesteine abgebaut werden.");
	 		Liste.Add("1001","Ton","	'Ton' ist ein Abbaugut, das aus gelblichem bis grauem Lockergestein besteht und durch Verwitterung älterer Gesteine entsteht.");
	 		Liste.Add("1002","Bentonit","'Bentonit' ist ein tonartiges Abbaugut, das durch Verwitterung vulkanischer Asche (Tuffe) entstanden ist.");
	 		Liste.Add("1003","Kaolin","'Kaolin' ist ein Abbaugut, das aus weißem, erdigem Gestein, fast reinem Aluminiumsilikat (kieselsaure Tonerde) besteht.");
	 		Liste.Add("1004","Lehm","'Lehm' ist ein Abbaugut, das durch Verwitterung entstanden ist und aus gelb bis braun gefärbtem sandhaltigem Ton besteht.");
	 		Liste.Add("1005","Löß, Lößlehm","'Löß, Lößlehm' ist ein Abbaugut das aus feinsten gelblichen Sedimenten besteht und eine hohe Wasserspeicherfähigkeit aufweist.");
	 		Liste.Add("1006","Mergel","'Mergel' ist ein Abbaugut das aus kalk- und tonartigem Sedimentgestein besteht.");
	 		Liste.Add("1007","Kalk, Kalktuff, Kreide","'Kalk, Kalktuff, Kreide' ist ein Abbaugut, das aus erdigem weißen Kalkstein besteht.");
	 		Liste.Add("1008","Sand","'Sand' ist ein Abbaugut, das aus kleinen, losen Mineralkörnern (häufig Quarz) besteht.");
	 		Liste.Add("1009","Kies, Kiessand","'Kies, Kiessand' ist ein Abbaugut, das aus vom Wasser rund geschliffenen Gesteinsbrocken besteht.");
	 		// Keys are not contiguous: 1010 is not added. A value of 1010 read from XML has no
	 		// entry here and is matched by no case in the NRW key mappings of
	 		// AX_TagebauGrubeSteinbruch.
	 		Liste.Add("1011","Farberden","'Farberden' ist ein Abbaugut, das durch Verwitterung entstanden ist und vorrangig aus eisenhaltigem Gestein besteht.");
	 		Liste.Add("1012","Quarzsand","'Quarzsand' ist ein Abbaugut, das vorwiegend aus kleinen, losen Quarzkörnern besteht.");
	 		Liste.Add("1013","Kieselerde","'Kieselerde' ist ein Abbaugut, das durch tertiäre Binnenseeablagerungen aus Kieselschalen toter Kieselalgen entstanden ist.");
	 		// These keys are not NRW numbers themselves. For example, 2000 becomes 15030 in the
	 		// six-digit NRW mapping and 15020000 in the eight-digit one, while 2001 becomes 15031.
	 		Liste.Add("2000","Steine, Gestein, Festgestein","'Steine, Gestein, Festgestein' bedeutet, dass grobkörnige oder feste Gesteine abgebaut werden.");
	 		Liste.Add("2001","Tonstein","'Tonstein' ist ein gelblich bis graues Abbaugut, das überwiegend aus Tonmineralien besteht.");
	 		Liste.Add("2002","Schiefer, Dachschiefer","'Schiefer, Dachschiefer' ist ein toniges Abbaugut, das in dünne ebene Platten spaltbar ist.");
	 		Liste.Add("2003","Metamorpher Schiefer","'Metamorpher Schiefer' ist ein Abbaugut, dessen ursprüngliche Zusammensetzung und Struktur durch Wärme und Druck innerhalb der Erdkruste verändert worden ist.");
	 		Liste.Add("2004","Mergelstein","'Mergelstein' ist ein Abbaugut, das sich größtenteils aus Ton und Kalk zusammensetzt.");
	 		Liste.Add("2005","Kalkstein","'Kalkstein' ist ein Abbaugut, das als weit verbreitetes Sedimentgestein überwiegend aus Calciumcarbonat besteht.");
	 		Liste.Add("2006","Dolomitstein","'Dolomitstein' ist ein Abbaugut, das überwiegend aus calcium- und magnesiumhaltigen Mineralien besteht.");
	 		Liste.Add("2007","Travertin","	'Travertin' ist ein Abbaugut, das aus gelblichen Kiesel- oder Kalktuffen besteht.");
	 		Liste.Add("2008","Marmor","'Marmor' ist ein Abbaugut, das als rein weißer kristalliner, körniger Kalkstein (Calciumcarbonat) vorkommt.");
	 		Liste.Add("2009","Sandstein","'Sandstein' ist ein Abbaugut, das aus verfestigtem Sedimentgestein besteht.");
	 		Liste.Add("2010","Grauwacke","'Grauwacke' ist ein Abbaugut, das aus tonhaltigem Sandstein besteht und mit Gesteinsbruchstücken angereichert sein kann.");
	 		Liste.Add("2011","Quarzit","'Quarzit' ist ein sehr hartes metamorphes Abbaugut, das vorwiegend aus feinkörnigen Quarzmineralien besteht.");
	 		Liste.Add("2012","Gneis","'Gneis' ist ein metamorphes Abbaugut mit Schieferung, das aus Feldspat, Quarz und Glimmer besteht.");
	 		Liste.Add("2013","Basalt, Diabas","'Basalt, Diabas' ist ein Abbaugut, das aus basischem Ergussgestein besteht.");
	 		Liste.Add("2014","Andesit","'Andesit' ist ein Abbaugut, das aus Ergussgestein besteht.");
	 		Liste.Add("2015","Porphyr, Quarzporphyr","'Porphyr, Quarzporphyr' ist ein eruptiv entstandenes Abbaugut, das aus einer dichten Grundmasse und groben Einsprenglingen besteht.");
	 		Liste.Add("2016","Granit","'Granit' ist ein eruptiv entstandenes Abbaugut, das aus körnigem Feldspat, Quarz, Glimmer besteht.");
	 		Liste.Add("2017","Granodiorit","'Granodiorit' ist ein hell- bis dunkelgraues Abbaugut. Es ist ein mittelkörniges Tiefengestein mit den Hauptbestandteilen Feldspat, Quarz, Hornblende und Biotit.");
	 		Liste.Add("2018","Tuff-, Bimsstein","'Tuff-, Bimsstein' ist ein helles, sehr poröses Abbaugut, das durch rasches Erstarren der Lava entstanden ist.");
	 		Liste.Add("2019","Trass","'Trass' ist ein Abbaugut, das aus vulkanischem Aschentuff (Bimsstein) besteht.");
	 		Liste.Add("2020","Lavaschlacke","'Lavaschlacke' ist ein Abbaugut, das aus ausgestoßenem, geschmolzenen Vulkangestein besteht.");
	 		Liste.Add("2021","Talkschiefer, Speckstein","'Talkschiefer, Speckstein' ist ein farbloses bis graugrünes, sich fettig anfühlendes Abbaugut, das aus dem weichen Mineral Talk besteht.");
	 		// Fuel keys step by tens (4010, 4020, 4030), and 4021 and 4022 are subdivisions of
	 		// coal, 4020.
	 		Liste.Add("4000","Treib- und Brennstoffe","'Treib- und Brennstoffe' bedeutet, dass die in der Natur vorkommenden brennbaren organischen und anorganischen Substanzen abgebaut oder gewonnen werden.");
	 		Liste.Add("4010","Torf","'Torf' ist ein Abbaugut, das aus der unvollkommenen Zersetzung abgestorbener pflanzlicher Substanz unter Luftabschluss in Mooren entstanden ist.");
	 		Liste.Add("4020","Kohle","'Kohle' ist ein Abbaugut, das durch Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
	 		Liste.Add("4021","Braunkohle","'Braunkohle' ist ein Abbaugut, das durch einen bestimmten Grad von Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
	 		Liste.Add("4022","Steinkohle","'Steinkohle' ist ein Abbaugut, das durch vollständige Inkohlung (Umwandlungsprozess pflanzlicher Substanzen) entstanden ist.");
	 		Liste.Add("4030","Ölschiefer","'Ölschiefer' ist ein Abbaugut, das aus dunklem, bitumenhaltigen, tonigen Gestein besteht.");
	 		// Keys 5003, 5004 and 5006 are not added, so the mineral group has gaps as well.
	 		Liste.Add("5000","Industrieminerale, Salze","'Industrieminerale, Salze' bedeutet, dass die in der Natur vorkommenden Mineralien abgebaut werden.");
	 		Liste.Add("5001","Gipsstein","'Gipsstein' ist ein natürliches Abbaugut.");
	 		Liste.Add("5002","Anhydritstein","'Anhydritstein' ist ein Abbaugut, das aus wasserfreiem Gips besteht.");
	 		Liste.Add("5005","Kalkspat","'Kalkspat' ist ein weißes oder hell gefärbtes Abbaugut (Calciumcarbonat).");
	 		Liste.Add("5007","Schwerspat","'Schwerspat' ist ein formenreiches, rhombisches weißes bis farbiges Abbaugut.");
	 		Liste.Add("5008","Quarz","'Quarz' ist ein Abbaugut, das aus verschiedenen Gesteinsarten (Granit, Gneis, Sandstein) gewonnen wird.");
	 		Liste.Add("5009","Feldspat","'Feldspat' ist ein weiß bis grauweißes gesteinsbildendes Mineral von blättrigem Bruch, das abgebaut wird.");
	 		Liste.Add("5010","Pegmatitsand","'Pegmatitsand' ist ein Abbaugut, das durch Verwitterung von Granit und Gneis entstanden ist.");
	 		// 9999 marks a known material that is not listed here. No case of either NRW mapping
	 		// matches it, so those mappings report it through their default branch.
	 		Liste.Add("9999","Sonstiges","'Sonstiges' bedeutet, dass das Abbaugut bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}
		/// <summary>
		/// Standard-Konstruktor
		/// </summary>
		public AX_Abbaugut_TagebauGrubeSteinbruch() : this("    ") {}
		/// <summary>
		/// The public constructor passes a string of four spaces as the initial key. The base
		/// receives the element name used when reading and writing XML and the code "AGT", which is
		/// the same code the owning class registers for its material label.
		/// </summary>
		private AX_Abbaugut_TagebauGrubeSteinbruch(string schlüssel)
			: base(schlüssel, "abbaugut", "AGT") {
			// Runs after the base constructor and points this instance at the shared static list,
			// so key lookups use the entries added above.
			InterneListe = Liste; 
		}
	}
}
