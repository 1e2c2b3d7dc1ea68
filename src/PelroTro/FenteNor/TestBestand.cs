using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Test support for the fixtures beside the registry: reads NAS text into a registry the way
    /// the program reads a file (reader on the root element, LeseBestand, AbschlussAktion).
    /// </summary>
    public static partial class TestBestand
    {
        /// <summary>
        /// A new registry holding the objects of the NAS text.
        /// </summary>
        public static IAX_Bestandsdatenauszug ErzeugeBestandsdatenauszug(string nas)
        {
            IAX_Bestandsdatenauszug bestand = new AX_Bestandsdatenauszug();
            LeseNAShinzu(bestand, nas);
            return bestand;
        }

        /// <summary>
        /// Reads further NAS text (e.g. an update) into an existing registry.
        /// </summary>
        public static void LeseNAShinzu(IAX_Bestandsdatenauszug bestand, string nas)
        {
            XmlReader xmlR = PelnoLix.CreateReader(nas);
            xmlR.MoveToContent();
            bestand.LeseBestand(xmlR, "TestBestand");
            bestand.AbschlussAktion();
        }
    }
}
