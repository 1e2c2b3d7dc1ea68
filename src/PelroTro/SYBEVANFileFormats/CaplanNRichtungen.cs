using System.Collections.Generic;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Liste aller <see cref="CaplanNRichtung"/>
	/// </summary>
	public class CaplanNRichtungen : List<CaplanNRichtung>
		{
		}
	}
