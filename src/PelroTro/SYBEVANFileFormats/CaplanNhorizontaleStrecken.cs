using System.Collections.Generic;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Liste der <see cref="CaplanNhorizontaleStrecke"/>
	/// </summary>
	public class CaplanNhorizontaleStrecken : List<CaplanNhorizontaleStrecke>
		{
		}
	}
