/*
 * Keeps connection coordinates in a sorted list, keyed and ordered by PKZ followed by Marke.
 */
using System.Collections.Generic;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Liste aller Anschlusskoordinaten
	/// </summary>
	public class CaplanNAnschlusskoordinaten : SortedList<string,CaplanNAnschlusskoordinate>
		{
		public void Add(CaplanNAnschlusskoordinate item)
			{
			// A second item with the same PKZ+Marke key makes SortedList.Add throw
			// ArgumentException.
			this.Add(item.PKZ+item.Marke,item);
			}
		}
	}
