using System;
using System.Globalization;
using NUnit.Framework;
using PelroTro;

namespace PelroTro.SYBEVANFileFormats
{
	/// <summary>
	/// GSI Zeile mit dauerhafter Tafelhöhe
	/// </summary>
	public class GsiTafelDauerhaftZeile : GsiSpezialZeileBase
	{

		/// <summary>
		/// Zeile aus bestehender Codezeile erstellen
		/// </summary>
		/// <param name="gsicodezeile">Codezeile</param>
		public GsiTafelDauerhaftZeile(GsiCodeZeile gsicodezeile) :
			base(gsicodezeile)
		{
			// Only code lines whose record type is TafelDauerhaft are accepted; any other type
			// throws ArgumentException with that type in the message.
			if (GsiCodeZeile.RecordTyp != GsiRecordTyp.TafelDauerhaft)
				throw(new ArgumentException("RecordTyp nicht TafelDauerhaft" + gsicodezeile.RecordTyp.ToString()));
		}

		/// <summary>
		/// Neue leere Zeile erstellen
		/// </summary>
		public GsiTafelDauerhaftZeile()
		{
		    // A new empty line gets its record type here; the ToString tests show it as
		    // "*410000+0000000000000013".
		    RecordTyp = GsiRecordTyp.TafelDauerhaft;
		}

		/// <summary>
		/// neue Zeile erstellen
		/// </summary>
		public GsiTafelDauerhaftZeile(double tafelhöhe) : this()
		{
		    TafelHöhe = tafelhöhe;
		}

		/// <summary>
		/// neue Zeile erstellen
		/// </summary>
		public GsiTafelDauerhaftZeile(double tafelhöhe, string code) : this(tafelhöhe)
		{
		    Signatur = code;
		}

		#region Getter/Setter

		/// <summary>
		/// Gibt es eine TafelHöhe  
		/// </summary>
		public virtual bool IsTafelHöhe
		{
		    get { return IsInfo1; }
		}

		/// <summary>
		/// TafelHöhe 
		/// </summary>
		public virtual double  TafelHöhe
		{
			get
			{
				double dtafelhöhe = 0.0;
				// Parsing with the invariant culture reads decimal points the same under any
				// culture. A value without a point is read as millimetres, so "2345" gives
				// 2.345 m. If parsing fails, the height is 0.
				if (double.TryParse(Info1.Replace(',', '.'), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dtafelhöhe))
					if (!Info1.Contains("."))
						dtafelhöhe *= 0.001;
				return dtafelhöhe;
			}
		    // Stored as whole millimetres rounded half to even by default, so 1.215 becomes "1215"
		    // and -0.005 becomes "-5".
		    set { Info1 = ((int)Math.Round(value * 1000)).ToString(); }
		}

		/// <summary>
		/// Gibt es eine Code
		/// </summary>
		public virtual bool IsSignatur
		{
		    get { return IsInfo2; }
		}

		/// <summary>
		/// Code
		/// </summary>
		public virtual string Signatur
		{
		    get { return Info2; }
		    set { Info2 = value; }
		}
		#endregion

	}

}
