/*
 * Defines a key type whose permitted values are the four-character codes listed below, each paired
 * with a German label for the order of a height fixed point; the static constructor fills one
 * shared list once, and every instance, created through the private constructor, points its
 * inherited InterneListe at that list.
 */
namespace PelroTro.FenteNor
{
    public sealed class AX_Ordnung_Hoehenfestpunkt : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by every instance and assigned only in the static constructor.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Ordnung_Hoehenfestpunkt()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "NivP(1) - Haupthöhenpunkt, Zwischenlinienpunkt 1.Ordnung");
            Liste.Add("1001", "NivP(1) - Netzverdichtung GPS (Niedersachsen)");
            Liste.Add("2000", "NivP(2) - Nivellementpunkt 2. Ordnung");
            Liste.Add("3000", "NivP(3) - Nivellementpunkt 3. Ordnung");

            Liste.Add("3001", "NivP(3) - nivellitisch bestimmter Bodenpunkt für Referenzstation");

            Liste.Add("4000", "NivP(4) - Nivellementpunkt 4. Ordnung");
            Liste.Add("6000", "ÜH - Übergeordneter Höhenfestpunkt (Berlin)");
            Liste.Add("9000", "Höhenfestpunkt, der nur eine interne Bedeutung hat");
            Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
        }
        /// <summary>
        /// The default key is four spaces, the same width as the listed codes but not one of them.
        /// </summary>
        public AX_Ordnung_Hoehenfestpunkt() : this("    ") { }
        private AX_Ordnung_Hoehenfestpunkt(string schlüssel)
            : base(schlüssel, "ordnung", "ORD")
        {
            // All instances reference this same static list, so an entry added to it is seen by
            // every instance.
            InterneListe = Liste;
        }
    }
}
