using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Ein Eintrag der Blocktabelle.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Block_Record : IFM_AC_Table_Elements
	{
		/// <summary>
		/// Records an insert that refers to this block record.
		/// </summary>
		void RegisterInsert(IFM_AC_BlockReference Insert);
	}

	/// <summary>
	/// Die Sammlung der Blocktabelleneinträge.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Block_Records_Collection : IFM_AC_Collection
	{
		/// <summary>
		/// Returns the record for the given name, creating it on first use.
		/// </summary>
		IFM_AC_Block_Record RegisterBlock(string name);

		void DXF_String(StringBuilder o_str);
	}
}
