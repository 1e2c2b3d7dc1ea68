/*
 * Parses the fixed-column records of a control file owned by KAFKASteuerdatei. MesswertZeile
 * splits one measurement line either by a leading marker and a space or by the column positions of
 * a MesswertFormat. Kopfdaten1 and Kopfdaten2 decode the two 80-column header lines into accuracy
 * and processing parameters. Numbers are read after turning '.' into ',' and parsing with the
 * current culture, and a field that fails to parse becomes 0. Kopfdaten2 reaches back through its
 * owner to Kopfdaten1, so the owner's Kopfdaten1 must be available before GetSigmaMessbandStrecken
 * is called.
 */
namespace PelroTro.GCRFileFormats
{
	public class MesswertZeile
	{
		public string Kennung;
		private string _PKZ1;
		private string _PKZ2;
		public double Beobachtung1;
		public double Beobachtung2;
		public double Messwert3;
		public double Messwert4;
		public double Messwert5;
		public double Messwert6;
		public string RestZeile;

		private KAFKASteuerdatei _Owner;

		public string PKZ1
		{
			// The stored raw text goes through GCR60Util.JustierePKZ on every read; PKZ1Orig
			// returns the text exactly as it was assigned.
			get { return GCR60.GCR60Util.JustierePKZ(_PKZ1); }
			set { _PKZ1 = value; }
		}
		public string PKZ1Orig
		{
			get { return _PKZ1; }
		}

		public string PKZ2
		{
			get { return GCR60.GCR60Util.JustierePKZ(_PKZ2); }
			set { _PKZ2 = value; }
		}
		public string PKZ2Orig
		{
			get { return _PKZ2; }
		}

		public MesswertZeile(string eingabezeile, MesswertFormat format, KAFKASteuerdatei owner)
		{
			Owner = owner;
			// The line needs at least two characters, or Substring throws; ToUpper makes 'c§' and
			// 'c!' match too.
			string first = eingabezeile.Substring(0, 2).ToUpper();
			switch (first)
			{
				case "C§":
				case "C!":
					Kennung = first;
					// For these markers the text from index 2 up to the first space is PKZ1, and
					// everything after that space, further spaces included, is PKZ2, so 'C!A B'
					// gives A and B; the measurement fields are not read and stay 0.
					int trennung = eingabezeile.IndexOf(' ');
					PKZ1 = eingabezeile.Substring(2, trennung - 2);
					PKZ2 = eingabezeile.Substring(trennung + 1);
					break;
				default:
					// hier folgt die Analyse des Standardformats.....
					StandardAnalyse(eingabezeile, format);
					break;
			}
		}

		/// <summary>
		/// MessbandStrecke and Richtung both return Beobachtung1; which name applies depends on the
		/// kind of line.
		/// </summary>
		public double MessbandStrecke
		{
			get { return Beobachtung1; }
		}

		public double PolarStrecke
		{
			get { return Beobachtung2; }
		}

		public double Richtung
		{
			get { return Beobachtung1; }
		}


		private KAFKASteuerdatei Owner
		{
			get { return _Owner; }
			set
			{
				if (_Owner != value)
				{
					_Owner = value;
				}
			}
		}

		private void StandardAnalyse(string eingabezeile, MesswertFormat format)
		{
			// Every field is a Substring at the format's start and length, so a line shorter than
			// any field's end throws ArgumentOutOfRangeException.
			Kennung = eingabezeile.Substring(format.Kennung_Von, format.Kennung_Länge);
			PKZ1 = eingabezeile.Substring(format.PKZ1_Von, format.PKZ1_Länge);
			PKZ2 = eingabezeile.Substring(format.PKZ2_Von, format.PKZ2_Länge);
			string s;
			s = eingabezeile.Substring(format.Mess1_Von, format.Mess1_Länge);
			// '.' becomes ',' before TryParse with the current culture, so '12.5' reads as 12.5
			// only where ',' is the decimal separator; a field that fails to parse leaves 0.
			double.TryParse(s.Replace(".", ","), out Beobachtung1);
			s = eingabezeile.Substring(format.Mess2_Von, format.Mess2_Länge);
			double.TryParse(s.Replace(".", ","), out Beobachtung2);
			s = eingabezeile.Substring(format.Mess3_Von, format.Mess3_Länge);
			double.TryParse(s.Replace(".", ","), out Messwert3);
			s = eingabezeile.Substring(format.Mess4_Von, format.Mess4_Länge);
			double.TryParse(s.Replace(".", ","), out Messwert4);
			s = eingabezeile.Substring(format.Mess5_Von, format.Mess5_Länge);
			double.TryParse(s.Replace(".", ","), out Messwert5);
			s = eingabezeile.Substring(format.Mess6_Von, format.Mess6_Länge);
			double.TryParse(s.Replace(".", ","), out Messwert6);

			// Everything after the sixth measurement column is kept unparsed.
			RestZeile = eingabezeile.Substring(format.Mess6_Von + format.Mess6_Länge);
		}
	}

