/*
 * Holds the code list for the 'funktion' attribute of sport, leisure and recreation areas. The
 * static constructor fills one key/description list a single time. Every instance then points its
 * InterneListe at that shared list. The public constructor starts each instance with a four-space
 * key, the element name "funktion" and the short code "FKT". Readers such as AX_Strassenverkehr
 * assign the real key later through the Schlüssel setter on their own code-list classes.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Klasse für den Wert bei 'funktion': 'SportFreizeitUndErholungsflaeche'
    /// </summary>
    public sealed class AX_Funktion_SportFreizeitUndErholungsflaeche: FM_NAS_SchlüsselWerte
    {
        /// <summary>private Liste</summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>static Konstruktor </summary>
        static AX_Funktion_SportFreizeitUndErholungsflaeche()
        {
            // The list comes from the base class factory, not from the sized constructor used by
            // the other code-list classes. C# runs a static constructor once, before the type is
            // first used, so every instance shares this one list.
            Liste = FM_NAS_SchlüsselWerte.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Each entry is a four-digit key, a short text and, for some keys, a longer
            // definition. The keys are grouped: 41xx sport, 42xx leisure, 43xx recreation, 44xx
            // green spaces.
            Liste.Add("4100", "Sportanlage", "'Sportanlage' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Ausübung von (Wettkampf-)sport und für Zuschauer bestimmt ist.");
            // Entries are added in this order, not sorted by key. So 4100 comes before 4001 and
            // 4101.
            Liste.Add("4001", "Gebäude- und Freifläche Sport, Freizeit und Erholung");
            // Keys ending in 1 (4001, 4101, 4211, 4301, 4321, 4331, 4431) name the "Gebäude- und
            // Freifläche" variants that sit next to their parent key.
            Liste.Add("4101", "Gebäude- und Freifläche Erholung, Sport");
            Liste.Add("4110", "Golfplatz", "'Golfplatz' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Ausübung des Golfsports genutzt wird.");
            Liste.Add("4120", "Sportplatz");
            Liste.Add("4130", "Rennbahn");
            Liste.Add("4140", "Reitplatz");
            Liste.Add("4150", "Schießanlage");
            Liste.Add("4160", "Eis-, Rollschuhbahn");
            Liste.Add("4170", "Tennisplatz");
            Liste.Add("4200", "Freizeitanlage", "'Freizeitanlage' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Freizeitgestaltung bestimmt ist.");
            Liste.Add("4210", "Zoo", "'Zoo' ist ein Gelände mit Tierschauhäusern und umzäunten Gehegen, auf dem Tiere gehalten und gezeigt werden.");
            Liste.Add("4211", "Gebäude- und Freifläche Erholung, Zoologie");
            Liste.Add("4220", "Safaripark, Wildpark", "'Safaripark, Wildpark', ist ein Gelände mit umzäunten Gehegen, in denen Tiere im Freien gehalten und gezeigt werden.");
            Liste.Add("4230", "Freizeitpark", "'Freizeitpark' ist ein Gelände mit Karussells, Verkaufs- und Schaubuden und/oder Wildgattern, das der Freizeitgestaltung dient.");
            Liste.Add("4235", "Kletteranlage", "'Kletteranlage' ist eine Fläche mit Bauwerken und Einrichtungen, die zur Ausübung des Klettersports genutzt wird.");
            Liste.Add("4240", "Freilichttheater", "'Freilichttheater' ist eine Anlage mit Bühne und Zuschauerbänken für Theateraufführungen im Freien.");
            Liste.Add("4250", "Freilichtmuseum", "'Freilichtmuseum' ist eine volkskundliche Museumsanlage, in der Wohnformen oder historische Betriebsformen in ihrer natürlichen Umgebung im Freien dargestellt sind.");
            Liste.Add("4260", "Autokino, Freilichtkino", "'Autokino, Freilichtkino' ist ein Lichtspieltheater im Freien, in dem der Film im Allgemeinen vom Auto aus angesehen wird.");
            Liste.Add("4270", "Verkehrsübungsplatz");
            Liste.Add("4275", "Go-Kart-Bahn", "'Go-Kart-Bahn' umfasst eine abgegrenzte Strecke mit Anlagen und Gebäuden, die zur Ausübung des Kartrennsports genutzt wird. Hierzu gehören Indoor- und Outdoor-Kartbahnen.");
            Liste.Add("4280", "Hundeübungsplatz");
            Liste.Add("4290", "Modellflugplatz", "'Modellflugplatz' ist eine Fläche, die zur Ausübung des Modellflugsports dient.");
            // The definition text carries the full list of air sports this key covers; the short
            // text alone does not.
            Liste.Add("4295", "Gelände für Luftsportgeräte", "'Gelände für Luftsportgeräte' ist eine Fläche auf der Ultraleichtflug-, Hängegleiter-, Gleitsegel-, Sprungfallschirm-, Gleitflug- und Freiballonaktivitäten ausgeübt werden.");
            Liste.Add("4300", "Erholungsfläche");
            Liste.Add("4301", "Gebäude- und Freifläche Erholung");
            Liste.Add("4310", "Wochenend- und Ferienhausfläche", "'Wochenend- und Ferienhausfläche' bezeichnet eine extra dafür ausgewiesene Fläche auf der vorwiegend Wochenend- und Ferienhäuser stehen dürfen.");
            Liste.Add("4320", "Schwimmbad, Freibad", "'Schwimmbad, Freibad' ist eine Anlage mit Schwimmbecken oder Anlage an Ufern von Gewässern für den Badebetrieb und Schwimmsport.");
            Liste.Add("4321", "Gebäude- und Freifläche Erholung, Bad");
            Liste.Add("4330", "Campingplatz", "'Campingplatz' ist eine Fläche für den Aufbau einer größeren Zahl von Zelten oder zum Abstellen und Benutzen von Wohnwagen mit ortsfesten Anlagen und Einrichtungen.");
            Liste.Add("4331", "Gebäude- und Freifläche Erholung, Camping");
            Liste.Add("4400", "Grünanlage", "'Grünanlage' ist eine Anlage mit Bäumen, Sträuchern, Rasenflächen, Blumenrabatten und Wegen, die vor allem der Erholung und Verschönerung des Stadtbildes dient.");
            Liste.Add("4410", "Grünfläche");
            Liste.Add("4420", "Park", "'Park' ist eine landschaftsgärtnerisch gestaltete Grünanlage, die der Repräsentation und der Erholung dient.");
            Liste.Add("4430", "Botanischer Garten");
            Liste.Add("4431", "Gebäude- und Freifläche Erholung, Botanik");
            Liste.Add("4440", "Kleingarten", "'Kleingarten' (Schrebergarten) ist eine Anlage von Gartengrundstücken, die von Vereinen verwaltet und verpachtet werden.");
            Liste.Add("4450", "Wochenendplatz");
            Liste.Add("4460", "Garten");
            Liste.Add("4470", "Spielplatz, Bolzplatz");
            // 9999 is the catch-all key "Sonstiges". It has no definition text.
            Liste.Add("9999", "Sonstiges");
        }

        /// <summary>
        /// Konstruktor immer!
        /// </summary>
        public AX_Funktion_SportFreizeitUndErholungsflaeche()
            : this("    ")
        {
        }

        /// <summary>
        /// Konstruktor für NutzungsartNRW
        /// </summary>
        /// <param name="schlüssel">4-string</param>
        private AX_Funktion_SportFreizeitUndErholungsflaeche(string schlüssel)
            : base(schlüssel, "funktion", "FKT")
        {
            // Every instance stores a reference to the same static list, so creating many
            // attributes never rebuilds it.
            InterneListe = Liste;
        }
    } //class AX_Funktion_SportFreizeitUndErholungsflaeche
} //namespace
