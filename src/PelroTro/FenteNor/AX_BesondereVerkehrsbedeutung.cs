/*
 * Holds the five allowed keys for a road's special traffic meaning (1000, 1003, 2000, 2001, 2002),
 * each with a short and a long German description, in one static list that every instance shares.
 * An instance starts from a blank key and is bound to that list in its constructor. It is read and
 * written under the element name besondereVerkehrsbedeutung with code BVB.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_BesondereVerkehrsbedeutung : FM_NAS_SchlüsselWerte
    {
        #region Statische Eigenschaften
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// The static constructor runs once, before the first instance or static access, so the
        /// list is filled before any constructor binds an instance to it.
        /// </summary>
        static AX_BesondereVerkehrsbedeutung()
        {
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);

            Liste.Add("1000", "Durchgangsverkehr, überörtlicher Verkehr", @"'Durchgangsverkehr, überörtlicher Verkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Durchgangsstraße), unabhängig von gesetzlichen Festlegungen (z. B. Landesstraßengesetz). Als Durchgangsstraße wird die Straße bezeichnet, auf der aufgrund des Ausbauzustandes und der örtlichen Verkehrsregelung der überörtliche Verkehr durch ein bebautes Gebiet geleitet wird. Der Durchgangsverkehr kann sowohl auf Gemeindestraßen als auch auf höherwertig klassifizierten Straßen liegen.");
            Liste.Add("1003", "Nahverkehr, zwischenörtlicher Verkehr", @"'Nahverkehr, zwischenörtlicher Verkehr' findet hauptsächlich auf Kreis- und Gemeindestraßen statt.");
            Liste.Add("2000", "Ortsverkehr", @"'Ortsverkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Ortsstraße), unabhängig von örtlichen Festlegungen (z. B. Ortssatzungen). Ortsstraße ist in der Regel eine als Gemeindestraße gewidmete Straße, auf der kein Durchgangsverkehr verläuft.");
            Liste.Add("2001", "Sammelverkehr", @"'Sammelverkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Sammelstraße), unabhängig von örtlichen Festlegungen (z. B. Ortssatzungen). Die Sammelstraße leitet hauptsächlich den innerörtlichen Verkehr von den Anliegerstrassen zur Durchgangsstraße.");
            Liste.Add("2002", "Anliegerverkehr", @"'Anliegerverkehr' beschreibt den tatsächlich stattfindenden Verkehr auf einer Straße (Anliegerstraße), unabhängig von örtlichen Festlegungen (z. B. Ortssatzungen). Die Anliegerstraße ist eine Straße auf die jeder Straßenanlieger von seinem Anwesen aus freie Zufahrt hat und die nicht die Funktion einer Sammelstraße übernimmt.");
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Starts with a key of four spaces, which matches none of the listed codes until a real
        /// key is assigned.
        /// </summary>
        public AX_BesondereVerkehrsbedeutung() : this("    ")
        {
        }

        AX_BesondereVerkehrsbedeutung(string schlüssel) : base(schlüssel, "besondereVerkehrsbedeutung", "BVB")
        {
            // Binds this instance to the shared list of allowed keys.
            InterneListe = Liste;
        }
        #endregion
    }
}
