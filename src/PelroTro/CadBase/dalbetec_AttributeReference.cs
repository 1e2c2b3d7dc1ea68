/*
 * Writes ATTRIB and ATTDEF entities through one shared text sequence in the abstract base, into
 * which each subclass inserts its subclass marker and its own attribute groups. The base writes an
 * extension dictionary block when one is set, and the attribute reference falls back from the
 * MText dictionary to its reference dictionary. Tag, flags and prompt come from the subclasses,
 * whose constructors also set the entity type.
 */
using System.Text;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Common part of attribute references (ATTRIB) and attribute definitions (ATTDEF): the text
	/// groups, the subclass marker, the attribute groups and the vertical alignment as group 74.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class dalbetec_AttributBasis : dalbetec_Text
	{
		internal dalbetec_AttributBasis(string value, IFM_AC_Triple insertionpoint, Ifm_ac_Zeichnung zeichnung)
			: base(value, insertionpoint, 0, zeichnung)
		{
		}

		public IFM_AC_Dict_MTextEntry MTextDictionary { get; set; }

		protected abstract string Unterklasse { get; }

		/// <summary>
		/// Each subclass writes here the groups that follow its subclass marker.
		/// </summary>
		protected abstract void DXF_StringAttribut(StringBuilder o_str);

		/// <summary>
		/// The extension dictionary of a multi-line attribute.
		/// </summary>
		protected virtual IFM_AC_ReferenceDictionaryEntry Erweiterungsdictionary
		{
			get { return MTextDictionary; }
		}

		/// <summary>
		/// The 102 braces enclose the dictionary handle as group 360; with no dictionary nothing is
		/// written.
		/// </summary>
		public override void DXF_String_Dict(StringBuilder o_str)
		{
			if (Erweiterungsdictionary != null)
			{
				o_str.AppendLine("102\r\n{ACAD_XDICTIONARY");
				o_str.AppendLine("360\r\n" + Erweiterungsdictionary.Handle);
				o_str.AppendLine("102\r\n}");
			}
		}

		public override void DXF_StringBegin(StringBuilder o_str)
		{
			// The groups follow a fixed order: point, height, text, optional values, style,
			// alignment, then the subclass part, with the vertical alignment last.
			_InsertionPoint.DXF_String(_Document.DECI_K1, o_str);
			o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Height));
			o_str.AppendLine(" 1\r\n" + _TextString);
			// Rotation 0, width factor 1 and oblique angle 0 are defaults and are left out.
			if (_Rotation != 0)
				o_str.AppendLine(" 50\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(_Rotation));
			if (_ScaleFactor != 1)
				o_str.AppendLine(" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_ScaleFactor));
			if (_ObliqueAngle != 0)
				o_str.AppendLine(" 51\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_ObliqueAngle));
			o_str.AppendLine(" 7\r\n" + _StyleName);
			if (_HorizontalAlignment != 0)
				o_str.AppendLine(" 72\r\n" + _HorizontalAlignment.ToString());
			// The alignment point is written when either alignment is set, e.g. horizontal 0 and
			// vertical 2 give a sum of 2, so the point follows although group 72 was skipped.
			if (_HorizontalAlignment + _VerticalAlignment > 0)
				_TextAlignmentPoint.DXF_String(_Document.DECI_K1, o_str);
			// Version 12 output gets no 100 subclass marker; AcadVersion holds release numbers
			// such as 12 and 2007.
			if (_Document.AcadVersion > 12)
				o_str.AppendLine("100\r\n" + Unterklasse);
			DXF_StringAttribut(o_str);
			DXF_StringVAlign(" 74", o_str);
		}
	}

	/// <summary>
	/// Attribute of a block reference (ATTRIB), placed in drawing coordinates.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class dalbetec_AttributeReference : dalbetec_AttributBasis, Ifm_ac_AttributeReference
	{
		private string _Tag;

		internal dalbetec_AttributeReference(string value, DALBETEC_Triple insertionpoint, string tag, Ifm_ac_Zeichnung zeichnung, DALBETEC_BlockReference owner)
			: base(value, insertionpoint, zeichnung)
		{
			ElementTyp = "ATTRIB";
			_Tag = tag;
			OwnerBlock = owner;
		}

		public bool Constant { get; set; }

		public bool InVisible { get; set; }

		public bool IsPreset { get; set; }

		public bool VerificationRequired { get; set; }

		public bool PositionSperren { get; set; }

		public IFM_AC_ReferenceDictionaryEntry ReferenceDictionary { get; set; }

		public string TagString { get { return _Tag; } }

		public IFM_AC_BlockReference OwnerBlock { get; set; }

		protected override string Unterklasse { get { return "AcDbAttribute"; } }

		/// <summary>
		/// An MText dictionary wins over the reference dictionary, which is used only when the
		/// MText dictionary is null.
		/// </summary>
		protected override IFM_AC_ReferenceDictionaryEntry Erweiterungsdictionary
		{
			get { return MTextDictionary ?? ReferenceDictionary; }
		}

		/// <summary>
		/// Tag (2) and flags (70): 1 invisible, 2 constant, 4 verification required, 8 preset;
		/// from version 2010 on the locked position as group 280.
		/// </summary>
		protected override void DXF_StringAttribut(StringBuilder o_str)
		{
			// Each flag is one bit, e.g. invisible and preset give 1 + 8 = 9.
			int flags = (InVisible ? 1 : 0) + (Constant ? 2 : 0) + (VerificationRequired ? 4 : 0) + (IsPreset ? 8 : 0);
			o_str.AppendLine("  2\r\n" + _Tag);
			o_str.AppendLine(" 70\r\n" + flags.ToString());
			// For version 2007 and older a locked position is dropped.
			if (PositionSperren && _Document.AcadVersion > 2007)
				o_str.AppendLine("280\r\n1");
		}
	}

	/// <summary>
	/// First line of a multi-line attribute; the full text is kept as MText in the objects section.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class dalbetec_MultiLineAttributeReference : dalbetec_AttributeReference, Ifm_ac_MultiLineAttributeReference
	{
		internal dalbetec_MultiLineAttributeReference(string value, DALBETEC_Triple insertionpoint, string tag, Ifm_ac_Zeichnung zeichnung, DALBETEC_BlockReference owner)
			: base(value, insertionpoint, tag, zeichnung, owner)
		{
		}

		public string OriginalTag { get; set; }
	}

	/// <summary>
	/// Attribute definition of a block (ATTDEF): prompt, tag and default value.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class dalbetec_AttDef : dalbetec_AttributBasis, Ifm_ac_AttDef
	{
		private AcAttributeMode _Mode;
		private string _Prompt;
		private string _Tag;

		internal dalbetec_AttDef(double height, AcAttributeMode mode, string prompt, IFM_AC_Triple insertionpoint, string tag, string value, Ifm_ac_Zeichnung zeichnung, dalbetec_Block owner)
			: base(value, insertionpoint, zeichnung)
		{
			ElementTyp = "ATTDEF";
			_Mode = mode;
			_Prompt = prompt;
			_Tag = tag;
			Owner = owner;
			// A height of zero or less keeps the height set by the text base.
			if (height > 0)
				Height = height;
		}

		protected override string Unterklasse { get { return "AcDbAttributeDefinition"; } }

		protected override void DXF_StringAttribut(StringBuilder o_str)
		{
			// The prompt precedes the tag, and the mode enum is written as its integer value in
			// the flags group.
			o_str.AppendLine("  3\r\n" + _Prompt);
			o_str.AppendLine("  2\r\n" + _Tag);
			o_str.AppendLine(" 70\r\n" + ((int)_Mode).ToString());
		}
	}
}
