/*
 * Declares what every collection of a drawing shares (a handle, a Neu flag and the owning drawing)
 * and the specialised collections for line types, viewports, layers, text styles, blocks and
 * objects. Several of them write their content into a caller's StringBuilder through DXF_String,
 * so each section can be appended in turn to one output buffer.
 */
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Gemeinsame Basis der Sammlungen einer Zeichnung.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Collection
	{
		string Handle
		{get;set;}

		bool Neu
		{get;}

		Ifm_ac_Zeichnung Document
		{get;}
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_LType_Collection : IFM_AC_Collection
	{
		IFM_AC_LType Item(string name);

		IFM_AC_LType GetItem(int itemNo);

		int Count
		{get;}
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_VPort_Collection : IFM_AC_Collection
	{
		IFM_AC_VPort Item(string name);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_LayersCollection : IFM_AC_Collection
	{
		Ifm_ac_Layer GetItem(string name);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_TextStylesCollection : IFM_AC_Collection
	{
		Ifm_ac_TextStyle Item(string name);

		int Count
		{get;}

		void DXF_String(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_BlocksCollection : IFM_AC_Collection
	{
		Ifm_ac_Block Add(string name);

		Ifm_ac_Block AddDefault(string name);

		/// <summary>
		/// Two overloads take a single-line or a multi-line attribute reference; which one runs is
		/// fixed by the static type of the attribute argument.
		/// </summary>
		void AddAttributeToBlockDefinition(IFM_AC_BlockReference block, Ifm_ac_AttributeReference attrib);

		void AddAttributeToBlockDefinition(IFM_AC_BlockReference blockreference, Ifm_ac_MultiLineAttributeReference attribute);

		int Count
		{get;}

		void Accept(IElementVisitor visitor);

		void Accept(IBlockVisitor visitor);

		void DXF_String(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_ObjectsCollection : IFM_AC_Collection
	{
		IFM_AC_ReferenceDictionary References
		{get;set;}

		IFM_AC_XRecordsDictionary XRecords
		{get;set;}

		string AddPlotStyleName(string stylename);

		/// <summary>
		/// RegisterRecompose returns nothing, while RegisterReference returns the created entry, so
		/// only the latter lets the caller keep hold of it.
		/// </summary>
		void RegisterRecompose(I_dalbetec_Element reference);

		IFM_AC_ReferenceDictionaryEntry RegisterReference(I_dalbetec_Element reference);

		void DXF_String(StringBuilder o_str);
	}
}
