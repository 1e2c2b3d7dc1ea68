/*
 * Defines the code list for the 'art' attribute of ship-traffic installations. A static
 * constructor fills one shared list of key, name and description entries. Each instance points its
 * base key-value object at that list under the element name 'art' and the short code 'ART'.
 * AX_EinrichtungenFuerDenSchiffsverkehr reads its key from XML and switches on these same keys to
 * choose its signatures.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{

    /// <summary>
    /// \~german
    /// <para>Diese Klasse repräsentiert den Wert für 'art'.</para>
    /// <para>Art der Einrichtungen für den Schiffsverkehr</para>
    /// </summary>
    public sealed class AX_Art_EinrichtungenFuerDenSchiffsverkehr : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;        

        /// <summary>
        /// Runs once per type before first use, so all instances share the seven entries. Entries
        /// with an empty description still register their key and name.
        /// </summary>
        static AX_Art_EinrichtungenFuerDenSchiffsverkehr()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);

            Liste.Add("1410", "Bake", "'Bake' ist ein festgegründetes pfahl- oder gittermastartiges Schifffahrtszeichen mit Kennung durch Form oder Form und Farbe.");
            Liste.Add("1420", "Leuchtfeuer", "'Leuchtfeuer' sind Anlagen, die ein Feuer tragen, das über den ganzen Horizont oder in festgelegten Sektoren oder Richtungen gezeigt wird und die bei Tage als Körperzeichen dienen.");
            Liste.Add("1430", "Kilometerstein", "'Kilometerstein' ist ein Punkt mit einem festen Wert im Netz der Gewässer, der in der Örtlichkeit durch eine Markierung (z.B. Kilometerstein) repräsentiert wird.");
            Liste.Add("1440", "Tafel an Gewässern", "");
            Liste.Add("1450", "Pricke", "");
            Liste.Add("1460", "Anleger", "'Anleger' ist eine feste oder schwimmende Einrichtung zum Anlegen von Schiffen.");
            Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Art bekannt, aber nicht in der Attributwertliste aufgeführt ist.");        
        }

        /// <summary>
        /// A new instance starts with a four-space key until a real key is assigned, as AnalyseXML
        /// in the feature class does while reading.
        /// </summary>
        public AX_Art_EinrichtungenFuerDenSchiffsverkehr() : this("    ") { }
        private AX_Art_EinrichtungenFuerDenSchiffsverkehr(string schlüssel) : base(schlüssel, "art", "ART") { this.InterneListe = Liste; }
    }
}
