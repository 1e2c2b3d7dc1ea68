/*
 * Declares what table entries share (handle, name, a Used flag with three methods that change it,
 * and output into a StringBuilder), plus the viewport, layer and text-style entries built on it.
 * Layers also accept elements and visitors and report whether they contain elements; text styles
 * carry font settings that include a System.Drawing FontFamily.
 */
using System.Drawing;
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Gemeinsame Basis der Tabelleneinträge (Layer, Linientypen, Textstile, VPorts, ...).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Table_Elements
	{
		void ClearUsedState();

		void SetUsedState();

		void ResetUsedState();

		string Handle
		{get;}

		string Name
		{get;}

		bool Used
		{get;set;}

		void DXF_String(StringBuilder o_str);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_VPort : IFM_AC_Table_Elements
	{
		double Height
		{get;set;}

		double Width
		{get;set;}

		IFM_AC_Triple Center
		{get;set;}
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface ILayerVisitor
	{
		void Visit(Ifm_ac_Layer Layer);
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Layer : IFM_AC_Table_Elements
	{
		int Color
		{get;set;}

		dalbetec_TrueColor TrueColor
		{get;set;}

		bool Freeze
		{get;set;}

		bool LayerOn
		{get;set;}

		string LineType
		{get;set;}

		int LineWeight
		{get;set;}

		bool Plottable
		{get;set;}

		string PlotStyleName
		{get;set;}

		/// <summary>
		/// The visitor's only method, Visit, receives the layer, so code can walk layers without
		/// knowing the concrete type.
		/// </summary>
		void Accept(ILayerVisitor visitor);

		void AddElement(I_dalbetec_Element Element);

		bool EnthältElemente
		{get;}
	}

	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_TextStyle : IFM_AC_Table_Elements
	{
		bool Backward
		{get;set;}

		bool UpsideDown
		{get;set;}

		string DateiName
		{get;set;}

		double Height
		{get;set;}

		bool IstSymbol
		{get;set;}

		double Breitenfaktor
		{get;set;}

		double Neigungswinkel
		{get;set;}

		string FontFamilyName
		{get;set;}

		FontFamily FontFamily
		{get;set;}

		bool Emphasized
		{get;set;}

		bool Italic
		{get;set;}

		bool Monospace
		{get;set;}

		/// <summary>
		/// These four setters each take a family name together with a FontFamily and differ only in
		/// the bold and italic combination in their names.
		/// </summary>
		void SetWindowsFont(string fontFamilyName, FontFamily fontFamily);

		void SetWindowsFontBold(string fontFamilyName, FontFamily fontFamily);

		void SetWindowsFontItalic(string fontFamilyName, FontFamily fontFamily);

		void SetWindowsFontBoldItalic(string fontFamilyName, FontFamily fontFamily);
	}
}
