using System.Collections.Generic;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Visitor over the elements of a block (Visitor pattern, GoF).
	/// </summary>
	public interface IElementVisitor
	{
		void Visit(I_dalbetec_Element element);

		void Visit(Ifm_ac_Block block);
	}

	/// <summary>
	/// Visitor over the blocks of a drawing.
	/// </summary>
	public interface IBlockVisitor
	{
		void Visit(Ifm_ac_Block block);
	}

	/// <summary>
	/// Entry of the APPID table.
	/// </summary>
	public interface IFM_AC_Appid : IFM_AC_Table_Elements
	{
	}

	/// <summary>
	/// The APPID table.
	/// </summary>
	public interface IFM_AC_Appid_Collection : IFM_AC_Collection
	{
		IFM_AC_Appid Item(string name);

		IFM_AC_Appid GetItem(int itemno);
	}

	/// <summary>
	/// Masking area (WIPEOUT).
	/// </summary>
	public interface Ifm_ac_WIPEOUT : I_dalbetec_Element
	{
		double AusdehnungRechts
		{set;}

		double AusdehnungHoch
		{set;}

		List<IFM_AC_Triple> Umring
		{set;}

		void UmringAusKreis(IFM_AC_Triple mittelpunkt, double radius);
	}

	/// <summary>
	/// Marker of the central point element.
	/// </summary>
	public interface IGC_Punkt : I_dalbetec_Element
	{
	}
}
