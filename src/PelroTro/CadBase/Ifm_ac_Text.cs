using System;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Single-line text; the alignment point is only meaningful together with the alignment set on
	/// the element.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface Ifm_ac_Text : Ifm_ac_TextElement
	{
		/// <summary>
		/// TextString ist ein Autocad-Attribut
		/// </summary>
		String TextString
		{get;set;}

		/// <summary>
		/// TextAlignmentPoint ist die Einfügemarke für den Text.
		/// Über diesen Punkt wird der Text ausgerichtet
		/// </summary>
		IFM_AC_Triple TextAlignmentPoint
		{set;}

		/// <summary>
		/// TextErstellungsFlag ist das von Autocad verwendete Texterstellungsflag.
		/// </summary>
		int TextErstellungsFlag
		{
			// Read only; derived from the element's settings and not set directly.
			get;
		}
	}
}
