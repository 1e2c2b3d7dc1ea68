/*
 * Provides string, string-array and number-formatting helpers as extension methods, together with
 * the NUnit fixture that tests them. Text positions in the searches, and the start arguments of
 * Stuff, SubStr and At3, are 1-based: 1 means the first character, 0 means not found, and -1
 * sometimes means a null argument; the array helpers use 0-based indexes. The shared state is two
 * lookup tables, filled once by the static constructor, plus the codes of '0' and 'A'. AsciiCodes
 * turns single characters into codes for FM_Asc, HexToDigit and the check-digit code, and
 * HexDigits turns 0..15 back into hex digits. Several helpers build on each other: the splitters
 * use FM_AtDelim or VM_anaPNR1_, StrZero uses StrP, which uses Str, and FullName uses VM_ALLTrim.
 */
using System;
using System.Text;
using System.Collections.Generic;
using NUnit.Framework;

namespace PelroTro
{
	/// <summary>
	/// Has only static members, so every helper is called as an extension method or through
	/// FMString. The nested test fixture can read the private fields because it is declared inside
	/// this class.
	/// </summary>
	public static class FMString
	{

		/// <summary>
		/// Index 0..15 gives the single uppercase hex digit for that value. FM_Modulo11ALK reads
		/// only indexes 0..9.
		/// </summary>
		private static string[] HexDigits = new string[16];
		/// <summary>
		/// Maps one-character strings to a numeric code. A character missing from this table makes
		/// FM_Asc, Asc, HexToDigit and ModulodwZwi throw KeyNotFoundException.
		/// </summary>
		private static Dictionary<string,int> AsciiCodes;
		/// <summary>
		/// Subtracting this from a digit's code gives the digit's value, e.g. 55 - 48 = 7 for "7".
		/// </summary>
		private static int ASC0 = (int)'0';	//48
		/// <summary>
		/// HexToDigit adds 10 after subtracting this, and ModulodwZwi subtracts it to map A..I to
		/// 0..8.
		/// </summary>
		private static int ASCA = (int)'A';	//65

		/// <summary>
		/// Runs once before any member is first used, so both tables are filled before FM_Asc or
		/// DigitToHex can read them.
		/// </summary>
		static FMString()
		{
			HexDigits[0] = "0";
			HexDigits[1] = "1";
			HexDigits[2] = "2";
			HexDigits[3] = "3";
			HexDigits[4] = "4";
			HexDigits[5] = "5";
			HexDigits[6] = "6";
			HexDigits[7] = "7";
			HexDigits[8] = "8";
			HexDigits[9] = "9";
			HexDigits[10] = "A";
			HexDigits[11] = "B";
			HexDigits[12] = "C";
			HexDigits[13] = "D";
			HexDigits[14] = "E";
			HexDigits[15] = "F";

			// Keys must stay unique. Dictionary.Add throws ArgumentException on a repeated key,
			// which would make this constructor fail, and every later use of FMString would then
			// throw TypeInitializationException.
			AsciiCodes = new Dictionary<string, int>();
			// From here through "~", each printable ASCII character maps to its own character
			// code, e.g. "A" to 65, so lookups for plain ASCII agree with (int)char.
			AsciiCodes.Add(" ", 32);
			AsciiCodes.Add("!", 33);
			AsciiCodes.Add("\"", 34);
			AsciiCodes.Add("#", 35);
			AsciiCodes.Add("$", 36);
			AsciiCodes.Add("%", 37);
			AsciiCodes.Add("&", 38);
			AsciiCodes.Add("'", 39);
			AsciiCodes.Add("(", 40);
			AsciiCodes.Add(")", 41);
			AsciiCodes.Add("*", 42);
			AsciiCodes.Add("+", 43);
			AsciiCodes.Add(",", 44);
			AsciiCodes.Add("-", 45);
			AsciiCodes.Add(".", 46);
			AsciiCodes.Add("/", 47);
			AsciiCodes.Add("0", 48);
			AsciiCodes.Add("1", 49);
			AsciiCodes.Add("2", 50);
			AsciiCodes.Add("3", 51);
			AsciiCodes.Add("4", 52);
			AsciiCodes.Add("5", 53);
			AsciiCodes.Add("6", 54);
			AsciiCodes.Add("7", 55);
			AsciiCodes.Add("8", 56);
			AsciiCodes.Add("9", 57);
			AsciiCodes.Add(":", 58);
			AsciiCodes.Add(";", 59);
			AsciiCodes.Add("<", 60);
			AsciiCodes.Add("=", 61);
			AsciiCodes.Add(">", 62);
			AsciiCodes.Add("?", 63);
			AsciiCodes.Add("@", 64);
			AsciiCodes.Add("A", 65);
			AsciiCodes.Add("B", 66);
			AsciiCodes.Add("C", 67);
			AsciiCodes.Add("D", 68);
			AsciiCodes.Add("E", 69);
			AsciiCodes.Add("F", 70);
			AsciiCodes.Add("G", 71);
			AsciiCodes.Add("H", 72);
			AsciiCodes.Add("I", 73);
			AsciiCodes.Add("J", 74);
			AsciiCodes.Add("K", 75);
			AsciiCodes.Add("L", 76);
			AsciiCodes.Add("M", 77);
			AsciiCodes.Add("N", 78);
			AsciiCodes.Add("O", 79);
			AsciiCodes.Add("P", 80);
			AsciiCodes.Add("Q", 81);
			AsciiCodes.Add("R", 82);
			AsciiCodes.Add("S", 83);
			AsciiCodes.Add("T", 84);
			AsciiCodes.Add("U", 85);
			AsciiCodes.Add("V", 86);
			AsciiCodes.Add("W", 87);
			AsciiCodes.Add("X", 88);
			AsciiCodes.Add("Y", 89);
			AsciiCodes.Add("Z", 90);
			AsciiCodes.Add("[", 91);
			AsciiCodes.Add("\\", 92);
			AsciiCodes.Add("]", 93);
			AsciiCodes.Add("^", 94);
			AsciiCodes.Add("_", 95);
			AsciiCodes.Add("`", 96);
			AsciiCodes.Add("a", 97);
			AsciiCodes.Add("b", 98);
			AsciiCodes.Add("c", 99);
			AsciiCodes.Add("d", 100);
			AsciiCodes.Add("e", 101);
			AsciiCodes.Add("f", 102);
			AsciiCodes.Add("g", 103);
			AsciiCodes.Add("h", 104);
			AsciiCodes.Add("i", 105);
			AsciiCodes.Add("j", 106);
			AsciiCodes.Add("k", 107);
			AsciiCodes.Add("l", 108);
			AsciiCodes.Add("m", 109);
			AsciiCodes.Add("n", 110);
			AsciiCodes.Add("o", 111);
			AsciiCodes.Add("p", 112);
			AsciiCodes.Add("q", 113);
			AsciiCodes.Add("r", 114);
			AsciiCodes.Add("s", 115);
			AsciiCodes.Add("t", 116);
			AsciiCodes.Add("u", 117);
			AsciiCodes.Add("v", 118);
			AsciiCodes.Add("w", 119);
			AsciiCodes.Add("x", 120);
			AsciiCodes.Add("y", 121);
			AsciiCodes.Add("z", 122);
			AsciiCodes.Add("{", 123);
			AsciiCodes.Add("|", 124);
			AsciiCodes.Add("}", 125);
			AsciiCodes.Add("~", 126);
			// Entries from here on map accented letters and a few symbols to the codes listed, not
			// to their UTF-16 values; for example, "ü" yields 129.
			AsciiCodes.Add("ü", 129);
			AsciiCodes.Add("é", 130);
			AsciiCodes.Add("â", 131);
			AsciiCodes.Add("ä", 132);
			AsciiCodes.Add("à", 133);
			AsciiCodes.Add("ê", 136);
			AsciiCodes.Add("è", 138);
			AsciiCodes.Add("î", 140);
			AsciiCodes.Add("ì", 141);
			AsciiCodes.Add("Ä", 142);
			AsciiCodes.Add("É", 144);
			AsciiCodes.Add("ô", 147);
			AsciiCodes.Add("ö", 148);
			AsciiCodes.Add("ò", 149);
			AsciiCodes.Add("û", 150);
			AsciiCodes.Add("ù", 151);
			AsciiCodes.Add(":y", 152);
			AsciiCodes.Add("Ö", 153);
			AsciiCodes.Add("Ü", 154);
			AsciiCodes.Add("á", 160);
			AsciiCodes.Add("í", 161);
			AsciiCodes.Add("ó", 162);
			AsciiCodes.Add("ú", 163);
			AsciiCodes.Add("ß", 225);
			AsciiCodes.Add("°", 225);
			AsciiCodes.Add("²", 253);
		}

		/// <summary>
		/// Null gives -1 instead of an exception. Any other string must be a key of the table, so
		/// "" or an unlisted character throws KeyNotFoundException.
		/// </summary>
		public static int FM_Asc(this string s)
		{
			int retval = -1;
			if(s != null)
				retval = AsciiCodes[s];
			return retval;
		}

		/// <summary>
		/// Does the same lookup as FM_Asc but has no null guard, so a null key makes the Dictionary
		/// indexer throw ArgumentNullException.
		/// </summary>
		public static int Asc(this string s)
		{
			return AsciiCodes[s];
		}

		/// <summary>
		/// The receiver is the text to find and the argument is the text searched. "0".At("102")
		/// returns 2. IndexOf with a string argument compares using the current culture.
		/// </summary>
		public static int At(this string search, string target)
		{
			int retval = -1;
			if(search != null)
				if(target != null)
					retval = target.IndexOf(search)+1;
			return retval;
		}

		/// <summary>
		/// Searches target for search.
		/// </summary>
		/// <param name="target"></param>
		/// <param name="search"></param>
		/// <returns>
		/// Returns the 1-based position of the first occurrence
		/// of search within target, 0 if search is not found,
		/// -1 if target or search is null.
		/// </returns>
		public static int At2(this string target, string search)
		{
			// Same as At, but with receiver and argument swapped. "134027702".At2("02") finds
			// index 3 and adds 1, giving 4.
			int retval = -1;
			if(search != null)
				if(target != null)
					retval = target.IndexOf(search)+1;
			return retval;
		}

		/// <summary>
		/// Searches target for search, starting at the 1-based startIndex.
		/// </summary>
		/// <param name="target"></param>
		/// <param name="search"></param>
		/// <returns>
		/// Returns the 1-based position of the first occurrence
		/// of search within target from startIndex on, 0 if search is not found,
		/// -1 if target or search is null.
		/// </returns>
		public static int At3(this string target, string search, int startIndex)
		{
			int retval = -1;
			// startIndex is turned into a 0-based offset. "abcdeabc".At3("a", 2) searches from
			// index 1, finds 5 and returns 6. A startIndex below 1 or above target.Length + 1
			// makes IndexOf throw ArgumentOutOfRangeException.
			if(search != null)
				if(target != null)
					retval = target.IndexOf(search, startIndex -1)+1;
			return retval;
		}

		/// <summary>
		/// Returns the 0-based index of the first element that begins with suchstring, or -1. This
		/// is a prefix match, so "a" also matches "aa". An empty suchstring matches only an empty
		/// element.
		/// </summary>
		public static int FM_AScan(this string[] ar, string suchstring)
		{
			int retval = -1;
			if(suchstring == null)
				return retval;
			if (ar == null)
				return retval;
			int len = suchstring.Length;

			// Each element is read through Length, so a null element reached before a match throws
			// NullReferenceException.
			for(int ind =0; ind <= ar.Length -1; ind++)
			{
				if(len == 0)
				{
					if(ar[ind].Length == 0)
					{
						retval = ind;
						break;
					}
				}
				else
				{
					// Shorter elements are skipped so that Substring(0, len) below cannot run past
					// their end.
					if(ar[ind].Length < len)
						continue;
					// The == comparison is ordinal and case-sensitive, so "A" does not match "a".
					if(ar[ind].Substring(0, suchstring.Length) ==suchstring)
					{
						retval = ind;
						break;
					}
				}
			}

			return retval;
		}

