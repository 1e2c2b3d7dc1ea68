using System.Collections.Generic;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Nach der GeoInfoDok-Spezifikation wird die Dienststelle nicht eigenständig dargestellt, trotzdem gibt es 
    /// einzelne Muster-NAS-Dateien wo das benötigt wird, z.B. EI und EZ-Objekte.
    /// Die Implementierung sollte vom Classenname her so heißen, wie die entsprechenden Featuremembers.
    /// </summary>
    public interface IAX_Dienststelle_Schluessel
    {
        /// <summary>
        /// Office key parts; GesamtSchlüssel is read-only and derived from land and stelle.
        /// </summary>
        string land { get; set; }

        string stelle { get; set; }

        string GesamtSchlüssel { get; }

        //Functions
        void Write_XML(StringBuilder xml_out, string tabs);
    }

    /// <summary>
    /// Keyed collection of office keys; check ContainsKey before Add when a key may already exist.
    /// </summary>
    public interface IAX_Dienststellen_Schluessel
    {
        void Add(string Key, IAX_Dienststelle_Schluessel Item);

        bool ContainsKey(string Key);

        /// <summary>
        /// Indexer with a setter, so an existing key can be replaced without calling Add.
        /// </summary>
        IAX_Dienststelle_Schluessel this[string Key]
        {
            get;
            set;
        }

        /// <summary>
        /// Values as a list in an order set by the implementation.
        /// </summary>
        IList<IAX_Dienststelle_Schluessel> Values { get; }
    }

}
