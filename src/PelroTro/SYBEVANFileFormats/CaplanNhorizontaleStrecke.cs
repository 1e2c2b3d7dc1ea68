using System;
using System.Globalization;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Representation einer Caplan-Zeile. 
	/// </summary>
	/// <remarks>
	/// Die Zeile hat immer eine fixe Länge von 60 Zeichen.
	/// Pos 01 - 16 PKZA
	/// PKZE
	/// Pos 33 - 12 Strecke
	/// Pos 45 - 10 Standardabweichung
	/// </remarks>
	public class CaplanNhorizontaleStrecke
		{
		#region "PKZA"
		protected bool _IsPKZA;
		public virtual bool IsPKZA
			{
			get {return _IsPKZA; }
			set {_IsPKZA = value;}
			}
		protected String _PKZA;
		public virtual String PKZA
			{
			get {return _PKZA; }
			set 
				{_PKZA = value; 
				IsPKZA = true;
				}
			}
		#endregion
		#region "PKZE"
		protected bool _IsPKZE;
		public virtual bool IsPKZE
			{
			get {return _IsPKZE; }
			set {_IsPKZE = value;}
			}
		protected String _PKZE;
		public virtual String PKZE
			{
			get {return _PKZE; }
			set 
				{_PKZE = value; 
				IsPKZE = true;
				}
			}
		#endregion
		#region "Strecke"
		protected bool _IsStrecke;
		public virtual bool IsStrecke
			{
			get{return _IsStrecke; }
			set {_IsStrecke = value;}
			}
		protected double _Strecke;
		public virtual double Strecke
			{
			get {return _Strecke;}
			set 
				{
				_Strecke = value; 
				IsStrecke = true;
				}
			}
		#endregion
		#region "Standardabweichung"
		protected bool _IsStandardabweichung;
		public virtual bool IsStandardabweichung
			{
			get {return _IsStandardabweichung; }
			set {_IsStandardabweichung = value; }
			}
		protected double _Standardabweichung;
		public virtual double Standardabweichung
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
		public CaplanNhorizontaleStrecke()
			{
			}


		/// <summary>
		/// Caplan6-Zeile einlesen
		/// </summary>
		/// <param name="input"></param>
		public CaplanNhorizontaleStrecke(String input)
			{
			// Padding to 60 keeps the fixed columns up to 54 within the string.
			if (input.Length < 60)
				{
				input = input.PadRight(60);
				}
			// Start point in columns 1-16 and end point in 17-32, both kept with their blanks.
			PKZA = input.Substring(0,16);
			PKZE = input.Substring(16,16);
			// Distance in columns 33-44; the point is read as decimal separator in any culture,
			// and on failure the value is 0 and IsStrecke stays false.
			if (double.TryParse(input.Substring(32,12), NumberStyles.Float, CultureInfo.InvariantCulture, out _Strecke))
				{
				_IsStrecke = true;
				}
			// Standard deviation in columns 45-54; it is written through out, so the flag is set
			// here rather than by the setter.
			if (double.TryParse(input.Substring(44,10), NumberStyles.Float, CultureInfo.InvariantCulture, out _Standardabweichung))
				{
				_IsStandardabweichung = true;
				}
			}

		}
	}
