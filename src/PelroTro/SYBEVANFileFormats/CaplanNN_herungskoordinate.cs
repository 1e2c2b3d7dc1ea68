using System;
using System.Globalization;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Representation einer Näherungskoordinate. 
	/// </summary>
	/// <remarks>
	/// Die Zeile hat immer eine fixe Länge von 60 Zeichen.
	/// Pos 01 - 16 PKZ
	/// Pos 17 - 17 Größe des IndikatorWort 3 fuer Lage oder 4 fuer Höhe
	/// Pos 18 - 31 Rechts
	/// Pos 32 - 45 Hoch
	/// Pos 45 - 57 Höhe
	/// </remarks>
	public class CaplanNNäherungskoordinate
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
		#region "Rechts"
			protected bool _IsRechts;
			public bool IsRechts
				{
				get {return _IsRechts; }
				set {_IsRechts = value;}
				}
			protected double _Rechts;
			public double Rechts
				{
				get {return _Rechts;}
				set {_Rechts = value;
					IsRechts = true;
					}
				}
			#endregion
		#region "Hoch"
			protected bool _IsHoch;
			public bool IsHoch
				{
				get {return _IsHoch; }
				set {_IsHoch = value;}
				}
			protected double _Hoch;
			public double Hoch
				{
				get {return _Hoch;}
				set {_Hoch = value;
					IsHoch = true;
					}
				}
			#endregion
		#region "Höhe"
			protected bool _IsHöhe;
			public bool IsHöhe
				{
				get {return _IsHöhe; }
				set {_IsHöhe= value;}
				}
			protected double _Höhe;
			public double Höhe
				{
				get {return _Höhe;}
				set {_Höhe = value;
					IsHöhe = true;
					}
				}
			#endregion
		
		
		/// <summary>
		/// returns True if Rechts and Hoch
		/// </summary>
		public bool IsLage
			{get {return (_IsRechts && _IsHoch);}
			}
		public CaplanNNäherungskoordinate()
			{
			}


		/// <summary>
		/// Caplan6-Zeile einlesen
		/// </summary>
		/// <param name="input"></param>
		public CaplanNNäherungskoordinate(String input)
			{
			// Padding to 60 keeps every read column, up to index 58, within the string.
			if (input.Length < 60)
				{
				input = input.PadRight(60);
				}
			this.PKZ = input.Substring(0,16);
			// Columns 17-18 hold the indicator: " 3" means position only, " 4" means height only,
			// and " 7" means both, so " 7" passes both tests.
			if (input.Substring(16,2) == " 3"|| 
				input.Substring(16,2) == " 7")
				{
				// Rechts is read from 14 columns at index 18 and Hoch from 14 columns at index 32;
				// the point is read as decimal separator independent of the current culture.
				if (double.TryParse(input.Substring(18,14), NumberStyles.Float, CultureInfo.InvariantCulture, out _Rechts))
					{
					_IsRechts = true;
					}
				if (double.TryParse(input.Substring(32,14), NumberStyles.Float, CultureInfo.InvariantCulture, out _Hoch))
					{
					_IsHoch = true;
					}
				}
			if (input.Substring(16,2) == " 4"||
				input.Substring(16,2) == " 7")
				{
				// The height is read from 13 columns at index 46, which ends at index 58.
				if (double.TryParse(input.Substring(46,13), NumberStyles.Float, CultureInfo.InvariantCulture, out _Höhe))
					{
					_IsHöhe = true;
					}
				}
			}

		}
	}
