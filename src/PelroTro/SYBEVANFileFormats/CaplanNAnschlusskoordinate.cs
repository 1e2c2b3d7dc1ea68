using System;
using System.Globalization;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Representation einer Anschlussnummerzeile. 
	/// </summary>
	/// <remarks>
	/// Die Zeile hat immer eine fixe Länge von 60 Zeichen.
	/// Pos 01 - 16 PKZ
	/// Pos 26 =Marke
	/// Pos 44 - 10 Standardabweichung
	/// </remarks>
	public class CaplanNAnschlusskoordinate
		{
		#region "PKZ"
		protected bool _IsPKZ;
		public bool IsPKZ
			{
			get {return _IsPKZ; }
			set {_IsPKZ = value;}
			}
		protected String _PKZ;
		public String PKZ
			{
			get {return _PKZ; }
			set 
				{_PKZ = value; 
				IsPKZ = true;
				}
			}
		#endregion
		#region "Marke"
		protected bool _IsMarke;
		public bool IsMarke
			{
			get { return _IsMarke; }
			set { _IsMarke = value; }
			}
		protected String _Marke;
		public String Marke
			{
			get { return _Marke; }
			set 
				{
				_Marke = value;
				IsMarke = true;
				}
			}
		#endregion
		#region "Standardabweichung"
		protected bool _IsStandardabweichung;
		public bool IsStandardabweichung
			{
			get {return _IsStandardabweichung; }
			set {_IsStandardabweichung = value; }
			}
		protected double _Standardabweichung;
		public double Standardabweichung
			{
			get {return _Standardabweichung; }
			set
				{ 
				_Standardabweichung = value; 
				IsStandardabweichung = true;
				}
			}
		#endregion
		/// <summary>
		/// interner Konstruktur für das Erzeugen des Folgeobjekts
		/// </summary>
		public CaplanNAnschlusskoordinate()
			{
			}


		/// <summary>
		/// Caplan6-Zeile einlesen
		/// </summary>
		/// <param name="input"></param>
		public CaplanNAnschlusskoordinate(String input)
			{
			// Shorter lines are padded to 60 so every fixed-column Substring below stays in range;
			// a line longer than 60 is used unchanged.
			if (input.Length < 60)
				{
				input = input.PadRight(60);
				}
			if (input.Length > 16)
				{
				// After padding the length is at least 60, so this test always holds; PKZ is kept
				// untrimmed, with its trailing blanks.
				PKZ = input.Substring(0, 16);
				}
			Marke = input.Substring(25,1);
			// A comma is replaced by a point and the value is parsed with the invariant culture,
			// so the result does not depend on the machine's culture.
			if (double.TryParse(input.Substring(44,10).Replace(",","."), NumberStyles.Float, CultureInfo.InvariantCulture, out _Standardabweichung))
				{
				// The field is filled through out, so the setter does not run and the flag has to
				// be set here by hand.
				_IsStandardabweichung = true;
				}
			}

		}

	}
