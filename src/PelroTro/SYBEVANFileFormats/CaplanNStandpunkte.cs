using System.Collections.Generic;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Liste der <see cref="CaplanNStandpunkt"/>
	/// </summary>
	public class CaplanNStandpunkte : List<CaplanNStandpunkt>
		{
		}
	}
