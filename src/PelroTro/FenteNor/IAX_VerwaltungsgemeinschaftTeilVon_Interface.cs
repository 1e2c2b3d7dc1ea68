/*
 * Declares a read-only key record made of Land, Regierungsbezirk, Kreis and
 * Verwaltungsgemeinschaft, with a GesamtSchlüssel and a Name, plus a string-keyed collection that
 * holds such records.
 */
using System.Collections.Generic;
using System.Text;

namespace PelroTro.FenteNor
{
    public interface IAX_TeilVonVerwaltungsgemeinschaft
    {
        string Land { get; }
        string Regierungsbezirk { get; }
        string Kreis { get; }
        string Verwaltungsgemeinschaft { get; }
        string GesamtSchlüssel { get; }
        string Name { get; }

        //Methoden
        void Write_XML(StringBuilder xml_out, string tabs);
    }

    /// <summary>
    /// Has the same shape as IAX_Dienststellen_Schluessel (Add, ContainsKey, indexer and Values as
    /// an IList) but also exposes Count.
    /// </summary>
    public interface IAX_TeilVonVerwaltungsgemeinschaften
    {
        void Add(string Key, IAX_TeilVonVerwaltungsgemeinschaft Item);

        bool ContainsKey(string Key);

        int Count { get; }

        IAX_TeilVonVerwaltungsgemeinschaft this[string Key]
        {
            get;
            set;
        }

        IList<IAX_TeilVonVerwaltungsgemeinschaft> Values { get; }
    }
}
