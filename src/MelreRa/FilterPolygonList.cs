/*
 * Ordered list of string-keyed polygons; entries are only appended, so keys may repeat and lookup
 * order follows insertion.
 */
using System.Collections.Generic;
using PelroTro;

namespace MelreRa
{
	public sealed class FilterPolygonList : List<KeyValuePair<string, ISimplePolygon>>
	{
		public void Add(string key, ISimplePolygon polygon)
		{
			this.Add(new KeyValuePair<string, ISimplePolygon>(key, polygon));
		}
	}
}
