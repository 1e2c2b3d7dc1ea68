/*
 * Declares a hatch built from appended outer and inner boundary loops, a pattern type and name,
 * pattern definition lines given as values or as prepared objects, and a write-only scale.
 */
namespace PelroTro.CadBase
{
	/// <summary>
	/// Schraffur.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Hatch : I_dalbetec_Element
	{
		HatchPatternDefinitionLine AddHatchPatternDefinitionLine(double lineAngle, double basePoint_X, double basePoint_Y, double lineOffset_X, double lineOffset_Y, double length1, double length2);

		HatchPatternDefinitionLine AddHatchPatternDefinitionLine(HatchPatternDefinitionLine DefinitionLine);

		void AppendOuterLoop(Umgebungspfad outerLoop);

		void AppendInnerLoop(Umgebungspfad innerLoop);

		void SetPattern(AcPatternType patternType, string patternName);

		double Scale
		{set;}
	}
}
