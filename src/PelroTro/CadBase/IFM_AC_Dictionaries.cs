/*
 * Declares the dictionaries and entries of a drawing's object section. Each dictionary carries a
 * handle and the owning drawing and writes itself into a StringBuilder. Name dictionaries add
 * entries by name and return a string, the dictionaries with a default also expose that entry's
 * handle, and the reference dictionary registers elements, creating plain entries or MText entries
 * that link to height and MText XRecords.
 */
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Gemeinsame Basis der Dictionaries im Objektbereich.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_DictionaryAbstract
	{
		string Handle
		{get;set;}

		Ifm_ac_Zeichnung Document
		{get;set;}

		void DXF_String(StringBuilder o_str);

		void DXF_AusgabeListe(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_SimpleNameDictionaryAbstract : IFM_AC_DictionaryAbstract
	{
		string AddName(string SN);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_DictionaryWithDefaultAbstract : IFM_AC_DictionaryAbstract
	{
		/// <summary>
		/// Handle of the default entry (DXF group 340).
		/// </summary>
		string DefaultHandle
		{get;}
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_SimpleNameDictionary
	{
		string Handle
		{get;set;}

		string Name
		{get;set;}

		void DXF_String(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Dict_Groups : IFM_AC_SimpleNameDictionaryAbstract
	{
		string AddGroupName(string SN);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Dict_Layouts : IFM_AC_SimpleNameDictionaryAbstract
	{
		string AddLayoutName(string SN);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Dict_MLinestyles : IFM_AC_DictionaryWithDefaultAbstract, IFM_AC_SimpleNameDictionaryAbstract
	{
		string AddMLineStyleName(string SN);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Dict_Plotstyles : IFM_AC_DictionaryWithDefaultAbstract, IFM_AC_SimpleNameDictionaryAbstract
	{
		string AddPlotStyleName(string SN);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Dict_Recompose
	{
		string Handle
		{get;}

		void RegisterRecompose(I_dalbetec_Element Reference);

		void DXF_String(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_ReferenceDictionaryEntry
	{
		string Handle
		{get;set;}

		I_dalbetec_Element Reference
		{get;set;}

		void DXF_String(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Dict_MTextEntry : IFM_AC_ReferenceDictionaryEntry
	{
		IFM_AC_XRecordMattMText MText
		{get;set;}

		IFM_AC_XRecordMattHeight MHeight
		{get;set;}
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_ReferenceDictionary
	{
		/// <summary>
		/// Overloaded for multi-line attribute references and for attribute definitions; both
		/// return an MText entry, while RegisterReference takes a general element and returns a
		/// plain entry.
		/// </summary>
		IFM_AC_Dict_MTextEntry RegisterMTextReference(Ifm_ac_MultiLineAttributeReference Attrib);

		IFM_AC_Dict_MTextEntry RegisterMTextReference(Ifm_ac_AttDef Attrib);

		IFM_AC_ReferenceDictionaryEntry RegisterReference(I_dalbetec_Element Reference);

		void DXF_String(StringBuilder o_str);
	}
}
