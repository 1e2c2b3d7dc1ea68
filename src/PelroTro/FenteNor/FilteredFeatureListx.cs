/*
 * Sorted list of objects keyed by string, walked like a cursor: reading Firstfeature stores the
 * item count and resets the position, and each later Nextfeature read moves one step on. Both
 * properties cast the stored values to AA_Objekt.
 */
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
  public sealed class FilteredFeatureListx: SortedList<string,IAA_Objekt>
  {
    int i;
    int j;  // Anzahl der Features in der Liste
    int k;  // Position innerhalb der Liste


    public IAA_Objekt Firstfeature
    {
      get
      {
        j = Count;
        AA_Objekt fObjekt = null;
        if (j > 0)
        {
          fObjekt = (AA_Objekt)Values[0];
          k = 0;
        }
        return fObjekt;
      }
    }
    /// <summary>
    /// Reads only up to the count stored by the last Firstfeature read. With three items, the reads
    /// give indexes 0, 1 and 2, then null on every later read.
    /// </summary>
    public AA_Objekt Nextfeature
    {
      get
      {
        AA_Objekt fObjekt = null;
        if (k + 1 < j)
        {
          i = k + 1;
          fObjekt = (AA_Objekt)Values[i]; 
        } 
        k = i;
       return fObjekt;
     }
    }
  }
}