		/// <summary>
		/// Returns a new array of length newlen and leaves the source unchanged. The first
		/// min(ar.Length, newlen) elements are copied and any extra slots stay null: growing 5 to 6
		/// adds a trailing null, and shrinking to 3 keeps elements 0..2.
		/// </summary>
		public static string[] FM_ASize(this string[] ar, int newlen)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");
			if(newlen < 0)
				throw new ArgumentOutOfRangeException("NewLen muss größer 0 sein. Jetziger Wert ist " + newlen.ToString());
			string [] help = new string [newlen];
			// From here on, newlen serves as the copy count, clipped to the source length.
			if(ar.Length < newlen)
				newlen = ar.Length;
			for(int j = 0; j <= newlen-1; j++)
				help[j] = ar[j];
			return help;
		}

		/// <summary>
		/// Works in place and returns the same array. Each element from position onward moves one
		/// slot right, the last element is dropped, position becomes null, and the length stays the
		/// same. For ["a","aa"," a","a","b"] at position 0 the result is [null,"a","aa"," a","a"].
		/// </summary>
		public static string[] FM_AIns(this string[] ar, int position)
		{
			if(ar == null)
				throw new ArgumentNullException("ar");
			if(position < 0)
				throw new ArgumentOutOfRangeException("Position muss größer 0 sein. Jetziger Wert ist " + position.ToString());
			// Valid positions are 0..Length-1, so an empty array always throws here.
			if(position > ar.Length -1)
				throw new ArgumentOutOfRangeException("Position darf nicht größer als die Arraylänge sein. Jetziger Wert ist " + position.ToString());

			// Copies from the end backwards so that each element is moved before its own slot is
			// overwritten.
			for(int j = ar.Length -2; j >= position ; j--)
				ar[j+1] = ar[j];
			ar[position] = null;

			return ar;
		}

		//Minimale Char aus einem String finden
		public static string aMIN(this string longstring)
		{
			// Keeps the lowest single character by culture-aware string.Compare. Only a strictly
			// smaller character replaces the current one, so on a tie the earlier character stays.
			// "jdheni" gives "d"; an empty string throws ArgumentOutOfRangeException here.
			string retval = longstring.Substring(0, 1);
			for(int j =1; j <= longstring.Length -1; j++)
				if(string.Compare(retval, longstring.Substring(j, 1)) > 0)
					retval = longstring.Substring(j, 1);
			return retval;
		}

		// Anzahl Vorkommnis Teilstring in String
		public static int CharCount(string sTeil, string sGanz)
		{
			// Counts overlapping matches: each new search starts one character after the previous
			// match start, so "aa" occurs 3 times in "aaaa". If either string is empty the result
			// is 0.
			int retval = 0;
			int tmp = 0, tmp2 = 0;
			int len = sGanz.Length;
			if(len > 0)
				if(sTeil.Length > 0)
				{
					do
					{
						// tmp2 is the 1-based match position within the remaining tail, so adding
						// it to tmp moves the start to one past the match start. For "aa" in
						// "aaaa", tmp goes 0, 1, 2, 3, then the tail "a" has no match.
						tmp2 = sGanz.Substring(tmp).IndexOf(sTeil) +1;
						if(tmp2 > 0)
						{
							retval += 1;
							tmp += tmp2;
							// Ends once the start offset reaches the end of sGanz, where no
							// further match can begin.
							if(tmp >= len)
								break;
						}
					}while(tmp2 > 0);
				}
			return retval;
		}

		/// <summary>
		/// Maps 0..15 to "0".."F" through HexDigits; any other value throws ArgumentException.
		/// </summary>
		public static string DigitToHex(this int digit)
		{
			if(digit < 0 || digit > 15)
			{
				throw new ArgumentException("Falscher Parameter " + digit + ". Muss zwischen 0 und 15 liegen.", "digit");
			}
			return HexDigits[digit];
		}

		public static bool Empty(DateTime test)
		{
			// DateTime.MinValue equals default(DateTime), so an unset date counts as empty.
			return test == DateTime.MinValue;
		}

		public static bool Empty(this string test)
		{
			return !string.IsNullOrWhiteSpace(test);
		}

		/// <summary>
		/// Uses the default delimiter set ",./-" and the rules of the two-argument overload.
		/// </summary>
		public static int FM_AtDelim(this string wert)
		{
			return wert.FM_AtDelim(",./-");
		}

		/// <summary>
		/// Each character of delim is a separate delimiter, tried in the order they appear in
		/// delim. The first delimiter that occurs at all wins, even if a later one sits earlier in
		/// the text. The result is 1-based, or 0 if none occurs: "1,-./" gives 4 with "." and 2
		/// with ",./-".
		/// </summary>
		public static int FM_AtDelim(this string wert, string delim)
		{
			int retval = 0,lenwert;
			int lendelim, j;

			// With a single-space delimiter, leading spaces are skipped and the position is
			// counted from the first non-space character. So "1, ./" gives 3, " 1,./" gives 0, and
			// "  1 x" gives 2.
			if(delim == " ")
			{
				lenwert = wert.Length -1;
				for(j = 0; j <= lenwert; j++)
				{
					if(wert.Substring(j, 1) != " ")
					{
						retval = j;
						break;
					}
				}
			}
			int dwZwi =0;
			lendelim = delim.Length -1;
			for(j = 0; j <= lendelim; j++)
			{
				// dwZwi is the 0-based index within wert.Substring(retval), or -1. The final +1
				// turns -1 into 0 for "not found".
				dwZwi = wert.Substring(retval).IndexOf(delim.Substring(j, 1));
				if(dwZwi >= 0)
					break;
			}
			return dwZwi +1;
		}

		/// <summary>
		/// Computes a modulo-11 check digit from the weighted sum built by ModuloSummiereZeichen.
		/// For "25563964100419" the sum is 208, 208 mod 11 = 10, and 11 - 10 = 1, so the result is
		/// "1".
		/// </summary>
		public static string FM_Modulo11ALK(this string s)
		{
			int g = 0, dwZwi = 0;
			dwZwi = ModuloSummiereZeichen(s, ref dwZwi);
			// Integer division, so for a non-negative sum g*11 is the largest multiple of 11 not
			// above it, and the subtraction leaves the remainder 0..10.
			g = (int)(dwZwi/11);
			int hgZeile = g*11;
			g = dwZwi - hgZeile;
			
			// For remainders 0..10, 11 - g lies in 1..11. Cases 10 and 11 both give 0 and all
			// others give 1..9, so the result is a single decimal digit. For example, remainder 3
			// gives "8".
			switch(11 - g)
			{
				case 10:
					g = 0;
					break;
				case 11:
					g = 0;
					break;
				default:
					g = 11 - g;
					break;
			}
			return HexDigits[g];
		}
	
		/// <summary>
		/// Walks s from its last character to its first, multiplying each character's value by a
		/// weight that cycles 2,3,4,5,6,7,2,… and summing the products. dwZwi only carries each
		/// value between calls, and the caller overwrites it with the return value. For "19": 9*2 +
		/// 1*3 = 21.
		/// </summary>
		private static int ModuloSummiereZeichen(string s, ref int dwZwi)
		{
			int lenzeichen = s.Length -1;
			int g = 2;
			int retval = 0;
			for(int j = lenzeichen; j >= 0; j--)
			{
				string ch = s.Substring(j, 1);
				dwZwi = ModulodwZwi(ch);
				retval += g*dwZwi;
				g++;
				// Wraps the weight back to 2 after 7, giving a cycle of six weights.
				if(g == 8)
					g = 2;
			}
			return retval;
		}

		/// <summary>
		/// Strips zeros after the decimal point from the right, keeping one zero when only the
		/// point would remain, then trims both ends. "     1234.56700000" becomes "1234.567" and
		/// "12.00" becomes "12.0"; text without a point is only trimmed.
		/// </summary>
		public static string RemoveTrailingZerosAndLeadingSpaces(this string zwi)
		{
			if(zwi == null)
				throw new ArgumentNullException();
			int pdp = zwi.IndexOf('.');
			if(pdp >= 0)
			{
				int ln = zwi.Length - 1;
				int j;
				for(j = ln; j >= pdp + 1; j--)
				{
					if(zwi.Substring(j, 1) != "0")
						break;
				}
				// j stopped on the point itself, so every character after it was '0'. Substring(0,
				// j+2) keeps the point plus one zero.
				if(j == pdp && j+1 <= ln)
				{
					//Dezimalpunkt ist das gesamte übriggebliebene
					zwi = zwi.Substring(0, j+2);
				}
				else if(j+1 <= ln+1)
				{
					//Nullen eliminieren
					zwi = zwi.Substring(0, j+1);
				}
			}
			return zwi.Trim();
		}

		/// <summary>
		/// Gives each character its value for the check-digit sum: digits 0..9, A..I 0..8, J..R
		/// 1..9 ('J' is 74 - 73), S..Z 2..9 ('S' is 83 - 81), anything else 0. The ranges are
		/// tested with culture-aware string.Compare.
		/// </summary>
		public static int ModulodwZwi(string s)
		{
			int retval = 0;
			int diff1 = (int) 'I';
			int diff2 = (int) 'Q';
			if(string.Compare(s, "0") >= 0 && string.Compare(s, "9") <= 0)
				retval = FM_Asc(s) - ASC0;
			else if(string.Compare(s, "A") >= 0 && string.Compare(s, "I") <= 0)
				retval = FM_Asc(s) - ASCA;
			else if(string.Compare(s, "J") >= 0 && string.Compare(s, "R") <= 0)
				retval = FM_Asc(s) - diff1;
			else if(string.Compare(s, "S") >= 0 && string.Compare(s, "Z") <= 0)
				retval = FM_Asc(s) - diff2;
			else
				retval = 0;
			return retval;
		}

		/// <summary>
		/// VM_ALLTrim removes every space, not only outer ones, and exactly one space joins the two
		/// parts: "Max".FullName("Beispiel") gives "Max Beispiel", and "a b" as a part becomes
		/// "ab". A null part throws NullReferenceException.
		/// </summary>
		public static string FullName(this string firstname, string lastname)
		{
			string retval = firstname.VM_ALLTrim() + " " + lastname.VM_ALLTrim();
			return retval;
		}

		/// <summary>
		/// Returns the numberoftoken-th run (1-based) of characters that are not in separators, or
		/// "" if there are fewer runs. Consecutive separators add no empty tokens, so "a.,b..,c.,d"
		/// with ".," gives "d" for 4. Every character of separators counts alone, and a count of 0
		/// or below returns the first token.
		/// </summary>
		public static string GetToken(this string cString, short numberoftoken, string separators)
		{
			int numfound = 0;
			string retval = "";
			int lenstr = cString.Length -1;
			for(int i = 0; i <= lenstr; i++)
			{
				// String.Contains with a string argument is ordinal, so separators are matched
				// case-sensitively.
				if(!separators.Contains(cString.Substring(i, 1)))
				{
					numfound++;
					int k = 0;
					// This loop shares i with the outer loop, so the outer i++ then steps past the
					// separator that ended the token.
					for(; i <= lenstr; i++)
					{
						k = i;
						if(!separators.Contains(cString.Substring(k, 1)))
							retval += cString.Substring(k, 1);
						else
							break;
					}
					// Discards earlier tokens; only the requested token stops the scan.
					if(numfound < numberoftoken)
						retval = "";
					else
						break;
				}
			}
			return retval;
		}

