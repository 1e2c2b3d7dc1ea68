using System;
using System.Text;

namespace PelroTro.SYBEVANFileFormats
	{
	public class GsiMessZeileAbstract
		{
		#region "InfoVariablen"
		#region "Gsi16"
		/// <summary>
		/// Each line keeps its own GSI16 flag: building or parsing one line leaves the others as
		/// they are.
		/// </summary>
		protected bool _IsGsi16;
		public bool IsGsi16
			{
			get { return _IsGsi16; }
			set { _IsGsi16 = value; }
			}
		#endregion
		#region "PNR"
		protected bool _IsPNR;
		public bool IsPNR
			{
			get { return _IsPNR; }
			set { _IsPNR= value; }
			}
		protected string _PNR;
		public string PNR
			{
			get { return _PNR; }
			set
				{ _PNR = value;
				IsPNR = true;
				}
			}
		private bool _IsCodezeile;
		public bool IsCodezeile
			{
			get { return _IsCodezeile; }
			set { _IsCodezeile = value; }
			}
		#endregion
		#endregion

		/// <summary>
		/// int für die Zeilennummer im Feld
		/// </summary>
		public int Zeilennummer { get; set; }
		protected String Input;

		/// <summary>
		/// Interner Konstruktor für die Generierung des Objekts.
		/// </summary>
		public GsiMessZeileAbstract()
			{
			// A line built in code is treated as GSI16 and starts out as a code line.
			_IsGsi16 = true;
			_IsCodezeile = true;
			}
		/// <summary>
		/// public interner Konstruktor zur Ermittlung der Informationen aus Gsizeilen Code
		/// </summary>
		/// <param name="input">a <see cref="string"/> containing a GsiZeile</param>
		public GsiMessZeileAbstract(string input)
			{
			// The GSI16 check has to come first, because it sets the word length and strips the
			// '*' that the splitting relies on.
			ermittleObCodeZeileUndGsi16(input);
			zerlegeInCodeWorte();
			}

		#region "InternalZerlegung"
		/// <summary>
		/// internal Ermittlung ob es sich um GsiCodezeile (CodeZeilen) oder Codewort(Wortzeilen) handelt.
		/// internal beeinflusst durch GSi8
		/// </summary>
		internal void ermittleObCodeZeileUndGsi16(string input)
			{
			// The code-line marker "41" is looked for right after the '*', or at the start if
			// there is no '*'.
			if (input.Substring(0,1) == "*")
				{
				IsGsi16 = true;
				if (input.Substring(1,2)=="41")
					{
					IsCodezeile = true;
					}
				// The '*' is removed so that words begin at offset 0.
				Input = input.Substring(1);
				}
			else
				{
				IsGsi16 = false;
				if (input.Substring(0,2)=="41")
					{
					IsCodezeile = true;
					}
				Input = input;
				}
			}
		/// <summary>
		/// global Hilfsfunktion zur Ermittlung der IsInfo-Infos für die Zeile.
		/// </summary>
		internal void zerlegeInCodeWorte()
			{
			int position = 0, Länge;
			if (IsGsi16)
				{
				// Each GSI16 word is 24 characters, including its trailing blank; a GSI8 word is
				// 16.
				Länge = 24;
				}
			else
				{
				Länge = 16;
				}
			position = 0;
			while (position <= Input.Length-1)
				{
				// The input length must be a multiple of the word length, or the last Substring
				// throws ArgumentOutOfRangeException.
				String Token = Input.Substring(position, Länge);
				GsiMessWort gsiMessWort = new GsiMessWort(Token);
				ermittleIsInfo(gsiMessWort);
				position += Länge;
				}
			}
		/// <param name="GsiMessWort"></param>
		internal void ermittleIsInfo(GsiMessWort GsiMessWort)
			{
			if (GsiMessWort.Typ == GsiMessWortInfo.PNR)
				{
				IsPNR = true;
				this.PNR = GsiMessWort.Info;
				}
			// The subclass hook is called for every word, including the PNR word.
			SpecialErmittleIsInfo(GsiMessWort);
			}
		#endregion

		#region "ToString"
		/// <summary>
		/// globale Hilfsfunktion zum Ausgeben der Zeile
		/// </summary>
		public override string ToString()
			{
			StringBuilder sb = new StringBuilder();
			if (_IsGsi16)
				{
				// The '*' is written whenever this line's flag is set.
				sb.Append("*");
				}
			if (_IsPNR)
				{
				GsiMessWort gsiMessWort = new GsiMessWort(GsiMessWortInfo.PNR, GsiMessWortMassEinheit.None);
				gsiMessWort.Info = this._PNR;
				gsiMessWort.Zeilennummer = this.Zeilennummer;
				sb.Append(gsiMessWort.ToString());
				}
			SpecialToString(sb);
			return sb.ToString();
			}
		#endregion

		/// <summary>
		/// Hilfsfunktion für abgeleitete Informationen um die Loop über die Zeile zu beherrschen
		/// </summary>
		public virtual void SpecialErmittleIsInfo(GsiMessWort GsiMessWort)
			{

			}
		/// <summary>
		/// Hilfsfunktion zum Ausgeben einer speziellen Codezeile
		/// </summary>
		public virtual void SpecialToString(StringBuilder SB)
			{

			}
		}
	}
