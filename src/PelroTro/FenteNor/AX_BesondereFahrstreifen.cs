/*
 * Defines a key-value attribute whose three allowed keys (1000, 2000, 3000) each carry a short
 * text and a long description. The list is built once in the static constructor and shared by
 * every instance.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Konkrete_AAA_Attributarten
    /// </summary>
    public sealed class AX_BesondereFahrstreifen : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_BesondereFahrstreifen()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(3);
            Liste.Add("1000", @"Mit Radweg", "'Mit Radweg' bedeutet, dass parallel zur <'Objektart>' ein Radweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
            Liste.Add("2000", @"Mit Fußweg", "'Mit Fußweg' bedeutet, dass parallel zur <'Objektart>' ein Fußweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
            Liste.Add("3000", @"Mit Rad- und Fußweg", "	'Mit Rad- und Fußweg' bedeutet, dass parallel zur <'Objektart>' Objektart ein Rad- und Fußweg verläuft, der aber nicht als eigenständiges Objekt erfasst wird.");
        }
        /// <summary>
        /// A new instance starts with a key of four spaces rather than one of the listed keys.
        /// </summary>
        public AX_BesondereFahrstreifen() : this("    ") { }
        /// <summary>
        /// Assigning the static list here ties every instance to the same three entries instead of
        /// a private copy.
        /// </summary>
        private AX_BesondereFahrstreifen(string schlüssel) : base(schlüssel, "besondereFahrstreifen", "BFS") { InterneListe = Liste; }
    }
}
