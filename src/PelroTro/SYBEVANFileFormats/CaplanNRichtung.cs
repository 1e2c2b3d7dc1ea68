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
	/// Pos 33 - 12 Länge
	/// Pos 45 - 10 Standardabweichung
	/// </remarks>
	public class CaplanNRichtung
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
				{
				_PKZE = value; 
				IsPKZE = true;
				}
			}
		#endregion
		#region "Richtung"
		protected bool _IsRichtung;
		public virtual bool IsRichtung
			{
			get{return _IsRichtung; }
			set {_IsRichtung = value;}
			}
		protected double _Richtung;
		public virtual double Richtung
			{
			get {return _Richtung;}
			set
				{
				_Richtung = value; 
				IsRichtung = true;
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
		public CaplanNRichtung()
			{
			}


		/// <summary>
		/// Caplan6-Zeile einlesen
		/// </summary>
		/// <param name="input"></param>
		public CaplanNRichtung(String input)
			{
			if (input.Length < 60)
				{
				input = input.PadRight(60);
				}
			// sind bis zu fünf Richtung zusammengfasst, und zwar immer für den gleichen Standpunkt!!!, und 
			// affine Koordinatensysteme.
			// Zur Identifikation, dass eine neue Standpunktbezeichnung folgt, muss es nun irgendwie unterschieden werden.
			// Die einfachere Version sind Leerzeichen.
			if (!string.IsNullOrEmpty(input.Substring(0, 16)) && input.Substring(0, 16).Trim().Length != 0)
			    {
			    PKZA = input.Substring(0,16);
			    }
			// Target point in columns 17-32; the direction is read from columns 33-44 and its
			// standard deviation from columns 45-54.
			PKZE = input.Substring(16,16);
			// The direction is filled through out, so IsRichtung is set by hand; a failed parse
			// leaves 0 and the flag false.
			if (double.TryParse(input.Substring(32,12).Replace(",","."), NumberStyles.Float, CultureInfo.InvariantCulture, out _Richtung))
				{
				_IsRichtung = true;
				}
			if (double.TryParse(input.Substring(44,10).Replace(",","."), NumberStyles.Float, CultureInfo.InvariantCulture, out _Standardabweichung))
				{
				_IsStandardabweichung = true;
				}
			}

		}
	}