	/// <summary>
	/// Column layout after padding to 80: index 1 GKReduktion, 2–3 Kontrolle, 5 and 7 the two sort
	/// keys, then nine 7-character numbers starting at 9, 17, …, 73, one every 8 columns.
	/// </summary>
	public sealed class Kopfdaten1
	{
		/// <summary>
		/// Gauß-Kirugareduktion? 1/2/3
		/// </summary>
		public string GKReduktion
		{
			get { return _GKReduktion; }
		}

		public int Kontrolle
		{
			get { return _Kontrolle; }
		}

		public string Sortierung1
		{
			get { return _Sortierung1; }
		}

		public string Sortierung2
		{
			get { return _Sortierung2; }
		}

		public double SigmaRichtung
		{
			get { return _SigmaRichtung; }
		}

		public double A1ElktroOptisch
		{
			get { return _A1ElktroOptisch; }
		}

		public double A3ElktroOptisch
		{
			get { return _A3ElktroOptisch; }
		}

		public double Mr0Richtungen
		{
			get { return _Mr0Richtungen; }
		}

		public double Ms0Strecken
		{
			get { return _Ms0Strecken; }
		}

		public double MaßstabNetz
		{
			get { return _MaßstabNetz; }
		}

		public double SigmaMaßstabNetz
		{
			get { return _SigmaMaßstabNetz; }
		}

		public double Zieleinstellfehler
		{
			get { return _Zieleinstellfehler; }
		}

		public double GrenzwertNormierteVerbesserung
		{
			get { return _GrenzwertNormierteVerbesserung; }
		}


		public double GetSigmaElOptStrecken(double strecke)
		{
			// A3ElktroOptisch is applied per 10^6 of the distance: A1 0.01, A3 5, Ms0 1 and
			// strecke 1000 give (0.01 + 0.005) * 1 = 0.015.
			return (A1ElktroOptisch + A3ElktroOptisch * strecke * 0.000001) * Ms0Strecken;
		}

		public double GetSigmaRichtungen(double strecke)
		{
			// A zero or negative distance skips the term that divides by strecke.
			if (strecke > 0)
			{
				double quadrat = SigmaRichtung * SigmaRichtung;
				// This term shrinks as strecke grows: SigmaRichtung 0.002, Zieleinstellfehler
				// 0.008 and strecke 100 give 0.008*63.662/100 ≈ 0.00509, and sqrt(0.002² +
				// 0.00509²) ≈ 0.00547 before scaling by Mr0Richtungen.
				quadrat += Zieleinstellfehler * 63.662 / strecke * (Zieleinstellfehler * 63.662 / strecke);
				return System.Math.Sqrt(quadrat) * Mr0Richtungen;
			}
			else
			{
				return (SigmaRichtung * Mr0Richtungen);
			}
		}

		/// <summary>
		/// The default line yields GKReduktion 2, Kontrolle 10, Sortierung1 4, Zieleinstellfehler
		/// 0.008 and GrenzwertNormierteVerbesserung 2, not the field initializer values, because
		/// the constructor body writes every field.
		/// </summary>
		public Kopfdaten1() : this(" 210 4 1    .002     .01      5.      1.      1.      0.     50.    .008      2.".PadRight(80))
		{
		}

		public Kopfdaten1(string input)
		{
			// Kundenspezifische Behandlung von .(Punkt), ,(Komma)
			input = input.Replace('.', ',').PadRight(80);

			_GKReduktion = input.Substring(1, 1);
			int.TryParse(input.Substring(2, 2), out _Kontrolle);
			_Sortierung1 = input.Substring(5, 1);
			_Sortierung2 = input.Substring(7, 1);

			double.TryParse(input.Substring(9, 7), out _SigmaRichtung);
			double.TryParse(input.Substring(17, 7), out _A1ElktroOptisch);
			double.TryParse(input.Substring(25, 7), out _A3ElktroOptisch);
			double.TryParse(input.Substring(33, 7), out _Mr0Richtungen);
			double.TryParse(input.Substring(41, 7), out _Ms0Strecken);
			double.TryParse(input.Substring(49, 7), out _MaßstabNetz);
			double.TryParse(input.Substring(57, 7), out _SigmaMaßstabNetz);
			double.TryParse(input.Substring(65, 7), out _Zieleinstellfehler);
			double.TryParse(input.Substring(73, 7), out _GrenzwertNormierteVerbesserung);
		}

