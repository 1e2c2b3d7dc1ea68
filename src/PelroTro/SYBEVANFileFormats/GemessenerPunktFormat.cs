using System;
using System.Globalization;

namespace PelroTro.SYBEVANFileFormats
	{
	/// <summary>
	/// Format im Allgemeinen, gegeben durch DIN 18709
	/// für Koordinatenblock gemessener Neupunkt im Griff der Streifen.SAL Datei
	/// </summary>
	/// <example>
	/// GemessenerpunktFormat GemessenerpunktFormat = new GemessenerpunktFormat("(I2,1X,2I6,15X,2F8.2)");
	/// </example>
	public class GemessenerpunktFormat
		{
		#region "Felder"
        /// <summary>
        /// Bestimmung der Felder etc aus dem <see cref="Tokens"/> Array
        /// </summary>
        public String TempString;
        /// <summary>
        /// Bestimmung der Felder etc aus dem TempString
        /// </summary>
        public String[] Tokens;
		protected int AktuellePosition;
        /// <summary>
        /// Übergabewert, was als FormatString verwendet werden soll
        /// </summary>
        public String FormatString { get; set; }
		#region "Kennung"
        /// <summary>
        /// Anzahl der Ziffern mit der "Kennung" des Datensatzes
        /// </summary>
        /// <remarks>für SAL-Neupunktkoordinatenzeile immer 2</remarks>
        public int Kennung_Länge {get; set;}
		protected int _Kennung_Von;
        /// <summary>
        /// Ziffer, ab der die "Kennung" beginnt
        /// </summary>
        /// <remarks>für SAL-Neupunktkoordinatenzeile immer 1</remarks>
		public virtual int Kennung_Von
			
			{
			get { return _Kennung_Von; }
			}

		#endregion
		#region "PKZ"
			/// <summary>
            /// Ziffer ab der das PKZ anfängt...
            /// Anzahl der Feldlängen, ab der die "PKZ" beginnt
			/// </summary>
			/// <remarks>für SAL-Neupunktkoordinatenzeile immer 4</remarks>
			public int PKZ_Von {get; set;}
        /// <summary>
        /// Anzahl der Ziffern mit der "PKZ"
        /// </summary>
        /// <remarks>für SAL-Neupunktkoordinatenzeile immer 14</remarks>
			public int PKZ_Länge {get; set;}
			#endregion
		#region "Rechts"
			/// <summary>
            /// Ziffer ab der der RechtsValue anfängt...
            /// Anzahl der Feldlängen, ab der der "RechtsValue" beginnt
			/// </summary>
			/// <remarks>für SAL-Neupunktkoordinatenzeile immer 18</remarks>
			public int Rechts_Von {get; set;}
        /// <summary>
        /// Anzahl der Ziffern mit der "RechtsValue" angegeben werden".
        /// </summary>
        /// <remarks>für SAL-Neupunktkoordinatenzeile immer 8</remarks>
			public int Rechts_Länge {get; set; }
			#endregion
		#region "Hoch"
			/// <summary>
            /// Ziffer ab der der Höchenwert anfängt...
            /// Anzahl der Feldlängen, ab der der "Höchenwert" beginnt
			/// </summary>
			/// <remarks>für SAL-Neupunktkoordinatenzeile immer 34</remarks>
			public int Hoch_Von {get; set;}
        /// <summary>
        /// Anzahl der Ziffern mit der der "Hochwert" angegeben wird.
        /// </summary>
        /// <remarks>für SAL-Neupunktkoordinatenzeile immer 8</remarks>
			public int Hoch_Länge {get; set;}
			#endregion
		#region "MittlererKoordinatenFehler"
			/// <summary>
            /// Ziffer ab der der "mittlere Koordinatenfehler" beginnt
            /// Anzahl der Feldlängen, ab der der "mittlere Koordinatenfehler" beginnt
			/// </summary>
			/// <remarks>für SAL-Neupunktkoordinatenzeile immer 30</remarks>
			public int MittlererKoordinatenFehler_Von {get; set;}
        /// <summary>
        /// Anzahl der Ziffern mit für den "mittlere Koordinatenfehler".
        /// </summary>
        /// <remarks>für SAL-Neupunktkoordinatenzeile immer 3</remarks>
			public int MittlererKoordinatenFehler_Länge {get; set;}
			#endregion
		#endregion
		/// <summary>
		/// damit es ein Konstruktor gibt, um auch andere Formate möglich zu machen.
		/// </summary>
		/// <param name="formatstring"></param>
		public GemessenerpunktFormat(string formatstring)
			{
			#region "Initialisierung"
				// Example "(I2,1X,2I6,15X,2F8.2)": I2 gives Kennung_Länge 2 and PKZ_Von 2, 1X
				// makes PKZ_Von 3, 2I6 gives a PKZ of length 12 with Rechts_Von 15, and 15X makes
				// it 30.
				FormatString = formatstring;
			TempString = FormatString;
			// am Anfang die Klammern raus
			if (TempString.StartsWith("("))
				{TempString = TempString.Substring(1);}
			if (TempString.EndsWith(")"))
				{TempString = TempString.Substring(0,TempString.Length-1);}
			// in Tokens aufsplitten
			Tokens = TempString.Split(new char[] {','});
			#endregion
			#region "Analyse und Bearbeitung"
			AnalyseToken1_Kennung();
			// Once there is a second token, the later code reads up to three tokens further by
			// index without checking the length, so a short format string throws
			// IndexOutOfRangeException.
			if (Tokens.Length>1)
				{
				AnalyseToken2_4_PKZ();
				}
			#endregion

			}
		#region "AnalyseToken"
		private void AnalyseToken1_Kennung()
			{
			if (Tokens[0].StartsWith("I"))
				{
				String TempString;
				TempString = Tokens[0].Substring(1);
				int LocalInt = 0;
				if (int.TryParse(TempString, out LocalInt))
					{
					this.Kennung_Länge = LocalInt;
					this.AktuellePosition += LocalInt;
					this.PKZ_Von = AktuellePosition;
					}
				else
					{
					// 99, and 97 or 98 further down, mark a field width that could not be parsed,
					// instead of a real length.
					this.Kennung_Länge = 99;
					}
				}
			}
		private void AnalyseToken2_4_PKZ()
			{
			int Position = 1;
		
			if (Tokens[1] == "1X")
				{
				Position ++;
				AktuellePosition ++;
				PKZ_Von += 1;
				}
			if (Tokens[Position].StartsWith("2"))
				{
				String TempString;
				TempString = Tokens[Position].Substring(1);
				if (TempString.StartsWith("I"))
					{
					TempString = TempString.Substring(1);
					int LocalInt = 0;
					if (int.TryParse(TempString, out LocalInt))
						{
						// With "2In" the PKZ spans two integer fields, so its length is 2n.
						this.PKZ_Länge = 2*LocalInt;
						this.AktuellePosition += 2*LocalInt;
						}
					else
						{
						this.PKZ_Länge = 97;
						}
					}
				if (Tokens[Position+1].StartsWith("I"))
					{
					TempString = Tokens[Position+1].Substring(1);
					int LocalInt = 0;
					if (int.TryParse(TempString, out LocalInt))
						{
						this.PKZ_Länge += LocalInt;
						this.AktuellePosition += LocalInt;
						}
					else
						{
						this.PKZ_Länge = 98;
						}
					}
				if (Tokens[Position+2].StartsWith("F"))
					{
					TempString = Tokens[Position+2].Substring(1).Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);;
					double LocalInt = 0;

					if (double.TryParse(TempString, out LocalInt))
						{
						// For Fw.d the cast keeps only w; for example F8.2 adds 8 columns.
						this.PKZ_Länge += (int) LocalInt;
						this.AktuellePosition += (int)LocalInt;
						}
					else
						{
						this.PKZ_Länge = 99;
						}
					}
				Position += Tokens[Position+2].StartsWith("F") ? 3 : (Tokens[Position+1].StartsWith("I") ? 2 : 1);
				Rechts_Von = AktuellePosition;
				}
			else if (Tokens[Position].StartsWith("A"))
				{
				String TempString;
				TempString = Tokens[Position].Substring(1);
				int LocalInt = 0;
				if (int.TryParse(TempString, out LocalInt))
					{
					this.PKZ_Länge += LocalInt;
					this.AktuellePosition += LocalInt;
					Rechts_Von = AktuellePosition;
					}
				else
					{
					this.PKZ_Länge = 98;
					}
				Position++;
				}
			if (Tokens[Position] == "15X")
				{
				Position ++;
				AktuellePosition += 15;
				// 15X moves both the running position and the start of Rechts by 15 columns.
				this.Rechts_Von += 15;
				}
			if (Tokens[Position].StartsWith("2"))
				{
				String TempString;
				TempString = Tokens[Position].Substring(1);
				if (TempString.StartsWith("F"))
					{
					// The characters after "2F" up to the dot are read as the width, so "2F8.2"
					// yields 8.
					TempString = TempString.Substring(1).Split('.')[0];
					int LocalInt = 0;
					if (int.TryParse(TempString, out LocalInt))
						{
						this.Rechts_Länge = LocalInt;
						this.AktuellePosition += LocalInt;
						// Hoch follows right after Rechts with the same width, and the coordinate
						// error begins after both.
						this.Hoch_Von = AktuellePosition;
						this.Hoch_Länge = LocalInt;
						this.AktuellePosition += LocalInt;
						this.MittlererKoordinatenFehler_Von = AktuellePosition;
						}
					else
						{
						this.Rechts_Länge = 99;
						}
					}
				Position ++;
				}
			if (GetToken(Position).StartsWith("2"))
				{
				String TempString;
				TempString = Tokens[Position].Substring(1);
				if (TempString.StartsWith("F"))
					{
					// Here only one character after "2F" is read as the width.
					TempString = TempString.Substring(1,1);
					int LocalInt = 0;
					if (int.TryParse(TempString, out LocalInt))
						{
						this.MittlererKoordinatenFehler_Länge = LocalInt;
						this.AktuellePosition += LocalInt;
						}
					else
						{
						this.Rechts_Länge = 99;
						}
					}
				Position ++;
				}
			}
		#endregion
		/// <summary>
		/// Bestimmung des gewünschten Tokens aus dem ORIGINALTOKENARRAY
		/// </summary>
		/// <param name="i"></param>
		internal virtual string GetToken(int i)
			{
			// An index past the end gives an empty string and does not throw.
			if (i<this.Tokens.Length)
				{
				return Tokens[i];
				}
			else {return "";}
			}
		}
	}
