using System;
using System.Drawing;
using PelroTro.FenteNor;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Description of Eigenschaften.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class AcadEigenschaften : IAcadEigenschaften
	{
		/// <summary>
		/// Vertices starts with an empty path so it is never null on a new object.
		/// </summary>
		public AcadEigenschaften()
		{
		  Vertices = new Umgebungspfad();
		}

		// Darstellungspriorität Abstand in Metern
		public int DarstellungsPriorität { get; set; }
		// noch zu zeichnende Umgebung.
		public Umgebungspfad Vertices { get; set; }

		// Gleicher Name für AutoCAD Layer
		public string LayerName { get; set; }

		// Stiftzuordnungstabelle
		// monochrome/color-dependent plot style table
		public string PlotStyleName { get; set; }

		// Index für AutoCAD Farbe
		public System.Int32 Color { get; set; }

		/// <summary>
		/// Has no default value and stays null until it is set.
		/// </summary>
		public dalbetec_TrueColor TrueColor { get; set; }

		// Stiftstärke
		// in hundredths of a millimeter;
		public int LineWeight { get; set; }

		// Name des AutoCAD Linientyps
		public string LinienTypName { get; set; }
		// ASCII-Beschreibung des Linientyps
		public string LinienTypBeschreibung { get; set; }
		// Varianten von Strichelungen:
		public IALKIS_Strichart LinienTypStrichart { get; set; }
		// für diese Umgebung nicht zeichnen
		public bool Freeze { get; set; }
		// Zeichnen Freigabe.
		public bool Plottable { get; set; }
	}
}
