/*
 * Sorted catalogue of entries by string key, exposing its values in key order through
 * IKatalogEinträge.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public class KatalogEinträge : SortedList<string, IAX_Katalogeintrag>, IKatalogEinträge
    {

        public KatalogEinträge() { }
        IList<IAX_Katalogeintrag> IKatalogEinträge.Values => Values;
    }

    
}