		/// <summary>
		/// A shorter sAktuell gives false, and a longer one gives true without comparing
		/// characters. At equal length, positions where either side holds '*' or '?' are skipped.
		/// Any position where sAktuell sorts lower by culture-aware compare gives false, even after
		/// a higher one. If all compared positions are equal, the result is Soll_Gleich; two empty
		/// strings give true.
		/// </summary>
		public static bool GROESSER_JOKER(this string sAktuell, string sGrenze, bool Soll_Gleich)
		{
			bool retval = true;
			int lenact = sAktuell.Length;
			int lengrenz = sGrenze.Length;
			if(lenact < lengrenz)
				retval = false;
			bool lIst_Gleich = false;
			if(retval)
			{
				if(lenact == lengrenz)
				{
					if(lenact > 0)
					{
						lIst_Gleich = true;
						for(int j = 0; j <= lenact -1; j++)
						{
							string currChar = sAktuell.Substring(j, 1);
							string grenzeChar = sGrenze.Substring(j, 1);
							if("*?".Contains(currChar) || "*?".Contains(grenzeChar))
							{
								//keine Prüfung machen
							}
							else
							{
								if(string.Compare(currChar, grenzeChar) < 0)
									retval = false;
								else if(currChar != grenzeChar)
									lIst_Gleich = false;
								if(retval == false)
									break;
							}
						}
					}
				}
			}
			// Only an equal match, ignoring wildcard positions, depends on Soll_Gleich; a strictly
			// greater string stays true.
			if(retval && lIst_Gleich)
				retval = retval && Soll_Gleich;
			return retval;
		}

		/// <summary>
		/// Hex-Zahl in Dezimalzahl umwandeln
		/// </summary>
		/// <param name="hexstr"></param>
		/// <returns></returns>
		public static int HexStrWord(this string hexstr)
		{
			// Uses Horner's scheme, one digit at a time: "FF" gives 0*16 + 15 = 15, then 15*16 +
			// 15 = 255. Empty input gives 0. Values beyond int.MaxValue wrap around unless the
			// code is compiled as checked.
			int dec = 0, lwerti = 0;
			string ch;
			string p = hexstr;
			for(int j = 0; j <= p.Length -1; j++)
			{
				ch = p.Substring(j, 1);
				lwerti = HexToDigit(ch);
				dec = dec * 16 + lwerti;
			}
			return dec;
		}

		/// <summary>
		/// Digit values come from the offset to '0'. Any other character is uppercased and measured
		/// from 'A' plus 10, so "a" and "A" both give 10, and "G" gives 16. More than one character
		/// throws ArgumentException; "" or an unlisted character throws KeyNotFoundException.
		/// </summary>
		public static int HexToDigit(this string ch)
		{
			if(ch.Length > 1)
			{
				throw new ArgumentException("Nur ein einzelnes Zeichen erlaubt, nicht \"" + ch + "\".", "ch");
			}
			int hval = FM_Asc(ch) - ASC0;
			if(hval < 0 || hval > 9)
			{
				string s = ch.ToUpper();
				hval = FM_Asc(s) - ASCA +10;
			}

			return hval;
		}

		/// <summary>
		/// Ordinal, case-sensitive containment; a null search string makes String.Contains throw
		/// ArgumentNullException.
		/// </summary>
		public static bool InStr(this string target, string search)
		{
			return target.Contains(search);
		}

		/// <summary>
		/// Looks only at the first character and checks whether it equals its culture-aware
		/// uppercase form, so digits and punctuation count as upper ("1" gives true). Null or ""
		/// give false.
		/// </summary>
		public static bool IsUpper(this string test)
		{
			if(test == null)
				return false;
			if(test.Length == 0)
				return false;
			if(test.Substring(0, 1) == test.Substring(0, 1).ToUpper())
				return true;
			return false;
		}

		/// <summary>
		/// The default delimiter here is ",", unlike FM_AtDelim's ",./-".
		/// </summary>
		public static string[] ListAsStringArray(this string list)
		{
			return ListAsStringArray(list, ",");
		}

		#region ListAsStringArray
		/// <summary>
		/// Finds splits with FM_AtDelim, so each character of delimiter is a separator, but each
		/// cut skips delimiter.Length characters from the separator on. With "," on "a,b,c,d" this
		/// is a plain split. With ",." the skip of two swallows the next letter, giving
		/// ["a","","",""]. A null list gives [""].
		/// </summary>
		public static string[] ListAsStringArray(this string list, string delimiter)
		{
			var retval = new List<string>();
			if(list == null)
				list = string.Empty;
			if(delimiter == null)
				delimiter = ",";

			int poz;
			int lenDelim = delimiter.Length -1;
			while((poz = FM_AtDelim(list, delimiter)) != 0)
			{
				retval.Add(list.Substring(0, poz -1));
				// Math.Min keeps Substring in range when the skip would pass the end, which leaves
				// list empty.
				list = list.Substring(Math.Min(poz + lenDelim, list.Length));
				// With a space delimiter, the run of spaces after each split collapses as well.
				if(delimiter == " ")
					list = list.TrimStart();
			}
			if(list != null)
				retval.Add(list);
			return retval.ToArray();
		}
		#endregion ListAsStringArray

		#region ListAsArray
		/// <summary>
		/// Uses "," as the delimiter for the two-argument overload.
		/// </summary>
		public static string[] ListAsArray(this string list)
		{
			return ListAsArray(list, ",");
		}

		/// <returns>
		/// Returns a String Array containing elements
		/// of a character-delimited string.
		/// </returns>
		public static string[] ListAsArray(this string list, string delimiter)
		{
			// Splits at the first delimiter character, in delimiter order, that still occurs, and
			// cuts exactly one character each time. So "a,b,c,d" with "b," gives
			// ["a,","","c","d"]: 'b' is used while present, then ','. The remaining tail is always
			// added, so n splits give n+1 elements. A null list throws inside VM_anaPNR1_.
			var retval = new List<string>();

			if(delimiter == null)
				delimiter = ",";
			int poz;
			while((poz = VM_anaPNR1_(list, delimiter)) != 0)
			{
				retval.Add(list.Substring(0, poz - 1));
				list = list.Substring(poz);
			}
			retval.Add(list);
			var qwe = retval.ToArray();

			return qwe;
		}
		#endregion ListAsArray

		/// <summary>
		/// Returns the 1-based position of the first delim character that occurs anywhere in wert,
		/// trying the characters in delim order, or 0 if none occurs. Null delim falls back to
		/// ",./-". Unlike FM_AtDelim, spaces get no special treatment.
		/// </summary>
		private static int VM_anaPNR1_(this string wert, string delim)
		{
			if(delim == null)
				delim = ",./-";
			int retval = 0;
			int currPosDelim;
			for(currPosDelim = 0; currPosDelim <= delim.Length -1; currPosDelim++)
			{
				string currDelim = delim.Substring(currPosDelim, 1);
				retval = wert.IndexOf(currDelim)+1;
				if(retval > 0)
					break;
			}
			return retval;
		}

		/// <summary>
		/// Removes every U+0020 space anywhere in the string, so " a a " gives "aa"; tabs and other
		/// whitespace stay. Null throws NullReferenceException at Length.
		/// </summary>
		public static string VM_ALLTrim(this string cl_name)
		{
			string retval = "";
			retval = "";
			if(cl_name.Length > 0)
			{
				for(int ct = 0; ct <= cl_name.Length -1; ct++)
				{
					if(cl_name.Substring(ct, 1) != " ")
						retval += cl_name.Substring(ct, 1);
				}
			}
			return retval;
		}

		/// <summary>
		/// Returns exactly what FM_AtDelim returns, including its handling of a single-space
		/// delimiter.
		/// </summary>
		public static int VM_anaPNR1(this string wert, string delim)
		{
			return wert.FM_AtDelim(delim);
		}

