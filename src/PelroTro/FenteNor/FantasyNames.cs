/*
 * Holds one made-up person with an address in static properties. The static constructor fills them
 * before first use. SetzeNeuenNamen replaces all seven together with random picks from fixed
 * arrays.
 */
using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Erfundene Namen und Anschriften für die DEMO-Ausgabe (solange NortaZa.XanaDu gilt): an
    /// Stelle der Eigentümerdaten erscheinen diese Werte. Keine echten Daten.
    /// </summary>
    public static class FantasyNames
    {
        /// <summary>
        /// A single shared generator also serves as the lock object, since Random must not be
        /// called from several threads at once.
        /// </summary>
        private static readonly Random Zufall = new Random();

        private static readonly string[] Vornamen = { "Alma", "Bruno", "Carla", "Detlef", "Erna", "Fritz", "Greta", "Hugo" };
        private static readonly string[] Nachnamen = { "Beispielmann", "Musterfrau", "Probehuber", "Platzhalter", "Testkamp", "Demoberg" };
        private static readonly string[] Anreden = { "Frau", "Herr" };
        /// <summary>
        /// The empty entry means no title, so about half of the names get "Dr.".
        /// </summary>
        private static readonly string[] Grade = { "", "Dr." };
        private static readonly string[] Straßen = { "Musterweg", "Beispielstraße", "Am Probeacker", "Demogasse" };
        private static readonly string[] Orte = { "Musterstadt", "Beispielhausen", "Probedorf" };

        public static string Vorname { get; private set; }
        public static string Nachname { get; private set; }
        public static string Anrede { get; private set; }
        public static string AkademischerGrad { get; private set; }
        public static string Straße { get; private set; }
        public static string PLZ { get; private set; }
        public static string Ort { get; private set; }

        static FantasyNames()
        {
            SetzeNeuenNamen();
        }

        /// <summary> Wählt einen neuen erfundenen Namen mit Anschrift. </summary>
        public static void SetzeNeuenNamen()
        {
            lock (Zufall)
            {
                Vorname = Vornamen[Zufall.Next(Vornamen.Length)];
                Nachname = Nachnamen[Zufall.Next(Nachnamen.Length)];
                Anrede = Anreden[Zufall.Next(Anreden.Length)];
                AkademischerGrad = Grade[Zufall.Next(Grade.Length)];
                Straße = Straßen[Zufall.Next(Straßen.Length)];
                // The upper bound of Next is exclusive, so the digits run from 1000 to 9998, and
                // the leading "0" yields five characters from "01000" to "09998".
                PLZ = "0" + Zufall.Next(1000, 9999).ToString();
                Ort = Orte[Zufall.Next(Orte.Length)];
            }
        }
    }
}
