/*
 * Declares the XRecords of the object section and the dictionary that creates them. Height and
 * MText records are added for an owning MText dictionary entry, and each record writes itself into
 * a StringBuilder either whole or as its body only.
 */
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Gemeinsame Basis der XRecords.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_XRecordAbstract
	{
		string Handle
		{get;set;}

		void DXF_String(StringBuilder o_str);

		void DXF_Body(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_XRecordMattMText : IFM_AC_XRecordAbstract
	{
		bool IsForAttrib
		{get;set;}

		/// <summary>
		/// Accepts any drawing element, not just attribute types.
		/// </summary>
		void RegisterAttrib(I_dalbetec_Element Attrib);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_XRecordMattHeight : IFM_AC_XRecordAbstract
	{
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_XRecordsDictionary
	{
		Ifm_ac_Zeichnung Document
		{get;set;}

		IFM_AC_XRecordMattHeight AddMattHeightRecord(IFM_AC_Dict_MTextEntry Owner, double Height);

		IFM_AC_XRecordMattMText AddMattMTextRecord(IFM_AC_Dict_MTextEntry Owner, Ifm_ac_MText MText, string Tag);

		void DXF_String(StringBuilder o_str);
	}
}