		/// <summary>
		/// Matches tmp against the pattern such. '?' matches any one character, '*' accepts
		/// everything from there on, and other characters must match exactly, case-insensitively
		/// when sollgk is false. tmp is trimmed and then padded to the pattern length so every
		/// pattern position can be indexed. "GC-r*" matches "GC-R15" only when sollgk is false.
		/// </summary>
		public static bool VM_Joker(this string such, string tmp, bool sollgk)
		{
			int j;
			tmp = tmp.Trim();
			int lensuch = such.Length;
			int lentmp = tmp.Length;
			if(lentmp < lensuch)
				tmp = tmp.PadRight(lensuch);
			if(! sollgk)
			{
				such = such.ToUpper();
				tmp = tmp.ToUpper();
			}
			bool retval = true;
			bool sternok = false;
			// Prefixing "?" lets one Contains test accept a pattern character that is either '?'
			// or equal to the text character. Because of the padding, '?' also matches a missing
			// trailing character: "AB?" matches "AB".
			for(j = 1; j <= lensuch; j++)
			{
				if(such.Substring(j-1, 1) == "*")
				{
					sternok = true;
					break;
				}
				else if(! ("?" + tmp.Substring(j-1, 1)).Contains(such.Substring(j-1, 1)))
				{
					retval = false;
					break;
				}
			}
			// Without a star, a text longer than the pattern fails, e.g. pattern "AB" against
			// "ABC". lentmp is the length after trimming but before padding.
			if(! sternok)
			{
				if(lentmp > lensuch)
					retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Moves leading spaces to the end and keeps the total length: " x  L " becomes "x  L  ".
		/// </summary>
		public static string VM_LBund(this string p)
		{
			int lenp = p.Length; 
			string dif = p.TrimStart(' ');
			return dif.PadRight(lenp);
		}

		/// <summary>
		/// Replaces each of the seven characters [ \ ] { | } ~ with a fixed substitute character.
		/// All other characters pass through unchanged.
		/// </summary>
		public static string VM_NatASC(this string x)
		{
			x = x.Replace("[", "Ž");
			x = x.Replace("\\", "™");
			x = x.Replace("]", "š");
			x = x.Replace("{", "„");
			x = x.Replace("|", "”");
			x = x.Replace("}", "\u0081");
			x = x.Replace("~", "á");
			return x;
		}

		/// <summary>
		/// Turns leading zeros into spaces, scanning from the left until a character that is
		/// neither space nor '0'. The last character is never touched, so "000" becomes "  0" and
		/// "001" becomes "  1". Strings of length 0 or 1 are returned unchanged.
		/// </summary>
		public static string VM_NulEli(this string p)
		{
			string act;
			int lenp;
			if((lenp = p.Length) > 1)
			{
				for(int j = 0; j <= lenp -2; j++)
				{
					act = p.Substring(j, 1);
					if(act != " " && act != "0")
						break;
					if(act == "0")
						p =  p.Substring(0, j) + " " + p.Substring(j + 1);
				}
			}
			return p;
		}

		/// <summary>
		/// Scans from the right, turning zeros into spaces until a character that is neither space
		/// nor '0'. If that character is a point with something after it, a '0' is put right after
		/// the point. "1.00 " becomes "1.0  " and ".    " becomes ".0   "; "001" stays as it is
		/// because its last character is '1'.
		/// </summary>
		public static string VM_NulEli2(this string p)
		{
			int j = 0;
			string act = null;
			for(j = p.Length -1; j >= 0; j--)
			{
				act = p.Substring(j, 1);
				if(act != " " && act != "0")
					break;
				if(act == "0")
					p = p.Stuff(j+1, 1, " ");
			}
			// act is the character where the scan stopped. j < p.Length - 1 makes sure there is a
			// slot after the point to overwrite, so "1." stays "1.".
			if(act == "." && j < p.Length -1)
				p = p.Stuff(j+2, 1, "0");
			// Only empty input reaches this branch, because the loop replaces characters and never
			// removes them; it yields "0".
			if(p == "")
				p = p.Stuff(1, 1, "0");
			return p;
		}

		/// <summary>
		/// Keeps the characters before the 1-based startposition, appends ersatzzeichen (nothing if
		/// null), skips anzahlzumlöschen characters and appends the rest. "ABCDEF".Stuff(2, 3,
		/// "xyz") gives "A" + "xyz" + "EF". A count past the end drops the rest: Stuff(2, 10,
		/// "xyz") gives "Axyz". A startposition above Length + 1 throws ArgumentOutOfRangeException
		/// from Substring.
		/// </summary>
		public static string Stuff(this string inputstr, int startposition, int anzahlzumlöschen, string ersatzzeichen)
		{
			if(inputstr == null)
				throw new ArgumentNullException("InputStr is NULL.");

			if(startposition < 1) // wegen Startindex 1
				throw new ArgumentOutOfRangeException("Startposition is " + startposition.ToString() + ". Must be 1 or greater.");

			StringBuilder retval = new StringBuilder();
			if(startposition - 1 < 0)
				startposition = 1;
			retval.Append(inputstr.Substring(0, startposition -1)); // wegen Startindex 1
			if(ersatzzeichen != null)
				retval.Append(ersatzzeichen);
			if(startposition -1 + anzahlzumlöschen < inputstr.Length)
				retval.Append(inputstr.Substring(startposition -1 + anzahlzumlöschen)); // wegen Startindex 1

			return retval.ToString();
		}

		/// <summary>
		/// Replaces every space with '0', trailing ones included: "    1 " becomes "000010".
		/// </summary>
		public static string VM_NulFil(this string p)
		{
			p = p.Replace(" ", "0");
			return p;
		}

		/// <summary>
		/// Right-aligns the trimmed text within the original length: "x  L  " becomes "  x  L".
		/// Trim removes all kinds of whitespace, but the padding is always spaces.
		/// </summary>
		public static string VM_RBund(this string p)
		{
			int lenp = p.Length;
			string dif = p.Trim();
			return "".PadRight(lenp - dif.Length) + dif;
		}

		/// <summary>
		/// Emits exactly j hex digits, least significant first, so higher digits are dropped:
		/// 320001 = 0x4E201 gives E201 for j = 4. With lWieDongle true each digit is prepended,
		/// giving normal order with leading zeros ("0102" for 258). With false each digit is
		/// appended, giving the digits reversed ("2010").
		/// </summary>
		public static string WordToStr(int hexword, int j, bool lWieDongle)
		{
			int r;
			string retval = "";
			string digit;
			int word = hexword;
			// Shifts a negative value by 65536 to read it as 16 bits, so -1 becomes 65535 ("FFFF"
			// for j = 4). Below -65536 the value stays negative, DivRem yields a negative
			// remainder, and DigitToHex throws ArgumentException.
			if(word < 0)
				word = 65536 + word;
			for(int i=1; i <= j; i++)
			{
				word = System.Math.DivRem(word, 16, out r);
				digit = DigitToHex(r);
				if(lWieDongle)
					retval = digit + retval;
				else
					retval = retval + digit;
			}
			return retval;
		}

		/// <summary>
		/// Builds j hex digits, most significant first, then drops leading zeros. 258 gives "102"
		/// for j = 3 or 4, and "2" for j = 1 or 2 because higher digits are cut. An all-zero result
		/// such as WordToStr(0, 3) stays "000". A negative hexword gives a negative remainder, and
		/// DigitToHex throws ArgumentException.
		/// </summary>
		public static string WordToStr(int hexword, int j)
		{
			string retval = "";
			int dwZwi = hexword;
			for(int i = 1; i <= j; i++)
			{
				int r = dwZwi % 16;
				retval = DigitToHex(r) + retval;
				dwZwi = (int)(dwZwi / 16);
			}
			for(int i = 1; i <= j; i++)
				if(retval.Substring(i-1, 1) != "0")
				{
					retval = retval.Substring(i-1);
					break;
				}
			return retval;
		}

		/// <summary>
		/// Returns the last length characters, or the whole string when length exceeds its size. A
		/// negative length makes Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public static string Right(this string s, int length)
		{
			if(length > s.Length)
			{
				return s;
			}
			else
			{
				return s.Substring(s.Length - length, length);
			}
		}

		/// <summary>
		/// Returns the single character at a 1-based position: "abc".SubStr(2) gives "b".
		/// </summary>
		public static string SubStr(this string s, int startIndex)
		{
			return s.Substring((startIndex - 1), 1);
		}

		/// <summary>
		/// The start is 1-based; Substring's bounds checks apply, so start 0 or a range past the
		/// end throws ArgumentOutOfRangeException.
		/// </summary>
		public static string SubStr(this string s, int startIndex, int length)
		{
			return s.Substring((startIndex - 1), length);
		}

		public static string Str(this double zahl, int laenge)
		{
			return zahl.Str(laenge, 0);
		}

		/// <summary>
		/// Right-aligns zahl in a field of width laenge with nachkomma decimals, using the
		/// composite format "{0,laenge:Fnachkomma}" and the current culture's decimal separator.
		/// Text wider than laenge becomes laenge asterisks: 1.0 with width 4 and 3 decimals formats
		/// as "1,000" (5 characters), so it yields "****". A laenge of 0 therefore always yields
		/// "".
		/// </summary>
		public static string Str(this double zahl, int laenge, int nachkomma)
		{
			if(laenge < 0)
			{
				throw new ArgumentOutOfRangeException("Laenge", "Die Länge muss größer oder gleich '0' sein.");
			}
			if(nachkomma < 0)
			{
				throw new ArgumentOutOfRangeException("Nachkomma", "Die Anzahl der Nachkommastellen muss größer oder gleich '0' sein.");
			}
			string str = "{0," + laenge + ":F" + nachkomma + "}";
			string retstring;
			try
			{
				retstring = String.Format(str, zahl);
				if(retstring.Length > laenge)
				{
					retstring = "".PadRight(laenge, '*');
				}
			}
			catch(Exception ex)
			{
				retstring = "".PadRight(laenge, '*') + ex;
				// Any formatting failure is rethrown as ArgumentException, with the arguments in
				// the message and the original exception as the inner exception.
				throw new ArgumentException("Irgendwas stimmt nicht in StrP", "Zahl: " + zahl + ", Laenge: " + laenge + ", Nachkomma: " + nachkomma, ex);
			}
			return retstring;
		}

		/// <summary>
		/// Widens the int to double and formats it without decimals, so 10.Str(1) gives "*".
		/// </summary>
		public static string Str(this int zahl, int laenge)
		{
			return ((double) zahl).Str(laenge, 0);
		}

		/// <summary>
		/// Widens the uint to double and formats it through the double overload.
		/// </summary>
		public static string Str(this uint zahl, int laenge, int nachkomma)
		{
			return ((double) zahl).Str(laenge, nachkomma);
		}

		/// <summary>
		/// Turns every ',' into '.'. "F" formats carry no group separators, so the only comma is
		/// the decimal separator.
		/// </summary>
		public static string StrP(this double zahl, int laenge, int nachkomma)
		{
			return zahl.Str(laenge, nachkomma).Replace(",", ".");
		}

		/// <summary>
		/// Takes StrP's text, turns spaces into '0' and keeps a minus sign in front: "  -1.0"
		/// becomes "   1.0", then "-  1.0", then "-001.0". Overflow asterisks pass through
		/// unchanged.
		/// </summary>
		public static string StrZero(this double zahl, int laenge, int nachkomma)
		{
			string ret = zahl.StrP(laenge, nachkomma);
			if(ret.Contains("-"))
			{
				ret = ret.Replace("-", " ");
				// The first character is either a padding space or the blanked sign, so replacing
				// it with '-' keeps the length: "-1.000" becomes " 1.000", then "-1.000".
				ret = "-" + ret.Substring(1);
			}
			return ret.Replace(" ", "0");
		}

		/// <summary>
		/// Same steps as the double overload; the int is widened to double in the StrP call.
		/// </summary>
		public static string StrZero(this int zahl, int laenge, int nachkomma)
		{
			string ret = StrP(zahl, laenge, nachkomma);
			if(ret.Contains("-"))
			{
				ret = ret.Replace("-", " ");
				ret = "-" + ret.Substring(1);
			}
			return ret.Replace(" ", "0");
		}

		/// <summary>
		/// Uppercases using the current culture.
		/// </summary>
		public static string Upper(this string wert)
		{
			return wert.ToUpper();
		}

		/// <summary>
		/// Converts the string into a double.
		/// </summary>
		/// <param name="wert"></param>
		/// <returns></returns>
		public static double ValReal(this string wert)
		{
			// NumberStyles.Float accepts surrounding whitespace, a leading sign, a point and an
			// exponent, but no thousands separators. So "1.234,5" becomes "1.234.5" and throws.
			double retval;
			//Verwenden aller Ländern: ',' und '.' gelten beide als Dezimaltrenner.
			wert = wert.Replace(',', '.');
			// After ',' has become '.', the text is parsed with the invariant culture, so "1.1"
			// and "1,1" read as 1.1 in every culture. Unparsable text throws ArgumentException.
			if(! double.TryParse(wert, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out retval))
			{
				throw new ArgumentException("Could not convert '" + wert + "' into System.Double.", "wert");
			}
			return retval;
		}

		public static string PKN15(this string pkn, double rechts, double hoch)
		{
			string hgretval;
			// A pkn starting with '0' only loses its leading zeros, which become spaces and are
			// then trimmed: "0000S1" gives "S1". In this branch rechts and hoch are ignored.
			if(pkn.StartsWith("0"))
			{
				hgretval = pkn.VM_NulEli();
				hgretval = hgretval.Trim();
			}
			else
			{
				string help;
				// An 11-character text (7 integer digits, separator, 3 decimals) gives "3" plus
				// its first four characters. A 12-character text gives its first five. So
				// 2314719.46 and 32314719.46 both yield "32314"; other lengths add nothing.
				string groesserNull = rechts.ToString("F3");
				switch(groesserNull.Length)
				{
					case 11:
						help = "3" + groesserNull.Substring(0, 4);
						break;
					case 12:
						help = groesserNull.Substring(0, 5);
						break;
					default:
						help = "";
						break;
				}
				string hochteil;
				// hoch adds its first four characters only when its text is 11 characters long:
				// 5662797.751 gives "5662".
				string hochwert = hoch.ToString("F3");
				switch(hochwert.Length)
				{
					case 11:
						hochteil = hochwert.Substring(0, 4);
						break;
					default:
						hochteil = "";
						break;
				}
				// Padding to 15 and taking characters 9..14 yields the last six characters of a
				// pkn up to 15 long. "23561456000022" gives "000022", so the result is "32314" +
				// "5662" + "000022" = "323145662000022".
				string fill = pkn.PadLeft(15);
				hgretval = help + hochteil + fill.Substring(9, 6);
			}
			return hgretval;
		}

		/// <summary>
		/// Converts a number 1..3999 into a Roman literal,  see http://de.wikipedia.org/wiki/R%C3%B6mische_Zahlschrift (admittedly, it is better to
		/// use a Dictionary<int,string>).
		/// </summary>
		public static string ToRoman(int number)
		{
			// Accepts 0..3999; 0 yields "" and also ends the recursion. Each step emits the
			// largest symbol or subtractive pair that fits and recurses on the rest: 1994 gives
			// "M" + 994, then "CM" + 94, then "XC" + 4, then "IV", for "MCMXCIV".
			if ((number < 0) || (number > 3999)) {
				throw new ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
			}

			if (number < 1) {
				return string.Empty;
			}

			if (number >= 1000) {
				return   "M" + ToRoman(number - 1000);
			}
			if (number >= 900) {
				return "CM" + ToRoman(number - 900);
			}
			if (number >= 500) {
				return   "D" + ToRoman(number - 500);
			}
			if (number >= 400) {
				return "CD" + ToRoman(number - 400);
			}
			if (number >= 100) {
				return   "C" + ToRoman(number - 100);
			}
			if (number >= 90) {
				return "XC" + ToRoman(number - 90);
			}
			if (number >= 50) {
				return   "L" + ToRoman(number - 50);
			}
			if (number >= 40) {
				return "XL" + ToRoman(number - 40);
			}
			if (number >= 10) {
				return   "X" + ToRoman(number - 10);
			}
			if (number >= 9) {
				return "IX" + ToRoman(number -9);
			}
			if (number >= 5) {
				return   "V" + ToRoman(number -5);
			}
			if (number >= 4) {
				return "IV" + ToRoman(number -4);
			}
			if (number >= 1) {
				return   "I" + ToRoman(number -1);
			}
			throw new ArgumentOutOfRangeException("something bad happened");
		}

		#region Test aus NUnit

		/// <summary>
		/// Nested in FMString so the tests can read private members such as ASC0.
		/// </summary>
		[TestFixture()]
		public sealed class FMStringTests
		{

			[Test()]
			public void Private_Asc0()
			{
				Assert.That(ASC0, Is.EqualTo(48));
			}

			[Test()]
			public void FM_Asc_()
			{
				string s = null;
				// Calling the extension on a null variable is legal; FM_Asc's own check returns
				// -1.
				Assert.That(s.FM_Asc(), Is.EqualTo(-1));
				Assert.That("0".FM_Asc(), Is.EqualTo(48));
				Assert.That("0".FM_Asc(), Is.EqualTo(48));
				Assert.That("0".FM_Asc(), Is.EqualTo(48));
				Assert.That("0".FM_Asc(), Is.EqualTo(48));
				Assert.That("1".FM_Asc(), Is.EqualTo(49));
				Assert.That("2".FM_Asc(), Is.EqualTo(50));
				Assert.That("3".FM_Asc(), Is.EqualTo(51));
				Assert.That("4".FM_Asc(), Is.EqualTo(52));
				Assert.That("5".FM_Asc(), Is.EqualTo(53));
				Assert.That("6".FM_Asc(), Is.EqualTo(54));
				Assert.That("7".FM_Asc(), Is.EqualTo(55));
				Assert.That("8".FM_Asc(), Is.EqualTo(56));
				Assert.That("9".FM_Asc(), Is.EqualTo(57));
				Assert.That("A".FM_Asc(), Is.EqualTo(65));
				Assert.That("B".FM_Asc(), Is.EqualTo(66));
				Assert.That("C".FM_Asc(), Is.EqualTo(67));
				Assert.That("D".FM_Asc(), Is.EqualTo(68));
				Assert.That("E".FM_Asc(), Is.EqualTo(69));
				Assert.That("F".FM_Asc(), Is.EqualTo(70));
				Assert.That("G".FM_Asc(), Is.EqualTo(71));
				Assert.That("H".FM_Asc(), Is.EqualTo(72));
				Assert.That("I".FM_Asc(), Is.EqualTo(73));
				Assert.That("J".FM_Asc(), Is.EqualTo(74));
				Assert.That("K".FM_Asc(), Is.EqualTo(75));
				Assert.That("L".FM_Asc(), Is.EqualTo(76));
				Assert.That("M".FM_Asc(), Is.EqualTo(77));
				Assert.That("N".FM_Asc(), Is.EqualTo(78));
				Assert.That("O".FM_Asc(), Is.EqualTo(79));
				Assert.That("P".FM_Asc(), Is.EqualTo(80));
				Assert.That("Q".FM_Asc(), Is.EqualTo(81));
				Assert.That("R".FM_Asc(), Is.EqualTo(82));
				Assert.That("S".FM_Asc(), Is.EqualTo(83));
				Assert.That("T".FM_Asc(), Is.EqualTo(84));
				Assert.That("U".FM_Asc(), Is.EqualTo(85));
				Assert.That("V".FM_Asc(), Is.EqualTo(86));
				Assert.That("W".FM_Asc(), Is.EqualTo(87));
				Assert.That("X".FM_Asc(), Is.EqualTo(88));
				Assert.That("Y".FM_Asc(), Is.EqualTo(89));
				Assert.That("Z".FM_Asc(), Is.EqualTo(90));
				Assert.That("Z".FM_Asc(), Is.EqualTo("Z".FM_Asc()));
			}

			[Test()]
			public void FM_AScan()
			{
				//test für FM_AScan(String[],String) : int
				//testgruppe für - :null
				string []allStrings = null;
				// A null array returns -1 before any element is read.
				Assert.That(allStrings.FM_AScan("a"), Is.EqualTo(-1));

				//testgruppe für - :ein element
				allStrings = new string[5];
				allStrings[0] = "a";
				allStrings[1] = "aa";
				allStrings[2] = " a";
				allStrings[3] = "a";
				allStrings[4] = "b";
				// Prefix match: "a" finds index 0 first, not the exact "a" at index 3. "" gives -1
				// because no element is empty.
				Assert.AreEqual(0, allStrings.FM_AScan("a"));
				Assert.AreEqual(1, allStrings.FM_AScan("aa"));
				Assert.AreEqual(2, allStrings.FM_AScan(" a"));
				Assert.AreEqual(0, allStrings.FM_AScan("a"));
				Assert.AreEqual(4, allStrings.FM_AScan("b"));
				Assert.AreEqual(-1, allStrings.FM_AScan("c"));
				Assert.AreEqual(-1, allStrings.FM_AScan(""));
				Assert.AreEqual(-1, allStrings.FM_AScan(null));
				Assert.AreEqual(-1, ((string []) null).FM_AScan(null));
			}

			[Test()]
			public void FM_ASize()
			{
				// Each assertion gets a fresh Initar array so it does not depend on earlier calls.
				string [] allStrings = Initar();
				//aufruf erste
				Assert.That(allStrings.FM_ASize(6).Length, Is.EqualTo(6));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(6)[0], Is.EqualTo("a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(6)[1], Is.EqualTo("aa"));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(6)[2], Is.EqualTo(" a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(6)[3], Is.EqualTo("a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(6)[4], Is.EqualTo("b"));
				allStrings = Initar();
				// The slot beyond the copied elements stays null.
				Assert.That(allStrings.FM_ASize(6)[5], Is.EqualTo(null));
				
				//aufruf zweite kleiner
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(3).Length, Is.EqualTo(3));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(3)[0], Is.EqualTo("a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(3)[1], Is.EqualTo("aa"));
				allStrings = Initar();
				Assert.That(allStrings.FM_ASize(3)[2], Is.EqualTo(" a"));
			}

			[Test()]
			public void At()
			{
				string s = null;
				// At's receiver is the text to find; null on either side gives -1.
				Assert.That(s.At("102"), Is.EqualTo(-1));
				Assert.That(s.At(null), Is.EqualTo(-1));
				Assert.That("x".At("102"), Is.EqualTo(0));
				Assert.That("0".At("102"), Is.EqualTo(2));
				// "02" first occurs at 0-based index 3 of "134027702", reported as 4.
				Assert.That("02".At("134027702"), Is.EqualTo(4));
			}

			[Test()]
			public void At2()
			{
				string s = null;
				Assert.That(s.At2("x"), Is.EqualTo(-1));
				Assert.That(s.At2(null), Is.EqualTo(-1));
				Assert.That("102".At2("x"), Is.EqualTo(0));
				Assert.That("102".At2("0"), Is.EqualTo(2));
				Assert.That("134027702".At2("02"), Is.EqualTo(4));
			}

			[Test()]
			public void At3()
			{
				string s = null;
				Assert.That(s.At3("a", 2), Is.EqualTo(-1));
				Assert.That(s.At3(null, 2), Is.EqualTo(-1));
				Assert.That("abcdeabc".At3("a", 2), Is.EqualTo(6));
				Assert.That("abcdeabc".At3("a", 6), Is.EqualTo(6));
				// Start 7 is past the last "a" at 6, so the result is 0.
				Assert.That("abcdeabc".At3("a", 7), Is.EqualTo(0));
				Assert.That("bcde".At3("a", 1), Is.EqualTo(0));
				Assert.That("134027702".At3("02", 2), Is.EqualTo(4));
			}

			[Test()]
			public void FM_AIns()
			{
				// FM_AIns changes the array it is given, so each assertion needs a fresh Initar
				// array.
				string []allStrings = Initar();
				//zweite
				Assert.That(allStrings.FM_AIns(1).Length, Is.EqualTo(5));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(0)[0], Is.EqualTo(null));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(0)[1], Is.EqualTo("a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(0)[2], Is.EqualTo("aa"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(0)[3], Is.EqualTo(" a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(0)[4], Is.EqualTo("a"));
				// Shows the change is in place: the variable's own array now holds "a" at index 4,
				// and the former "b" is gone.
				Assert.That(allStrings[4], Is.EqualTo("a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(1)[0], Is.EqualTo("a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(1)[1], Is.EqualTo(null));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(1)[2], Is.EqualTo("aa"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(1)[3], Is.EqualTo(" a"));
				allStrings = Initar();
				Assert.That(allStrings.FM_AIns(1)[4], Is.EqualTo("a"));
			}

			[Test()]

			public void FM_AIns_ArgumentNullException_1()
			{
				// Assert.Throws runs the helper as a TestDelegate, so the exception must come from
				// inside it.
				Assert.Throws<ArgumentNullException>(_FM_AIns_ArgumentNullException_1);
			}
			private void _FM_AIns_ArgumentNullException_1()
			{
				int position = 1;
				string [] allStrings = null; // -> FM_AIns
				allStrings.FM_AIns(position);
			}

			[Test()]
			public void FM_AIns_ArgumentOutOfRangeException_1()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_FM_AIns_ArgumentOutOfRangeException_1);
			}
			private void _FM_AIns_ArgumentOutOfRangeException_1()
			{
				int position = -1;
				string []allStrings = Initar();
				allStrings.FM_AIns(position);
			}

			[Test()]
			public void FM_AIns_ArgumentOutOfRangeException_2()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_FM_AIns_ArgumentOutOfRangeException_2);
			}
			private void _FM_AIns_ArgumentOutOfRangeException_2()
			{
				// 6 exceeds Length - 1 = 4.
				int position = 6;
				string []allStrings = Initar();
				allStrings.FM_AIns(position);
			}

			/**
			 * Hilfsmethode, die die Arrays innerhalb des Tests initialisiert.
			 * @return Die Testdaten als Array
			 */
			public static string [] Initar()
			{
				// Holds two equal "a" entries and an entry with a leading space, for testing
				// prefix matches and duplicates.
				string []allStrings = new string[5];
				allStrings[0] = "a";
				allStrings[1] = "aa";
				allStrings[2] = " a";
				allStrings[3] = "a";
				allStrings[4] = "b";
				return allStrings;
			}

			[Test()]
			public void aMIN()
			{
				string s = "jdheni";
				Assert.AreEqual("d", s.aMIN());
				Assert.AreNotEqual("D", s.aMIN());
				Assert.AreNotEqual("Ad", s.aMIN());
				Assert.AreNotEqual("jd", s.aMIN());
				Assert.AreNotEqual("dh", s.aMIN());
				Assert.AreNotEqual("A", s.aMIN());
				s = "jdheKAHni";
				// "A" sorts below every lowercase letter here, so it beats "d".
				Assert.AreEqual("A", s.aMIN());
				Assert.AreNotEqual("d", s.aMIN());
			}

			[Test()]
			public void CharCount()
			{
				string teil = "a"; string ganz = "aaaa";
				Assert.AreEqual(4, FMString.CharCount(teil, ganz));
				teil = "b";
				Assert.AreEqual(0, FMString.CharCount(teil, ganz));
				teil = "aa";
				// The overlapping matches of "aa" start at positions 1, 2 and 3.
				Assert.AreEqual(3, FMString.CharCount(teil, ganz));
				teil = "aaa";
				Assert.AreEqual(2, FMString.CharCount(teil, ganz));
				teil = "aaaa";
				Assert.AreEqual(1, FMString.CharCount(teil, ganz));
				ganz = "abab"; teil = "ab";
				Assert.AreEqual(2, FMString.CharCount(teil, ganz));
				ganz = ""; teil = "ab";
				Assert.AreEqual(0, FMString.CharCount(teil, ganz));
				ganz = ""; teil = "";
				Assert.AreEqual(0, FMString.CharCount(teil, ganz));
				ganz = "abc"; teil = "";
				// An empty part counts as 0 occurrences, not as a match everywhere.
				Assert.AreEqual(0, FMString.CharCount(teil, ganz));
			}

			[Test()]
			public void DigitToHex()
			{
				Assert.AreEqual("0", FMString.DigitToHex(0));
				Assert.AreEqual("1", FMString.DigitToHex(1));
				Assert.AreEqual("2", FMString.DigitToHex(2));
				Assert.AreEqual("3", FMString.DigitToHex(3));
				Assert.AreEqual("4", FMString.DigitToHex(4));
				Assert.AreEqual("5", FMString.DigitToHex(5));
				Assert.AreEqual("6", FMString.DigitToHex(6));
				Assert.AreEqual("7", FMString.DigitToHex(7));
				Assert.AreEqual("8", FMString.DigitToHex(8));
				Assert.AreEqual("9", FMString.DigitToHex(9));
				Assert.AreEqual("A", FMString.DigitToHex(10));
				Assert.AreEqual("B", FMString.DigitToHex(11));
				Assert.AreEqual("C", FMString.DigitToHex(12));
				Assert.AreEqual("D", FMString.DigitToHex(13));
				Assert.AreEqual("E", FMString.DigitToHex(14));
				Assert.AreEqual("F", FMString.DigitToHex(15));
			}

			[Test()]
			public void DigitToHex_ArgumentException_16()
			{
				Assert.Throws<ArgumentException>(_DigitToHex_ArgumentException_16);
			}
			private void _DigitToHex_ArgumentException_16()
			{
				FMString.DigitToHex(16);
			}

			[Test()]
			public void DigitToHex_ArgumentException_17()
			{
				Assert.Throws<ArgumentException>(_DigitToHex_ArgumentException_17);
			}
			private void _DigitToHex_ArgumentException_17()
			{
				FMString.DigitToHex(17);
			}

			[Test()]
			public void FM_AtDelim()
			{
				string a = "1";
				string b = ".";
				Assert.AreEqual(0, FMString.FM_AtDelim(a, b));
				a = "1.";
				Assert.AreEqual(2, FMString.FM_AtDelim(a, b));
				Assert.AreEqual(2, a.FM_AtDelim());
				a = "1,-./";
				// With "." as the only delimiter, the point at position 4 is found; the default
				// set finds ',' first, at 2.
				Assert.AreEqual(4, FMString.FM_AtDelim(a, b));
				Assert.AreEqual(2, FMString.FM_AtDelim(a));
				a = "1, ./";
				Assert.AreEqual(3, FMString.FM_AtDelim(a, " "));
				a = " 1,./";
				// After the leading space is skipped, no further space occurs, so the result is 0.
				Assert.AreEqual(0, FMString.FM_AtDelim(a, " "));
				a = "1 ,./";
				Assert.AreEqual(2, FMString.FM_AtDelim(a, " "));
				a = "1,  ./";
				Assert.AreEqual(3, FMString.FM_AtDelim(a, " "));
				Assert.AreEqual(0, FMString.FM_AtDelim(a, "X"));
				// With ".1", '.' is tried first and sits at position 1; with "1.", '1' is tried
				// first and sits at 2.
				Assert.AreEqual(1, FMString.FM_AtDelim(".1", ".1"));
				Assert.AreEqual(2, FMString.FM_AtDelim(".1", "1."));
			}

			[Test()]
			public void FM_Modulo11ALK()
			{
				Assert.AreEqual("1", "25563964100419".FM_Modulo11ALK());
				Assert.AreEqual("5", "25563964100420".FM_Modulo11ALK());
				Assert.AreEqual("3", "25563964100421".FM_Modulo11ALK());
				Assert.AreEqual("1", "25563964100422".FM_Modulo11ALK());
				// "...423" and, below, "...428" leave remainders 1 and 0, so 11 - g is 10 and 11,
				// and both map to "0".
				Assert.AreEqual("0", "25563964100423".FM_Modulo11ALK());
				Assert.AreEqual("8", "25563964100424".FM_Modulo11ALK());
				Assert.AreEqual("6", "25563964100425".FM_Modulo11ALK());
				Assert.AreEqual("4", "25563964100426".FM_Modulo11ALK());
				Assert.AreEqual("2", "25563964100427".FM_Modulo11ALK());
				Assert.AreEqual("0", "25563964100428".FM_Modulo11ALK());
				Assert.AreEqual("9", "25563964100429".FM_Modulo11ALK());
			}

			[Test()]
			public void FullName()
			{
				Assert.AreEqual("Max Beispiel", "Max".FullName("Beispiel"));
			}

			[Test()]
			public void GetToken()
			{
				String s = "a,b,c,d";
				Assert.AreEqual("a", s.GetToken(1, ","));
				Assert.AreEqual("b", s.GetToken(2, ","));
				Assert.AreEqual("c", s.GetToken(3, ","));
				Assert.AreEqual("d", s.GetToken(4, ","));
				// The leading separator adds no empty token, so ",b,c,d" has only three tokens and
				// token 4 is "".
				Assert.AreEqual("", ",b,c,d".GetToken(4, ","));
				Assert.AreEqual(string.Empty, ",b,c,d".GetToken(4, ","));
				// "." never occurs, so the whole string is a single token.
				Assert.AreEqual("", s.GetToken(4, "."));
				Assert.AreEqual("d", s.GetToken(4, ".,"));
				Assert.AreEqual("d", "a.,b.,c.,d".GetToken(4, ".,"));
				Assert.AreEqual("d", "a.,b..,c.,d".GetToken(4, ".,"));
				// With ".b,", 'b' is a separator too, leaving the tokens a, c and d.
				Assert.AreEqual("d", "a.,b..,c.,d".GetToken(3, ".b,"));
				Assert.AreEqual("c", "a.,b..,c.,d".GetToken(2, ".b,"));
				Assert.AreEqual("d", "a.,b..,c.,d".GetToken(2, ".bc,"));
			}

			[Test()]
			public void GROESSER_JOKER()
			{
				string sAktuell, sGrenze; bool soll_gleich;
				sAktuell = "abcd"; sGrenze = "a"; soll_gleich = true;
				// A longer current string is true without comparing characters, for either flag
				// and even against "x".
				Assert.AreEqual(true, sAktuell.GROESSER_JOKER(sGrenze, soll_gleich));
				soll_gleich = false;
				Assert.AreEqual(true, sAktuell.GROESSER_JOKER(sGrenze, soll_gleich));
				sGrenze = "x";
				Assert.AreEqual(true, sAktuell.GROESSER_JOKER(sGrenze, soll_gleich));
			}

			[Test()]
			public void HexStrWord()
			{
				Assert.AreEqual(0, "0".HexStrWord());
				Assert.AreEqual(1, "1".HexStrWord());
				Assert.AreEqual(2, "2".HexStrWord());
				Assert.AreEqual(3, "3".HexStrWord());
				Assert.AreEqual(4, "4".HexStrWord());
				Assert.AreEqual(5, "5".HexStrWord());
				Assert.AreEqual(6, "6".HexStrWord());
				Assert.AreEqual(7, "7".HexStrWord());
				Assert.AreEqual(8, "8".HexStrWord());
				Assert.AreEqual(9, "9".HexStrWord());
				Assert.AreEqual(10, "A".HexStrWord());
				Assert.AreEqual(11, "B".HexStrWord());
				Assert.AreEqual(12, "C".HexStrWord());
				Assert.AreEqual(13, "D".HexStrWord());
				Assert.AreEqual(14, "E".HexStrWord());
				Assert.AreEqual(15, "F".HexStrWord());
				Assert.AreEqual(16, "10".HexStrWord());
				Assert.AreEqual(17, "11".HexStrWord());
				Assert.AreEqual(18, "12".HexStrWord());
				// 15*16 + 15.
				Assert.AreEqual(255, "FF".HexStrWord());
				Assert.AreEqual(256, "100".HexStrWord());
			}

			[Test()]
			public void HexToDigit()
			{
				Assert.AreEqual(0, "0".HexToDigit());
				Assert.AreEqual(1, "1".HexToDigit());
				Assert.AreEqual(2, "2".HexToDigit());
				Assert.AreEqual(3, "3".HexToDigit());
				Assert.AreEqual(4, "4".HexToDigit());
				Assert.AreEqual(5, "5".HexToDigit());
				Assert.AreEqual(6, "6".HexToDigit());
				Assert.AreEqual(7, "7".HexToDigit());
				Assert.AreEqual(8, "8".HexToDigit());
				Assert.AreEqual(9, "9".HexToDigit());
				Assert.AreEqual(10, "A".HexToDigit());
				Assert.AreEqual(11, "B".HexToDigit());
				Assert.AreEqual(12, "C".HexToDigit());
				Assert.AreEqual(13, "D".HexToDigit());
				Assert.AreEqual(14, "E".HexToDigit());
				Assert.AreEqual(15, "F".HexToDigit());
			}

			[Test()]
			public void HexToDigit_ArgumentException_10()
			{
				Assert.Throws<ArgumentException>(_HexToDigit_ArgumentException_10);
			}
			/// <summary>
			/// Two characters are rejected with ArgumentException before any table lookup.
			/// </summary>
			private void _HexToDigit_ArgumentException_10()
			{
				"10".HexToDigit();
			}
			
			[Test()]
			public void InStr_()
			{
				Assert.That("01234".InStr("0"), Is.True);
			}

			
			#region RemoveTrailingZerosAndLeadingSpaces
			[Test()]
			public void ArgumentNullException_RemoveTrailingZerosAndLeadingSpaces()
			{
				Assert.Throws<ArgumentNullException>(_ArgumentNullException_RemoveTrailingZerosAndLeadingSpaces);
			}
			private void _ArgumentNullException_RemoveTrailingZerosAndLeadingSpaces()
			{
				string s = null;
				s.RemoveTrailingZerosAndLeadingSpaces();
			}

			[Test()]
			public void RemoveTrailingZerosAndLeadingSpaces_1()
			{
				// Leading spaces are trimmed and the zeros after the point are removed.
				Assert.That("     1234.56700000".RemoveTrailingZerosAndLeadingSpaces(), Is.EqualTo("1234.567"));
			}
			#endregion RemoveTrailingZerosAndLeadingSpaces
			#region ListAsStringArray
			[Test()]
			public void ListAsStringArray()
			{
				string[] ret = "a,b,c,d".ListAsStringArray(",");
				Assert.AreEqual(true, ret[0] == "a" && ret[1] == "b" && ret[2] == "c" && ret[3] == "d");
				Assert.AreEqual(4, ret.Length);
				// The two-character delimiter skips two characters per split, so the letters after
				// the first one are lost.
				ret = "a,b,c,d".ListAsStringArray(",.");
				Assert.AreEqual(4, ret.Length);
				Assert.AreEqual("a", ret[0]);
				Assert.AreEqual("", ret[1]);
				Assert.AreEqual("", ret[2]);
				Assert.AreEqual("", ret[3]);
				ret = "a,b,c,d".ListAsStringArray(".");
				Assert.AreEqual(1, ret.Length);
				Assert.AreEqual("a,b,c,d", ret[0]);
				ret = "a,b,c,d".ListAsStringArray();
				Assert.AreEqual(4, ret.Length);
				Assert.AreEqual("a", ret[0]);
				Assert.AreEqual("b", ret[1]);
				Assert.AreEqual("c", ret[2]);
				Assert.AreEqual("d", ret[3]);
				// The 'b' separates "a," from ",c,d".
				ret = "a,b,c,d".ListAsStringArray("b");
				Assert.AreEqual(2, ret.Length);
				Assert.AreEqual("a,", ret[0]);
				Assert.AreEqual(",c,d", ret[1]);
				// The first cut skips "b,". The second cut starts at the ',' of "c,d" and skips
				// ",d", so "d" is lost and the tail is "".
				ret = "a,b,c,d".ListAsStringArray("b,");
				Assert.AreEqual(3, ret.Length);
				Assert.AreEqual("a,", ret[0]);
				Assert.AreEqual("c", ret[1]);
				Assert.AreEqual("", ret[2]);
			}
			#endregion
			#region ListAsArray
			[Test()]
			public void ListAsArray()
			{
				string[] ret = "a,b,c,d".ListAsArray(",");
				Assert.AreEqual(true, ret[0] == "a" && ret[1] == "b" && ret[2] == "c" && ret[3] == "d");
				Assert.AreEqual(4, ret.Length);
				ret = "a,b,c,d".ListAsArray(",.");
				Assert.AreEqual(4, ret.Length);
				Assert.AreEqual("a", ret[0]);
				Assert.AreEqual("b", ret[1]);
				Assert.AreEqual("c", ret[2]);
				Assert.AreEqual("d", ret[3]);
				ret = "a,b,c,d".ListAsArray(".");
				Assert.AreEqual(1, ret.Length);
				Assert.AreEqual("a,b,c,d", ret[0]);
				ret = "a,b,c,d".ListAsArray();
				Assert.AreEqual(4, ret.Length);
				Assert.AreEqual("a", ret[0]);
				Assert.AreEqual("b", ret[1]);
				Assert.AreEqual("c", ret[2]);
				Assert.AreEqual("d", ret[3]);
				ret = "a,b,c,d".ListAsArray("b");
				Assert.AreEqual(2, ret.Length);
				Assert.AreEqual("a,", ret[0]);
				Assert.AreEqual(",c,d", ret[1]);
				// ListAsArray cuts one character per split, unlike ListAsStringArray, so "d" is
				// kept here.
				ret = "a,b,c,d".ListAsArray("b,");
				Assert.AreEqual(4, ret.Length);
				Assert.AreEqual("a,", ret[0]);
				Assert.AreEqual("", ret[1]);
				Assert.AreEqual("c", ret[2]);
				Assert.AreEqual("d", ret[3]);
				// Two trailing separators produce two empty trailing elements.
				string[] atest = "a,,".ListAsArray(".,/");
				Assert.That(atest.Length, Is.EqualTo(3), "a,,");
				Assert.That(atest[0], Is.EqualTo("a"));
				Assert.That(atest[1], Is.EqualTo(""));
				Assert.That(atest[2], Is.EqualTo(""));
				atest = "a,,".ListAsArray(".,/");
				Assert.That(atest.Length, Is.EqualTo(3), "a,,");
				Assert.That(atest[0], Is.EqualTo("a"));
				Assert.That(atest[1], Is.EqualTo(""));
				Assert.That(atest[2], Is.EqualTo(""));
			}
			#endregion ListAsArray

			[Test()]
			public void VM_ALLTrim()
			{
				Assert.AreEqual("aa", "aa".VM_ALLTrim());
				// The inner space is removed too, not just outer ones.
				Assert.AreEqual("aa", "a a".VM_ALLTrim());
				Assert.AreEqual("aa", "a a ".VM_ALLTrim());
				Assert.AreEqual("aa", " a a ".VM_ALLTrim());
				Assert.AreEqual("aa", " a a ".VM_ALLTrim());
			}

			[Test()]
			public void VM_anaPNR1()
			{
				// The space before 'a' is not a delimiter here, so the ',' at index 2 is reported
				// as 3.
				Assert.AreEqual(3, " a,a ".VM_anaPNR1(","));
				Assert.AreEqual(3, " a,a ".VM_anaPNR1(","));
			}

			[Test()]
			public void VM_anaPNR1_()
			{
				Assert.AreEqual(3, " a,a ".VM_anaPNR1_(","));
			}

			[Test()]
			public void VM_Joker()
			{
				Assert.AreEqual(true, "GC-R*".VM_Joker("GC-R15", true));
				Assert.AreEqual(true, "GC-R*".VM_Joker("GC-R15", false));
				// With sollgk true the comparison is case-sensitive, so 'r' does not match 'R'.
				Assert.AreEqual(false, "GC-r*".VM_Joker("GC-R15", true));
				Assert.AreEqual(true, "GC-r*".VM_Joker("GC-R15", false));
				Assert.AreEqual(false, "GC-R*".VM_Joker("GC-S15", true));
				Assert.AreEqual(false, "GC-R*".VM_Joker("GC-S15", false));
				Assert.AreEqual(false, "GC-r*".VM_Joker("GC-S15", true));
				Assert.AreEqual(false, "GC-r*".VM_Joker("GC-S15", false));
				// Trailing spaces of the text are trimmed before matching, so the results equal
				// those without them.
				Assert.AreEqual(true, "GC-R*".VM_Joker("GC-R15  ", true));
				Assert.AreEqual(true, "GC-R*".VM_Joker("GC-R15  ", false));
				Assert.AreEqual(false, "GC-r*".VM_Joker("GC-R15  ", true));
				Assert.AreEqual(true, "GC-r*".VM_Joker("GC-R15  ", false));
				Assert.AreEqual(false, "GC-R*".VM_Joker("GC-S15  ", true));
				Assert.AreEqual(false, "GC-R*".VM_Joker("GC-S15  ", false));
				Assert.AreEqual(false, "GC-r*".VM_Joker("GC-S15  ", true));
				Assert.AreEqual(false, "GC-r*".VM_Joker("GC-S15  ", false));
			}

			[Test()]
			public void VM_LBund()
			{
				Assert.AreEqual("xL", "xL", "xL");
				Assert.AreEqual("xL", "xL".VM_LBund(), "xL");
				Assert.AreEqual("x  L  ", "x  L  ".VM_LBund(), "   Bla1");
				// The leading space moves to the end and the length stays 6.
				Assert.AreEqual("x  L  ", " x  L ".VM_LBund(), "   Bla2");
				Assert.AreEqual("x  L  ", " x  L ".VM_LBund(), "   Bla2");
			}

			[Test()]
			public void VM_NulEli()
			{
				// Both leading zeros become spaces; " 01" and "  1" end up the same.
				Assert.AreEqual("  1", "001".VM_NulEli());
				Assert.AreEqual("  1", " 01".VM_NulEli());
				Assert.AreEqual("  1", "  1".VM_NulEli());
				Assert.AreEqual("  1 ", "001 ".VM_NulEli());
				Assert.AreEqual("  1 ", " 01 ".VM_NulEli());
				Assert.AreEqual("  1 ", "  1 ".VM_NulEli());
				Assert.AreEqual("  1 ", "  1 ".VM_NulEli());
			}

			[Test()]
			public void Stuff_ArgumentNullException_InputString_0()
			{
				Assert.Throws<ArgumentNullException>(_Stuff_ArgumentNullException_InputString_0);
			}
			private void _Stuff_ArgumentNullException_InputString_0()
			{
				// Stuff throws before the expected value is compared, so the expected text is
				// never checked.
				Assert.That(FMString.Stuff(null, 2, 0, "xyz"), Is.EqualTo("AxyzBCDEF"), "Fall 1");
			}

			[Test()]
			public void Stuff_ArgumentOutOfRangeException_Startosition_0()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_Stuff_ArgumentOutOfRangeException_Startosition_0);
			}
			private void _Stuff_ArgumentOutOfRangeException_Startosition_0()
			{
				"dummy".Stuff(0, 0, null);
			}

			[Test()]
			public void Stuff()
			{
				// A delete count of 0 is a pure insert.
				Assert.That("ABCDEF".Stuff(2, 0, "xyz"), Is.EqualTo("AxyzBCDEF"), "Fall 1");
				Assert.That("ABCDEF".Stuff(2, 3, "xyz"), Is.EqualTo("AxyzEF"), "Fall 2");
				Assert.That("ABCDEF".Stuff(2, 2, null), Is.EqualTo("ADEF"), "Fall 3");
				Assert.That("ABCDEF".Stuff(2, 1, "xyz"), Is.EqualTo("AxyzCDEF"), "Fall 4");
				Assert.That("ABCDEF".Stuff(2, 4, "xyz"), Is.EqualTo("AxyzF"), "Fall 5");
				Assert.That("ABCDEF".Stuff(2, 5, "xyz"), Is.EqualTo("Axyz"), "Fall 6");
				// Deleting past the end keeps only the prefix and the inserted text.
				Assert.That("ABCDEF".Stuff(2, 6, "xyz"), Is.EqualTo("Axyz"), "Fall 7");
				Assert.That("ABCDEF".Stuff(2, 7, "xyz"), Is.EqualTo("Axyz"), "Fall 8");
				Assert.That("ABCDEF".Stuff(2, 8, "xyz"), Is.EqualTo("Axyz"), "Fall 9");
				Assert.That("ABCDEF".Stuff(2, 10, "xyz"), Is.EqualTo("Axyz"), "Fall 10");
				Assert.That("ABCDEF".Stuff(1, 0, "xyz"), Is.EqualTo("xyzABCDEF"), "Fall 11");
				Assert.That("ABCDEF".Stuff(1, 3, "xyz"), Is.EqualTo("xyzDEF"), "Fall 12");
				Assert.That("ABCDEF".Stuff(1, 2, null), Is.EqualTo("CDEF"), "Fall 13");
				Assert.That("ABCDEF".Stuff(1, 1, "xyz"), Is.EqualTo("xyzBCDEF"), "Fall 14");
				Assert.That("ABCDEF".Stuff(1, 4, "xyz"), Is.EqualTo("xyzEF"), "Fall 15");
				Assert.That("ABCDEF".Stuff(1, 5, "xyz"), Is.EqualTo("xyzF"), "Fall 16");
				Assert.That("ABCDEF".Stuff(1, 6, "xyz"), Is.EqualTo("xyz"), "Fall 17");
				Assert.That("ABCDEF".Stuff(1, 7, "xyz"), Is.EqualTo("xyz"), "Fall 18");
				Assert.That("ABCDEF".Stuff(1, 8, "xyz"), Is.EqualTo("xyz"), "Fall 19");
				Assert.That("ABCDEF".Stuff(1, 10, "xyz"), Is.EqualTo("xyz"), "Fall 20");
				Assert.That("ABCDEF".Stuff(1, 10, "xyz"), Is.EqualTo("xyz"), "Fall 21");
			}

			[Test()]
			public void VM_NulEli2()
			{
				// The last character '1' stops the right-to-left scan at once, so leading zeros
				// stay.
				Assert.AreEqual("001", "001".VM_NulEli2(), "Fall 1");
				Assert.AreEqual(" 01", " 01".VM_NulEli2(), "Fall 2");
				Assert.AreEqual("  1", "  1".VM_NulEli2(), "Fall 3");
				Assert.AreEqual("001 ", "001 ".VM_NulEli2(), "Fall 4");
				Assert.AreEqual(" 01 ", " 01 ".VM_NulEli2(), "Fall 5");
				Assert.AreEqual("  1 ", "  1 ".VM_NulEli2(), "Fall 6");
				// Trailing zeros become spaces, and one '0' is restored right after the point.
				Assert.AreEqual("1.0  ", "1.00 ".VM_NulEli2(), "Fall 7");
				Assert.AreEqual("1.0  ", "1.0  ".VM_NulEli2(), "Fall 8");
				Assert.AreEqual("1.0  ", "1.   ".VM_NulEli2(), "Fall 9");
				// A lone point also receives a '0' after it.
				Assert.AreEqual(".0   ", ".    ".VM_NulEli2(), "Fall 10");
				Assert.AreEqual("1.0 ", "1.00".VM_NulEli2(), "Fall 11");
				Assert.AreEqual("1.0", "1.0".VM_NulEli2(), "Fall 12");
			}

			[Test()]
			public void VM_NulFil()
			{
				Assert.AreEqual("00001", "    1".VM_NulFil());
				// The trailing space becomes '0' as well, which changes the number's value.
				Assert.AreEqual("000010", "    1 ".VM_NulFil());
				Assert.AreEqual("000010", "    1 ".VM_NulFil());
			}

			[Test()]
			public void VM_RBund()
			{
				Assert.AreEqual("xL", "xL", "xL");
				Assert.AreEqual("xL", "xL".VM_RBund(), "xL");
				Assert.AreEqual("  x  L", "x  L  ".VM_RBund(), "   Bla");
			}

			[Test()]
			public void WordToStr1()
			{
				// Digits are appended least significant first: 12 is 0xC, and each extra position
				// adds '0'.
				Assert.AreEqual("C", WordToStr(12, 1, false));
				Assert.AreEqual("C0", WordToStr(12, 2, false));
				Assert.AreEqual("C00", WordToStr(12, 3, false));
				Assert.AreEqual("C", WordToStr(12, 1, true));
				Assert.AreEqual("0C", WordToStr(12, 2, true));
				Assert.AreEqual("00C", WordToStr(12, 3, true));
				Assert.AreEqual("2", WordToStr(258, 1, false));
				Assert.AreEqual("20", WordToStr(258, 2, false));
				Assert.AreEqual("201", WordToStr(258, 3, false));
				Assert.AreEqual("2010", WordToStr(258, 4, false));
				Assert.AreEqual("2", WordToStr(258, 1, true));
				Assert.AreEqual("02", WordToStr(258, 2, true));
				Assert.AreEqual("102", WordToStr(258, 3, true));
				Assert.AreEqual("0102", WordToStr(258, 4, true));
				// 32000 is 0x7D00; the appended order gives "00D7".
				Assert.AreEqual("7D00", WordToStr(32000, 4, true));
				Assert.AreEqual("00D7", WordToStr(32000, 4, false));
				// 320001 is 0x4E201; only the low four digits appear.
				Assert.AreEqual("E201", WordToStr(320001, 4, true));
				Assert.AreEqual("102E", WordToStr(320001, 4, false));
			}

			[Test()]
			public void WordToStr2()
			{
				Assert.AreEqual("C", WordToStr(12, 1));
				// Leading zeros are stripped, so "0C" and "00C" both become "C".
				Assert.AreEqual("C", WordToStr(12, 2));
				Assert.AreEqual("C", WordToStr(12, 3));
				Assert.AreEqual("2", WordToStr(258, 1));
				Assert.AreEqual("2", WordToStr(258, 2));
				Assert.AreEqual("102", WordToStr(258, 3));
				Assert.AreEqual("102", WordToStr(258, 4));
				Assert.AreEqual("7D00", WordToStr(32000, 4));
				Assert.AreEqual("E201", WordToStr(320001, 4));
				Assert.AreEqual("E201", WordToStr(320001, 4));
			}

			[Test()]
			public void Right_()
			{
				Assert.That("abcde".Right(0), Is.EqualTo(""));
				Assert.That("abcde".Right(1), Is.EqualTo("e"));
				Assert.That("abcde".Right(2), Is.EqualTo("de"));
				Assert.That("abcde".Right(3), Is.EqualTo("cde"));
				Assert.That("abcde".Right(4), Is.EqualTo("bcde"));
				Assert.That("abcde".Right(5), Is.EqualTo("abcde"));
				// A length above the string's size returns the whole string.
				Assert.That("abcde".Right(6), Is.EqualTo("abcde"));
			}

			[Test()]
			public void Right_TooLong()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_Right_TooLong);
			}
			private void _Right_TooLong()
			{
				// A negative length reaches Substring, which throws before the assertion runs.
				Assert.That("abcde".Right(-2), Is.EqualTo("abcde"));
			}

			/// <summary>
			/// These expectations use ',' as the decimal separator, so they match only under a
			/// culture with comma decimals.
			/// </summary>
			[Test()]
			public void Str()
			{
				// "1,000" needs 5 characters, so width 4 overflows into asterisks.
				Assert.AreEqual("****", ((double)1).Str(4, 3), "Fall 1");
				Assert.AreEqual("1,000", ((double)1).Str(5, 3), "Fall 2");
				Assert.AreEqual(" 1,000", ((double)1).Str(6, 3), "Fall 3");
				Assert.AreEqual("", ((double)1).Str(0, 3), "Fall 4");
				Assert.AreEqual("     1", ((double)1).Str(6, 0), "Fall 5");
				Assert.AreEqual("   1,0", ((double)1).Str(6, 1), "Fall 6");
				Assert.AreEqual("  -1,0", ((double)-1).Str(6, 1), "Fall 7");
				Assert.AreEqual("*****", ((double)-1).Str(5, 3), "Fall 7");
				Assert.AreEqual("-1,000", ((double)-1).Str(6, 3), "Fall 8");
				Assert.That(1.Str(6), Is.EqualTo("     1"), "Fall 9");
				Assert.That(1.Str(2), Is.EqualTo(" 1"), "Fall 10");
				Assert.That(10.Str(2), Is.EqualTo("10"), "Fall 11");
				// "10" does not fit into width 1.
				Assert.That(10.Str(1), Is.EqualTo("*"), "Fall 12");
			}

			[Test()]
			public void StrP()
			{
				Assert.AreEqual("****", ((double)1).StrP(4, 3), "Fall 1");
				// StrP swaps ',' for '.', so these expectations use points.
				Assert.AreEqual("1.000", ((double)1).StrP(5, 3), "Fall 2");
				Assert.AreEqual(" 1.000", ((double)1).StrP(6, 3), "Fall 3");
				Assert.AreEqual("", ((double)1).StrP(0, 3), "Fall 4");
				Assert.AreEqual("     1", ((double)1).StrP(6, 0), "Fall 5");
				Assert.AreEqual("   1.0", ((double)1).StrP(6, 1), "Fall 6");
				Assert.AreEqual("  -1.0", ((double)-1).StrP(6, 1), "Fall 7");
				Assert.AreEqual("*****", ((double)-1).StrP(5, 3), "Fall 7");
				Assert.AreEqual("-1.000", ((double)-1).StrP(6, 3), "Fall 8");
				Assert.AreEqual("-1.000", ((double)-1).StrP(6, 3), "Fall 8");
			}

			[Test()]
			public void StrZero()
			{
				Assert.AreEqual("****", ((double)1).StrZero(4, 3), "Fall 1");
				Assert.AreEqual("1.000", ((double)1).StrZero(5, 3), "Fall 2");
				// The space padding becomes zeros.
				Assert.AreEqual("01.000", ((double)1).StrZero(6, 3), "Fall 3");
				Assert.AreEqual("", ((double)1).StrZero(0, 3), "Fall 4");
				Assert.AreEqual("000001", ((double)1).StrZero(6, 0), "Fall 5");
				Assert.AreEqual("0001.0", ((double)1).StrZero(6, 1), "Fall 6");
				// The minus sign stays in front of the zero padding.
				Assert.AreEqual("-001.0", ((double)-1).StrZero(6, 1), "Fall 7");
				Assert.AreEqual("*****", ((double)-1).StrZero(5, 3), "Fall 7");
				Assert.AreEqual("-1.000", ((double)-1).StrZero(6, 3), "Fall 8");
			}

			[Test()]
			public void StrP_ArgumentOutOfRangeException_Laengekl0()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_StrP_ArgumentOutOfRangeException_Laengekl0);
			}
			private void _StrP_ArgumentOutOfRangeException_Laengekl0()
			{
				((double)1).StrP(-1, 3);
			}

			[Test()]
			public void StrP_ArgumentOutOfRangeException_nachkommakl0()
			{
				Assert.Throws<ArgumentOutOfRangeException>(_StrP_ArgumentOutOfRangeException_nachkommakl0);
			}
			private void _StrP_ArgumentOutOfRangeException_nachkommakl0()
			{
				((double)1).StrP(3, -3);
			}

			[Test()]
			public void ValReal_ArgumentException_are()
			{
				Assert.Throws<ArgumentException>(_ValReal_ArgumentException_are);
			}
			private void _ValReal_ArgumentException_are()
			{
				"are".ValReal();
			}

			[Test()]
			public void ValReal_ArgumentException_1are()
			{
				Assert.Throws<ArgumentException>(_ValReal_ArgumentException_1are);
			}
			/// <summary>
			/// Trailing letters make the whole text fail to parse instead of yielding 1.
			/// </summary>
			private void _ValReal_ArgumentException_1are()
			{
				"1are".ValReal();
			}

			[Test()]
			public void ValReal()
			{
				Assert.AreEqual(1, "1.0".ValReal(), "Fall 1");
				Assert.AreEqual(1.1, "1.1".ValReal(), "Fall 2");
				Assert.AreEqual(123, "123".ValReal(), "Fall 3");
			}

			[Test()]
			public void PKN15()
			{
				// The leading-zero branch ignores both coordinates.
				Assert.That("0000S1".PKN15(500, 1000), Is.EqualTo("S1"), "Fall 1");
				Assert.That("0000S1".PKN15(2314719.46, 5662797.751), Is.EqualTo("S1"), "Fall 2");
				Assert.That("0000S1".PKN15(32314719.46, 5662797.751), Is.EqualTo("S1"), "Fall 3");
				Assert.That("000000000000S1".PKN15(2314719.46, 5662797.751), Is.EqualTo("S1"), "Fall 4");
				Assert.That("0000000000000S1".PKN15(2314719.46, 5662797.751), Is.EqualTo("S1"), "Fall 5");
				Assert.That("23561456000022".PKN15(2314719.46, 5662797.751), Is.EqualTo("323145662000022"), "Fall 10");
				Assert.That("323561456000022".PKN15(2314719.46, 5662797.751), Is.EqualTo("323145662000022"), "Fall 11");
				Assert.That("323561456000022".PKN15(32314719.46, 5662797.751), Is.EqualTo("323145662000022"), "Fall 12");
				// An 8-digit rechts gives the same "32314" as a 7-digit one, and the 14-character
				// pkn is padded before its last six characters are taken.
				Assert.That("23561456000022".PKN15(32314719.46, 5662797.751), Is.EqualTo("323145662000022"), "Fall 13");
			}

		}
		#endregion Test aus NUnit
	}
}
