/*
 * Stores approximate coordinates in a sorted list keyed by each item's PKZ, so duplicates throw.
 */
using System.Collections.Generic;

namespace PelroTro.SYBEVANFileFormats
{
    public class CaplanNNäherungskoordinaten : SortedList<string, CaplanNNäherungskoordinate>
    {
        public void Add(CaplanNNäherungskoordinate item)
        {
            Add(item.PKZ, item);
        }
    }
}
