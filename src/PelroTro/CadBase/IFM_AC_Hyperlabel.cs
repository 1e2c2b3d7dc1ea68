using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Hyperlink eines Elements mit Beschreibung.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Hyperlabel
	{
		/// <summary>
		/// Link holds the target and Beschrieb the text shown for it.
		/// </summary>
		string Link
		{get;set;}

		string Beschrieb
		{get;set;}

		void DXF_String(StringBuilder o_str);
	}
}
