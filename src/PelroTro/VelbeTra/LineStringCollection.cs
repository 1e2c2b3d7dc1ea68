/*
 * Names a plain list of IFM_NAS_Linie lines; it adds no members.
 */
using System.Collections.Generic;
using PelroTro.FenteNor;

namespace PelroTro.VelbeTra
{
	internal sealed class LineStringCollection : List<IFM_NAS_Linie>
	{
	}
}
