using System.Windows.Forms;
using System.IO;
using Stream = System.IO.Stream;

namespace PelroTro.CadBase
{
	///<summary>
	///Struktur Farbmethode...
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum acColorMethod
	{
		/// <summary>
		/// The numeric values follow the AutoCAD colour method codes and must not be renumbered.
		/// </summary>
		acColorMethodByACI = 1,
		acColorMethodByBlock = 2,
		acColorMethodByLayer = 3,
		acColorMethodByRGB = 4,
		acColorMethodForeground = 5
	}

	/// <summary>
	/// Values are hundredths of a millimetre (13 = 0.13 mm); negative values mean by layer, by
	/// block or default. Only the listed values are valid DXF line weights.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum acLineWeight
	{
		acLnWtByLayer = -3,  //  Use the lineweight defined for the object’s layer
		acLnWtByBlock = -2,  //  Use the lineweight defined for the object’s block (if the object is in a block)
		acLnWtDefault = -1,  //  Use the normal (default) lineweight
		acLnWt000 = 0,       //  0.00 mm
		acLnWt005 = 5,       //  0.05 mm
		acLnWt009 = 9,       //  0.09 mm
		acLnWt013 = 13,      //  0.13 mm
		acLnWt015 = 15,      //  0.15 mm
		acLnWt018 = 18,      //  0.18 mm
		acLnWt020 = 20,      //  0.20 mm
		acLnWt025 = 25,      //  0.25 mm
		acLnWt030 = 30,      //  0.30 mm
		acLnWt035 = 35,      //  0.35 mm
		acLnWt040 = 40,      //  0.40 mm
		acLnWt050 = 50,      //  0.50 mm
		acLnWt053 = 53,      //  0.53 mm
		acLnWt060 = 60,      //  0.60 mm
		acLnWt070 = 70,      //  0.70 mm
		acLnWt080 = 80,      //  0.80 mm
		acLnWt090 = 90,      //  0.90 mm
		acLnWt100 = 100,     //  1.00 mm
		acLnWt106 = 106,     //  1.06 mm
		acLnWt120 = 120,     //  1.20 mm
		acLnWt140 = 140,     //  1.40 mm
		acLnWt158 = 158,     //  1.58 mm
		acLnWt200 = 200,     //  2.00 mm
		acLnWt211 = 211      //  2.11 mm		
	}

	/// <summary>
	/// Alte acLineWeight-Struktur.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum acLineWeightx
	{
		/// <summary>
		/// Index based variant: 1 stands for 0.00 mm, 4 for 0.13 mm. Do not mix these numbers with
		/// acLineWeight, where 13 means 0.13 mm.
		/// </summary>
		acLnWtByLayer = -3, // Use the lineweight defined for the object’s layer
		acLnWtByBlock = -2, // Use the lineweight defined for the object’s block (if the object is in a block)
		acLnWtDefault = -1, // Use the normal (default) lineweight
		acLnWt000     = 1,  // 0.00 mm
		acLnWt005 	  = 2,  // 0.05 mm
		acLnWt009 	  = 3,  // 0.09 mm
		acLnWt013 	  = 4,  // 0.13 mm
		acLnWt015 	  = 5,  // 0.15 mm
		acLnWt018 	  = 6,  // 0.18 mm
		acLnWt020 	  = 7,  // 0.20 mm
		acLnWt025 	  = 8,  // 0.25 mm
		acLnWt030 	  = 9,  // 0.30 mm
		acLnWt035 	  = 10, // 0.35 mm
		acLnWt040 	  = 11,	// 0.40 mm
		acLnWt050 	  = 12, // 0.50 mm
		acLnWt053 	  = 13, // 0.53 mm
		acLnWt060 	  = 14, // 0.60 mm
		acLnWt070 	  = 15, // 0.70 mm
		acLnWt080 	  = 16, // 0.80 mm
		acLnWt090 	  = 17, // 0.90 mm
		acLnWt100 	  = 18, // 1.00 mm
		acLnWt106 	  = 19, // 1.06 mm
		acLnWt120 	  = 20, // 1.20 mm
		acLnWt140 	  = 21, // 1.40 mm
		acLnWt158     = 22, // 1.58 mm
		acLnWt200 	  = 23, // 2.00 mm
		acLnWt211 	  = 24  // 2.11 mm
	}

	/// <summary>
	/// ACI colour numbers: 256 means by layer and 0 by block, and neither is a real colour.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum acColor
	{
		acByLayer = 256,
		acByBlock = 0,
		acRed = 1,
		acYellow = 2,
		acGreen = 3,
		acCyan = 4,
		acBlue = 5,
		acMagenta = 6,
		acWhite = 7
	}

	/// <summary>
	/// Verlängerungsoption für die Schnittpunktberechnung.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum acExtendOption
	{
		/// <summary>
		/// Tells intersection routines which of the two elements may be extended beyond its end
		/// points; acExtendBoth (3) is the combination of 1 and 2.
		/// </summary>
		acExtendNone = 0,
		acExtendThisEntity = 1,
		acExtendOtherEntity = 2,
		acExtendBoth = 3
	}

	/// <summary>
	/// Einfügeeinheiten.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public enum acInsertionUnits
	{
		/// <summary>
		/// Codes as used for DXF insertion units; the numbers are stored in the file and must stay
		/// unchanged.
		/// </summary>
		Unitless = 0,
		Inches = 1,
		Feet = 2,
		Miles = 3,
		Millimeters = 4,
		Centimeters = 5,
		Meters = 6,
		Kilometers = 7,
		Microinches = 8,
		Mils = 9,
		Yards = 10,
		Angstroms = 11,
		Nanometers = 12,
		Microns = 13,
		Decimeters = 14,
		Decameters = 15,
		Hectometers = 16,
		Gigameters = 17,
		AstronomicalUnits = 18,
		LightYears = 19,
		Parsecs = 20
	}
}