		private string _GKReduktion = "0";

		private int _Kontrolle = 5;

		private string _Sortierung1 = "1";

		private string _Sortierung2 = "1";

		private double _SigmaRichtung = .002;

		private double _A1ElktroOptisch = .01;

		private double _A3ElktroOptisch = 5.0;

		private double _Mr0Richtungen = 1.0;

		private double _Ms0Strecken = 1.0;

		private double _MaßstabNetz = 0.0;

		private double _SigmaMaßstabNetz = 50.0;

		private double _Zieleinstellfehler = 0.001;


		private double _GrenzwertNormierteVerbesserung = 3.3;
	}

	public class Kopfdaten2
	{
		/// <summary>
		/// Used only by GetSigmaMessbandStrecken to reach Kopfdaten1.Ms0Strecken.
		/// </summary>
		private KAFKASteuerdatei Owner;

		/// <summary>
		/// The default line gives KoordinatenAusgabe 4, 9 iterations, Restklaffenverteilung 2,
		/// A2Messband and A3Messband 0, and a blank slot at 57, so SigmaLinienMaßstäbe becomes 0.
		/// </summary>
		public Kopfdaten2(KAFKASteuerdatei kafka) : this(" 4 9 020     .01      0.      0.     .01     .01      1.              .5    145.".PadRight(80), kafka)
		{
		}

		/// <summary>
		/// Koordinatenausgabe - 0 Nein - 1 Ja -  wird nur in Turbo verwendet
		/// </summary>
		public string KoordinatenAusgabe = "0";

		/// <summary>
		/// Anzahl der Iterationen
		/// </summary>
		public int AnzahlIterationen = 1;

		/// <summary>
		/// Höhenausgleich - 0 - Nein, 1 Standardhöhenausg. 2 Ja
		/// </summary>
		public string Höhenausgleichung = "0";

		/// <summary>
		/// Restklaffenverteilung 0 Nein, 1 Ja
		/// </summary>
		public string Restklaffenverteilung = "0";

		//Winkeleinheit in Gons eoder Grad 
		public string Winkeleinheit = "0";

		public double A1Messband = 0.016;

		public double A2Messband = 0.0001;

		public double A3Messband = 0.0026;


		/// <summary>
		/// Rechtwinkelmethode in mgon
		/// </summary>
		public double SigmaRechtwinkel = 0.020;

		/// <summary>
		/// Durchfluchtungsfehler in mgon
		/// </summary>
		public double SigmaDurchflucht = 0.020;


		public double GewichtsfaktorAnschlusspunkte = 1.0;


		public double SigmaLinienMaßstäbe = 0.1;


		public double ZuschlägeDxDy = 0.5;

		/// <summary>
		/// MGH in Meter
		/// </summary>
		public double MittlereGeländehöhe = 0.0;

		public Kopfdaten2(string input, KAFKASteuerdatei kafka)
		{
			Owner = kafka;
			// Same padding and '.'-to-',' handling as Kopfdaten1; here single characters sit at 1,
			// 5, 6 and 7, and the iteration count is in 2–3.
			input = input.Replace('.', ',').PadRight(80);
			KoordinatenAusgabe = input.Substring(1, 1);
			int.TryParse(input.Substring(2, 2), out AnzahlIterationen);
			Höhenausgleichung = input.Substring(5, 1);
			Restklaffenverteilung = input.Substring(6, 1);
			Winkeleinheit = input.Substring(7, 1);
			double.TryParse(input.Substring(9, 7), out A1Messband);
			double.TryParse(input.Substring(17, 7), out A2Messband);
			double.TryParse(input.Substring(25, 7), out A3Messband);
			double.TryParse(input.Substring(33, 7), out SigmaRechtwinkel);
			double.TryParse(input.Substring(41, 7), out SigmaDurchflucht);
			double.TryParse(input.Substring(49, 7), out GewichtsfaktorAnschlusspunkte);
			double.TryParse(input.Substring(57, 7), out SigmaLinienMaßstäbe);
			double.TryParse(input.Substring(65, 7), out ZuschlägeDxDy);
			double.TryParse(input.Substring(73, 7), out MittlereGeländehöhe);
		}

		public double GetSigmaMessbandStrecken(double strecke)
		{
			// A constant, a linear and a square-root term, scaled by Kopfdaten1.Ms0Strecken: A1
			// 0.016, A2 0.0001, A3 0.0026 and strecke 100 give 0.016 + 0.01 + 0.026 = 0.052; Owner
			// must be set or this throws.
			return ((A1Messband + A2Messband * strecke + A3Messband * System.Math.Sqrt(strecke)) * Owner.Kopfdaten1.Ms0Strecken);
		}
	}
}
