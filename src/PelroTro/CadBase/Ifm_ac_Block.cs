/*
 * Declares a block, the container that the element factory methods add to: lines, arcs, circles,
 * ellipses, texts, multi-line texts, hatches, polylines, points, 3D faces, wipeouts, attribute
 * definitions and nested block inserts. A block links back to its owning blocks collection and its
 * block-table record, exposes its elements by index with a count, keeps its limits and carries a
 * Used state with three methods that change it. Being an element itself, it joins the same visitor
 * and output contract, and the parameterless DXF_String returns a string rather than appending to
 * a buffer.
 */
using System;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Ein Block (Blockdefinition, ModelSpace oder PaperSpace), der Zeichnungselemente aufnimmt.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Block : I_dalbetec_Element
	{
		Ifm_ac_BlocksCollection BlockOwner
		{get;set;}

		IFM_AC_Block_Record BR
		{get;set;}

		int Count
		{get;}

		IFM_AC_Triple InsertionPoint
		{get;set;}

		IFM_AC_Limiten Limiten
		{get;}

		string Name
		{get;set;}

		bool Used
		{get;}

		void Accept(IBlockVisitor visitor);

		Ifm_ac_3DFace Add3DFace(IFM_AC_Triple Punkt1, IFM_AC_Triple Punkt2, IFM_AC_Triple Punkt3, IFM_AC_Triple Punkt4);

		/// <summary>
		/// This overload takes three corner points instead of four.
		/// </summary>
		Ifm_ac_3DFace Add3DFace(IFM_AC_Triple Punkt1, IFM_AC_Triple Punkt2, IFM_AC_Triple Punkt3);

		Ifm_ac_Bogen AddArc(IFM_AC_Triple center, double Radius, double StartAngle, double EndAngle);

		Ifm_ac_Bogen AddArc(IFM_AC_Triple StartPunkt, IFM_AC_Triple MittelPunkt, IFM_AC_Triple EndPunkt);

		Ifm_ac_AttDef AddAttDef(double Height, AcAttributeMode Mode, string Prompt, IFM_AC_Triple InsertionPoint, string Tag, string Value);

		void AddAttDefFromAttribute(Ifm_ac_AttributeReference Attribute);

		Ifm_ac_Circle AddCircle(IFM_AC_Triple Center, double Radius);

		Ifm_ac_Ellipse AddEllipse(IFM_AC_Triple Center, IFM_AC_Triple ZweiterPunkt, double Ratio);

		IFM_AC_Hatch AddHatch(AcPatternType PatternType, string PatternName, bool Associativity, Umgebungspfad UL, AcHatchObjectType HatchObjectType);

		IFM_AC_Hatch AddHatch(AcPatternType PatternType, string PatternName, bool Associativity, Umgebungspfad UL);

		Ifm_ac_Linie AddLine(IFM_AC_Triple StartPoint, IFM_AC_Triple EndPoint);

		IFM_AC_LwPolyLine AddLwPolyLine(Umgebungspfad VerticesList);

		Ifm_ac_MText AddMText(IFM_AC_Triple InsertionPoint, double Width, string Text);

		Ifm_ac_Point AddPoint(IFM_AC_Triple Punkt);

		Ifm_ac_Text AddText(string TextString, IFM_AC_Triple InsertionPoint, double Height);

		Ifm_ac_WIPEOUT AddWIPEOUT(IFM_AC_Triple Punkt);

		void ClearUsedState();

		Ifm_ac_MText CreateMText(IFM_AC_Triple InsertionPoint, double Width, string Text);

		string DXF_String();

		I_dalbetec_Element GetItem(int i);

		IFM_AC_BlockReference InsertBlock(IFM_AC_Triple InsertionPoint, string Name, double Xscale, double Yscale, double ZScale, double Rotation);

		void ResetUsedState();

		void SetUsedState();
	}
}
