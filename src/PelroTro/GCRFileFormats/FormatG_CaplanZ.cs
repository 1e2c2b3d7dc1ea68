/*
 * Reads a CaplanZ measurement file and turns each line into a CaplanZDatenZeile, which decodes
 * fixed columns according to the two-digit code at positions 5–6. The CaplanZDatei constructors do
 * all the reading at once through Initialize, using the DateiLeserBase members EndeDerDatei,
 * NextInput and Input. They also extend the base comment test with '!' and '*' markers. In each
 * data line the code first selects a CaplanZMesscode and, for prefix codes 1, 2 and 5, a
 * CaplanZArtDesExzentrums, and these decide which columns are parsed. Numbers here use the
 * invariant culture, and an unknown code throws ArgumentException out of the file constructor.
 */
using System.Globalization;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace PelroTro.GCRFileFormats
{
	/// <summary>
	/// Datei des Codes 05 bis 99 in Viedata Erdaten
	/// </summary>
	public class CaplanZDatei : DateiLeserBase
	{
        protected List<CaplanZDatenZeile> _CaplanZDatenZeilen;

        /// <summary>
        /// Incremented once for each line added in Initialize.
        /// </summary>
        public int ZahlDerZeilen;

        public CaplanZDatei(Stream stream) : base(stream, Encoding.Default)
		{
			Initialize();
		}

        public CaplanZDatei(TextReader textreader) : base(textreader)
        {
            Initialize();
        }

        public List<CaplanZDatenZeile> CaplanZDatenZeilen
        {
            get { return _CaplanZDatenZeilen; }
        }

        public int ZahlDerDatenZeilen
        {
            get { return _CaplanZDatenZeilen.Count; }
        }

        private void Initialize()
        {
            _CaplanZDatenZeilen = new List<CaplanZDatenZeile>();

            while (!EndeDerDatei)
            {
                Input = NextInput;
                // EndeDerDatei is checked again after NextInput, so the read that reaches the end
                // is not parsed.
                if (EndeDerDatei)
                    return;
                ZahlDerZeilen += 1;
                // An exception from CaplanZDatenZeile, such as an unknown code or a too-short
                // line, propagates out of the constructor.
                _CaplanZDatenZeilen.Add(new CaplanZDatenZeile(Input));
            }
        }

        /// <summary>
        /// Column 68 is read only when the line is at least 69 characters long.
        /// A "!" in column 0 or a "*" in column 68 marks a comment.
        /// </summary>
        public static bool _isKommentarZeile(string input)
        {
            // hier wird versucht jede der möglichen Kommentarformen abzuarbeiten
            bool value = false;
            if (input.Length > 0 && input.Substring(0, 1) == "!")
                value = true;
            if (input.Length > 68 && input.Substring(68, 1) == "*")
                value = true;
            return value;
        }

        internal override bool isKommentarZeile(string input)
        {
            // Adds the CaplanZ markers to whatever the base class treats as a comment; either test
            // alone is enough.
            return _isKommentarZeile(input) || base.isKommentarZeile(input);
        }
    }

    /// <summary>
    /// Datenzeile einer CaplanZ Datei (Code 05 bis 99)
    /// </summary>
    public class CaplanZDatenZeile
	{
		protected int _nnnn;

		protected string _CC;

		protected string _IP;

		protected string _Trupp;

		protected string _Code;

		protected bool _IsCode;

		protected string _Uhrzeit;

		protected double _HH;

		protected string _PKZ;

		protected double _Temperatur;

		protected double _Luftdruck;

		protected double _Exzentrum;

		protected double _Messwert1;

		protected double _Messwert2;

		protected double _Messwert3;

		protected CaplanZMesscode _Messcode;

		protected CaplanZArtDesExzentrums _ArtDesExzentrums;

		public virtual int nnnn
		{
			get { return _nnnn; }
		}

		public virtual string CC
		{
			get { return _CC; }
		}

		public virtual string IP
		{
			get { return _IP; }
		}

		public virtual string Trupp
		{
			get { return _Trupp; }
		}

		public virtual string Code
		{
			get { return _Code; }
		}

		public virtual bool IsCode
		{
			get { return _IsCode; }
		}

		public virtual string Uhrzeit
		{
			get { return _Uhrzeit; }
		}

		public virtual double HH
		{
			get { return _HH; }
		}

		public virtual string PKZ
		{
			get { return _PKZ; }
		}

        /// <summary>
        /// Standpunktname, Zielpunktname, Projekt and Datum all return the same _PKZ field; which
        /// name applies depends on the code, and for code 05 the field holds the date rewritten by
        /// AnalyseCode05.
        /// </summary>
        public virtual string Standpunktname
        {
            get { return _PKZ; }
        }

        public virtual string Zielpunktname
        {
            get { return _PKZ; }
        }

        public virtual string Projekt
        {
            get { return _PKZ; }
        }

        public virtual string Datum
        {
            get { return _PKZ; }
        }

		public virtual double Temperatur
		{
			get { return _Temperatur; }
		}

		public virtual double Luftdruck
		{
			get { return _Luftdruck; }
		}

		public virtual double Messwert1
		{
			get { return _Messwert1; }
		}

		public virtual double Exzentrum
		{
			get { return _Exzentrum; }
		}

		/// <summary>
		/// Messwert1, Messwert2 and Messwert3 are likewise exposed under several names, one for
		/// each kind of observation.
		/// </summary>
		public virtual double Schrägstrecke
		{
			get { return _Messwert1; }
		}

		public virtual double HorizontaleStrecke
        {
			get { return _Messwert1; }
		}

		public virtual double Messwert2
		{
			get { return _Messwert2; }
		}

		public virtual double Richtung
		{
			get { return _Messwert2; }
		}

		public virtual double Messwert3
		{
			get { return _Messwert3; }
		}

		public virtual double Zenitwinkel
		{
			get { return _Messwert3; }
		}

		public virtual double Delta_H
		{
			get { return _Messwert3; }
		}

		public virtual CaplanZMesscode Messcode
		{
			get { return _Messcode; }
			set
            {
                _Messcode = value;
            }
		}

		public virtual CaplanZArtDesExzentrums ArtDesExzentrums
		{
			get { return _ArtDesExzentrums; }
		}

        public CaplanZDatenZeile(string eingabezeile)
        {
            if (eingabezeile == null)
            {
                throw new System.ArgumentNullException("Eingabezeile");
            }
            
            // Columns 0–3 are the line number and 5–6 the code; a line shorter than 7 characters
            // throws from Substring, and a non-numeric number gives 0.
            int.TryParse(eingabezeile.Substring(0, 4), out _nnnn);
            _CC = eingabezeile.Substring(5, 2);
            // This must run before the switch: the default branch tests ArtDesExzentrums, and
            // AnalyseCodeExzentrum tests Messcode.
            ErmittleMesscodeUndArtdesExzentrums(_CC);

            switch (_CC)
            {
                case "05":
                    AnalyseCode05(eingabezeile);
                    break;
                case "06":
                    AnalyseCode06(eingabezeile);
                    break;
                default:
                    // The eccentricity is read only when ermittleArtDesExzentrum stored a side
                    // other than the enum default.
                    if (ArtDesExzentrums != default(CaplanZArtDesExzentrums))
                        AnalyseCodeExzentrum(eingabezeile);

                    // HH is read from columns 10–14 in thousandths and scaled to metres, so 1500
                    // gives 1.5; Trupp spans 8–14 and so covers IP and HH.
                    _IP = eingabezeile.Substring(8, 2);
                    double.TryParse(eingabezeile.Substring(10, 5), NumberStyles.Float, CultureInfo.InvariantCulture, out _HH);
                    _Trupp = eingabezeile.Substring(8, 7);
                    _HH *= 0.001;

                    // Unlike code 05 the point code is kept untrimmed; this branch needs a line of
                    // at least 32 characters.
                    _PKZ = eingabezeile.Substring(16, 16);

                    // The first code digit chooses the 12-character value slots: 3 and 6 read only
                    // Messwert1 (32–43), 8 and 9 only Messwert2 (44–55), 4 and 7 only Messwert3
                    // (56–67), 2 and 5 all three, 0 and 1 none; each slot read needs the line to
                    // reach its end.
                    if ("2356".Contains(_CC.Substring(0, 1)))
                        double.TryParse(eingabezeile.Substring(32, 12), NumberStyles.Float, CultureInfo.InvariantCulture, out _Messwert1);

                    if ("2589".Contains(_CC.Substring(0, 1)))
                        double.TryParse(eingabezeile.Substring(44, 12), NumberStyles.Float, CultureInfo.InvariantCulture, out _Messwert2);

                    if ("2457".Contains(_CC.Substring(0, 1)))
                        double.TryParse(eingabezeile.Substring(56, 12), NumberStyles.Float, CultureInfo.InvariantCulture, out _Messwert3);

                    // Only this branch looks for trailing codes, so lines with code 05 or 06 never
                    // set IsCode.
                    AnalyseZusatzCodes(eingabezeile);
                    break;
            }
        }

		private void AnalyseCode05(string Eingabezeile)
		{
			_Uhrzeit = Eingabezeile.Substring(8, 7).Trim();
			// Checks run in order, so an 8-character value with a dot is taken as dd.mm.yy before
			// the plain ddmmyyyy case; dd.mm.yy and ddmmyy gain the prefix 20, dd-mm-yyyy and
			// ddmmyyyy are reordered to yyyymmdd, and any other form is kept as read.
			_PKZ = Eingabezeile.Substring(16, 16).Trim();

			// Korrektur für 2stellige Jahresangabe........
			if (_PKZ.Contains(".") && _PKZ.Length == 8)
				_PKZ = "20" + _PKZ.Substring(6, 2) + _PKZ.Substring(3, 2) + _PKZ.Substring(0, 2);
			else if (_PKZ.Contains("-") && _PKZ.Length == 10)
				_PKZ = _PKZ.Substring(6, 4) + _PKZ.Substring(3, 2) + _PKZ.Substring(0, 2);
			else if (_PKZ.Length == 6)
				_PKZ = "20" + _PKZ.Substring(4, 2) + _PKZ.Substring(2, 2) + _PKZ.Substring(0, 2);
			else if (_PKZ.Length == 8)
				_PKZ = _PKZ.Substring(4, 4) + _PKZ.Substring(2, 2) + _PKZ.Substring(0, 2);

		}

		private void AnalyseCode06(string Eingabezeile)
		{
			// Temperature is columns 24–27; values of 900 or more encode a negative temperature,
			// so 905 becomes -5. Pressure follows in 28–31.
			double.TryParse(Eingabezeile.Substring(24, 4), NumberStyles.Float, CultureInfo.InvariantCulture, out _Temperatur);
			if (_Temperatur >= 900)
			{
				_Temperatur -= 900;
				_Temperatur = -_Temperatur;
			}
			double.TryParse(Eingabezeile.Substring(28, 4), NumberStyles.Float, CultureInfo.InvariantCulture, out _Luftdruck);
		}

		private void AnalyseCodeExzentrum(string Eingabezeile)
		{
            // Codes starting with 1 hold the value in 8–14, the others in 10–14, the same columns
            // as HH; the value is in millimetres and scaled to metres, so 250 gives 0.25.
            if (Messcode == CaplanZMesscode.Exzentrum)
            {
                double.TryParse(Eingabezeile.Substring(8, 7), NumberStyles.Float, CultureInfo.InvariantCulture, out _Exzentrum);// NNNXC.DDD;
            }
            else
            {
                double.TryParse(Eingabezeile.Substring(10, 5), NumberStyles.Float, CultureInfo.InvariantCulture, out _Exzentrum);// NNNXC.DDD;
            }
			_Exzentrum *= 0.001;// mm in m
		}

		private void ErmittleMesscodeUndArtdesExzentrums(string _CC)
		{
			// Exact codes are checked before the prefix tests, so 10 is a station and never an
			// eccentricity, while 11–19 are; any code not matched here, such as 07, throws
			// ArgumentException.
			if (_CC == "04")
            {
				Messcode = CaplanZMesscode.Projekt;
            }
			else if (_CC == "05")
			{
				Messcode = CaplanZMesscode.Zeit;
			}
			else if (_CC == "06")
			{
				Messcode = CaplanZMesscode.Wetter;
			}
			else if (_CC == "10")
			{
				Messcode = CaplanZMesscode.Standpunkt;
			}
			else if (_CC == "30")
			{
				Messcode = CaplanZMesscode.ZielpunktD;
			}
			else if (_CC == "40")
			{
				Messcode = CaplanZMesscode.ZielpunktV;
			}
			else if (_CC == "60")
			{
				Messcode = CaplanZMesscode.ZielpunktE;
			}
			else if (_CC == "70")
			{
				Messcode = CaplanZMesscode.ZielpunktDh;
			}
			else if (_CC == "80")
			{
				Messcode = CaplanZMesscode.ZielpunktHz;
			}
			else if (_CC == "85")
			{
				Messcode = CaplanZMesscode.ZielpunktHz_Kontrolle;
			}
			else if (_CC == "90")
			{
				Messcode = CaplanZMesscode.ZielpunktBasislatte;
            }
			else if (_CC.StartsWith("1"))
			{
				Messcode = CaplanZMesscode.Exzentrum;
				ermittleArtDesExzentrum(_CC);
			}
			else if (_CC.StartsWith("2"))
			{
				Messcode = CaplanZMesscode.ZielpunktDHzV;
				ermittleArtDesExzentrum(_CC);
			}
			else if (_CC.StartsWith("5"))
			{
				Messcode = CaplanZMesscode.ZielpunktEHzDh;
				ermittleArtDesExzentrum(_CC);
			}
			else
			{
				throw new System.ArgumentException("Kein gültiger Code");
			}
		}

		private void ermittleArtDesExzentrum(string _CC)
		{
			// The second digit 1–4 picks the side; any other digit leaves ArtDesExzentrums at its
			// default, so codes 20 and 50 read no eccentricity.
			string s = _CC.Substring(1, 1);
			if (s == "1")
            {
				_ArtDesExzentrums = CaplanZArtDesExzentrums.Vorne;
            }
			else if (s == "2")
			{
				_ArtDesExzentrums = CaplanZArtDesExzentrums.Links;
			}
			else if (s == "3")
			{
				_ArtDesExzentrums = CaplanZArtDesExzentrums.Hinten;
			}
			else if (s == "4")
			{
				_ArtDesExzentrums = CaplanZArtDesExzentrums.Rechts;
			}
		}

		private void AnalyseZusatzCodes(string Eingabezeile)
		{
			if (Eingabezeile.Length > 70)
			{
				// A '|' at column 70 marks an extra code; Code is the text after the first '|' in
				// the line up to the next '|' or the end, so '|ABC' starting at column 70 gives
				// ABC when no earlier '|' exists.
				if (Eingabezeile.Substring(70, 1) == "|")
				{
                    string[] zeilen = Eingabezeile.Split('|');
					_IsCode = true;
					_Code = zeilen[1];
				}
			}
		}
	}
}
