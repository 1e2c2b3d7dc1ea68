/*
 * Declares the text elements: a shared base with height, style name, rotation, annotation flag and
 * alignment, the multi-line text built on it, attribute definitions, and single- and multi-line
 * attribute references. Attribute references reach their owning block reference and a reference
 * dictionary entry; attribute definitions and multi-line references hold an MText dictionary
 * entry.
 */
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Gemeinsame Basis der Textelemente.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_TextElement : I_dalbetec_Element
	{
		double Height
		{get;set;}

		string TextStyleName
		{get;set;}

		int HorizontaleAusrichtung
		{get;}

		bool IsAnnotation
		{get;set;}

		double Rotation
		{get;set;}

		int VertikaleAusrichtung
		{get;}

		/// <summary>
		/// Both alignments are read-only properties, so this is the only member declared here that
		/// changes them, and it sets both together.
		/// </summary>
		void SetAlignment(int Horizontal, int Vertikal);
	}

	/// <summary>
	/// Mehrzeiliger Text.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_MText : Ifm_ac_TextElement
	{
		I_AC_Punkt InsertionPoint
		{get;set;}

		double Width
		{get;set;}

		string TextString
		{get;set;}

		void DXF_StringBegin1(StringBuilder o_str);

		void DXF_2010(StringBuilder o_str);
	}

	/// <summary>
	/// Attributdefinition eines Blocks.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_AttDef : I_dalbetec_Element
	{
		IFM_AC_Dict_MTextEntry MTextDictionary
		{get;set;}

		string TextStyleName
		{get;set;}

		double Height
		{get;set;}
	}

	/// <summary>
	/// Attributreferenz einer Blockreferenz.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_AttributeReference : Ifm_ac_Text
	{
		bool Constant
		{get;set;}

		bool InVisible
		{get;set;}

		bool IsPreset
		{get;set;}

		bool VerificationRequired
		{get;set;}

		bool PositionSperren
		{get;set;}

		IFM_AC_ReferenceDictionaryEntry ReferenceDictionary
		{get;set;}

		string TagString
		{get;}

		IFM_AC_BlockReference OwnerBlock
		{get;set;}

		void DXF_String_Dict(StringBuilder o_str);
	}

	/// <summary>
	/// Mehrzeilige Attributreferenz.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_MultiLineAttributeReference : Ifm_ac_AttributeReference
	{
		string OriginalTag
		{get;set;}

		/// <summary>
		/// Declared alongside the inherited ReferenceDictionary, so a multi-line reference exposes
		/// both a plain entry and an MText entry.
		/// </summary>
		IFM_AC_Dict_MTextEntry MTextDictionary
		{get;set;}
	}
}
