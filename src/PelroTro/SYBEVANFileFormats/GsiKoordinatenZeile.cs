using System.Text;
using NUnit.Framework;

namespace PelroTro.SYBEVANFileFormats
	{
		/// <summary>
		/// Klasse zur Abbildung von GSI-Messzeilen zudem zusätzliche Informationen in der Klasse abgebildet werden.
		/// </summary>
		public sealed class GsiKoordinatenZeile : GsiMessZeileAbstract
			{
			#region "Rechts"

			bool _IsRechts;
			public bool IsRechts
				{
				get { return _IsRechts; }
				set { _IsRechts = value; }
				}
			double _Rechts;
			public double Rechts
				{
				get { return _Rechts; }
				set{ _Rechts = value;
				IsRechts = true;}
				}
			#endregion
			#region "Hoch"
			/// <summary>
			/// Unlike IsRechts, IsHoch and IsHöhe have no setter; only assigning a value or parsing
			/// a word sets them.
			/// </summary>
			bool _IsHoch;
			public bool IsHoch
				{
				get { return _IsHoch; }
				}
			double _Hoch;
			public double Hoch
				{
				get { return _Hoch; }
				set
					{ _Hoch = value;
					_IsHoch = true;
					}
				}
			#endregion
			#region "Höhe"
			bool _IsHöhe;
			public bool IsHöhe
				{
				get { return _IsHöhe; }
				}
			double _Höhe;
			public double Höhe
				{
				get { return _Höhe; }
				set
					{ _Höhe = value;
					_IsHöhe = true;
					}
				}
			#endregion
			public GsiKoordinatenZeile()
				{
				}
			/// <param name="input"></param>
			public GsiKoordinatenZeile(string input)
				: base(input)
				{
				}
			/// <summary>
			/// Objekt erzeugen mit Werten.
			/// </summary>
			/// <param name="pNR">; eine <see cref="string"/> 
			/// Die identifizierende Punktnummer im Feststellbetrieb, Netzplanung, Netzausgleichung etc.
			/// </param>
			/// <param name="rechts">; eine <see cref="double"/> 
			/// Rechtswert, Gauss-Krüger im Streifen ohne Streifenkennung.
			/// </param>
			/// <param name="hoch">; eine <see cref="double"/> 
			/// Hochwert, Gauss-Krüger im Streifen ohne Streifenkennung.
			/// </param>
			/// <param name="höhe">; eine <see cref="double"/> 
			/// Höhe in Meter
			/// Höhe wird nicht unbedingt gebraucht.
			/// </param>
			public GsiKoordinatenZeile(string pNR, double rechts, double hoch, double höhe)
				{
				// Going through the setters sets every Is flag, so ToString writes all three
				// coordinates, including a height of 0.
				this.PNR = pNR;
				this.Rechts = rechts;
				this.Hoch = hoch;
				this.Höhe = höhe;
				}

			/// <summary>
			/// Called from the base constructor once for each word of the line; a word of an
			/// unknown type is ignored.
			/// </summary>
			public override void SpecialErmittleIsInfo(GsiMessWort gsiMessWort)
				{
				switch (gsiMessWort.Typ)
					{
					case GsiMessWortInfo.Rechts:
						_IsRechts = true;
						_Rechts = gsiMessWort.RealInfo;
						break;
					case GsiMessWortInfo.Hoch:
						_IsHoch = true;
						_Hoch = gsiMessWort.RealInfo;
						break;
					case GsiMessWortInfo.Höhe:
						_IsHöhe = true;
						_Höhe = gsiMessWort.RealInfo;
						break;
					default:
						break;
					}
				}
			/// <summary>
			/// GSI-ToString-Methode für Code-Zeilen.
			/// </summary>
			/// <param name="sb">StringBuilder mit akkumulierten Wörtern der Zeile</param>
			/// <remarks>SpecialToString wurde bewusst ohne returnvalue als StringBuilder konzipiert,
			/// it will be a little bit faster ;-) .
			/// </remarks>
			public override void SpecialToString(StringBuilder sb)
				{
				// All coordinates are written as GSI16 words in tenths of a millimetre, whatever
				// unit they were read with, and in the fixed order Rechts, Hoch, Höhe.
				if (this._IsRechts)
					{
					GsiMessWort GsiMessWort = new GsiMessWort(GsiMessWortInfo.Rechts, GsiMessWortMassEinheit.ZehntelMilliMeter,this._Rechts);
					sb.Append(GsiMessWort.ToString());
					}
				if (this._IsHoch)
					{
					GsiMessWort GsiMessWort = new GsiMessWort(GsiMessWortInfo.Hoch, GsiMessWortMassEinheit.ZehntelMilliMeter,this._Hoch);
					sb.Append(GsiMessWort.ToString());
					}
				if (this._IsHöhe)
					{
					GsiMessWort GsiMessWort = new GsiMessWort(GsiMessWortInfo.Höhe, GsiMessWortMassEinheit.ZehntelMilliMeter,this._Höhe);
					sb.Append(GsiMessWort.ToString());
					}
				}
			}
	}
