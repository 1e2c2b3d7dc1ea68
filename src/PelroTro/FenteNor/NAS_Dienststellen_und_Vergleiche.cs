/*
 * Keyed collections of service-office keys, coded street names and parts of administrative
 * associations, each kept in order of its string key by SortedList.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public class AX_Dienststellen_Schluessel : SortedList<string, IAX_Dienststelle_Schluessel>, IAX_Dienststellen_Schluessel
    {
        public AX_Dienststellen_Schluessel(){}
        /// <summary>
        /// Exposes SortedList.Values, a list view in key order, as the interface's Values; the view
        /// follows later additions.
        /// </summary>
        IList<IAX_Dienststelle_Schluessel> IAX_Dienststellen_Schluessel.Values => Values;
    }

    /// <summary>
    /// The coded street names of a registry (no members of its own).
    /// </summary>
    public interface IAX_VerschluesselteLagebezeichnungen
    {
    }

    /// <summary>
    /// Implements an interface with no members, so a caller that holds only that interface cannot
    /// reach the entries.
    /// </summary>
    public class AX_VerschluesselteLagebezeichnungen : SortedList<string, IAX_VerschluesselteLagebezeichnung>, IAX_VerschluesselteLagebezeichnungen
    {
        public AX_VerschluesselteLagebezeichnungen() { }
    }

    public class AX_TeilVonVerwaltungsgemeinschaften : SortedList<string, IAX_TeilVonVerwaltungsgemeinschaft>, IAX_TeilVonVerwaltungsgemeinschaften
    {
        public AX_TeilVonVerwaltungsgemeinschaften() { }
        IList<IAX_TeilVonVerwaltungsgemeinschaft> IAX_TeilVonVerwaltungsgemeinschaften.Values => Values;
    }
}
