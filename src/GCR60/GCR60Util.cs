/*
 * Static helpers with no instance state. VM_CheckK, VM_CheckS and VM_CheckW clamp a value to fixed
 * limits held in shared static fields, snap values very close to zero to exactly 0, and clear the
 * caller's ME_Ist_Sti flag whenever they clamp. VM_CheckS and VM_CheckW also build an error text
 * for ZeigFehler. Other helpers check directories and assemble exception text. JustierePKZ
 * normalises a point identifier with help from IsoliereBuchstabenpunkte, and the 2NAS and 2GCR
 * variants build on its result to form identifiers from a leading 3, digits taken from the
 * coordinates, and the input's last six characters.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;

namespace GCR60
{
	public class GCR60Util
	{
		/// <summary>
		/// Text appended to the exception report that ZeigException builds.
		/// </summary>
		public static string VM_GKopf = "Bitte GKopf initialisieren!";
		/// <summary>
		/// Inclusive limits for VM_CheckK. The S and W pairs below serve VM_CheckS and VM_CheckW
		/// the same way. Being protected static, they are shared by every call and by derived
		/// classes.
		/// </summary>
		protected static double VM_MaxK = (double)9999999;
		protected static double VM_MinK = (double)-999999;
		protected static double VM_MaxS = (double)99999;
		protected static double VM_MinS = (double)-9999;
		protected static double VM_MaxW = (double)400;
		protected static double VM_MinW = (double)-400;

		/// <summary>
		/// Returns In_Wert unchanged when it lies in [VM_MinK, VM_MaxK], except that anything
		/// strictly within 1e-7 of zero becomes exactly 0 (0.00000005 gives 0). Out of range, the
		/// result is clamped to the nearer limit and StapelStatus.ME_Ist_Sti is set to false, so
		/// StapelStatus must not be null then; 12345678 gives 9999999. NaN fails both comparisons
		/// and, not being below zero, comes back as VM_MaxK. Unlike the S and W checks, no message
		/// is produced.
		/// </summary>
		public static double VM_CheckK(double In_Wert, IclsStapelStatus StapelStatus) {
		  double Out_Wert;
		  if (In_Wert >= VM_MinK && In_Wert <= VM_MaxK) {
			if (In_Wert > -0.0000001 && In_Wert < 0.0000001) {
			  Out_Wert = (double)0;
			}
			else {
			  Out_Wert = In_Wert;
			}
		  }
		  else {
			StapelStatus.ME_Ist_Sti = false;
			if (In_Wert < 0) {
			  Out_Wert = VM_MinK;
			}
			else {
			  Out_Wert = VM_MaxK;
			}
		  }
		  return Out_Wert;
		}

		/// <summary>
		/// Same clamping and zero snapping as VM_CheckK, over [-9999, 99999]. On overflow it also
		/// builds a text naming the old and new value and hands it to ZeigFehler; for example,
		/// 150000 becomes 99999.
		/// </summary>
		public static double VM_CheckS(double In_Wert, IclsStapelStatus StapelStatus) {
		  double Out_Wert;
		  if (In_Wert >= VM_MinS && In_Wert <= VM_MaxS) {
			if (In_Wert > -0.0000001 && In_Wert < 0.0000001) {
			  Out_Wert = 0;
			}
			else {
			  Out_Wert = In_Wert;
			}
		  }
		  else {
			StapelStatus.ME_Ist_Sti = false;
			if (In_Wert < 0) {
			  Out_Wert = VM_MinS;
			}
			else {
			  Out_Wert = VM_MaxS;
			}
			string S = "";
			S = S + "Wertebereich für Strecken überschritten.\r\n";
			S = S + "Aus " + In_Wert + " wird " + Out_Wert + " .\r\n";
			S = S + "Bitte Berechnung korrigieren.\r\n";
			S = S + "Weiter mit Tastendruck.\r\n";
			GCR60Util.ZeigFehler(S);
		  }
		  return Out_Wert;// Berechnung Streckenwert V Ok. Wert beschraenkt auf gueltigen Wertebereich
		}

		/// <summary>
		/// Angle counterpart over [-400, 400]: -450 becomes -400, ME_Ist_Sti is cleared, and the
		/// same kind of message goes to ZeigFehler.
		/// </summary>
		public static double VM_CheckW(double In_Wert, IclsStapelStatus StapelStatus) {
		  double Out_Wert;
		  if (In_Wert >= VM_MinW && In_Wert <= VM_MaxW) {
			if (In_Wert > -0.0000001 && In_Wert < 0.0000001) {
			  Out_Wert = 0;
			}
			else {
			  Out_Wert = In_Wert;
			}
		  }
		  else {
			StapelStatus.ME_Ist_Sti = false;
			if (In_Wert < 0) {
			  Out_Wert = VM_MinW;
			}
			else {
			  Out_Wert = VM_MaxW;
			}
			string S = "";
			S = S + "Wertebereich für Winkel überschritten.\r\n";
			S = S + "Aus " + In_Wert + " wird " + Out_Wert + " .\r\n";
			S = S + "Bitte Berechnung korrigieren.\r\n";
			S = S + "Weiter mit Tastendruck.\r\n";
			GCR60Util.ZeigFehler(S);
		  }
		  return Out_Wert;   // Berechnung Winkel V Ok. Wert beschraenkt auf gueltigen Wertebereich
		}

		public static bool EXIST_DIR(string DIR_Name) {
		  bool lSollAnlegen = false;
		  return EXIST_DIR(DIR_Name, lSollAnlegen); // Verzeichnis darf nicht angelegt werden!
		}

		public static bool EXIST_DIR(string DIR_Name, bool lSollAnlegen) {
		  // Prüft, ob das angegebene Verzeichnis vorhanden ist. Logischer Rückgabewert
		  // Falls das Verzeichnis nicht vorhanden ist abfragen, ob das Verzeichnis angelegt 
		  // werden soll (Parameter muss gesetzt sein)
		  
		  
		  bool EXIST_DIR_rueck = Directory.Exists(DIR_Name);
		 
		  // Directory.Exists also returns false for a null, empty or invalid path, so such names
		  // reach this branch too.
		  if ((EXIST_DIR_rueck == false) & lSollAnlegen) {// Verzeichnis ist nicht vorhanden und soll gemäß Parameter angelegt werden
			string msg1 = "Verzeichnis ";
			string msg2 = " nicht vorhanden.";
			string msg3 = "Neu anlegen (Ja) oder übergehen (Nein)?";
			if (JaNeinMessageBox(msg1 + "[" + DIR_Name + "]" + msg2, msg3)) {// Benutzer soll entscheiden
			  DirectoryInfo DI = Directory.CreateDirectory(DIR_Name);// Verzeichnis anlegen
			  EXIST_DIR_rueck = DI.Exists;
			}
		  }
		  return EXIST_DIR_rueck;
		}

		public static bool JaNeinMessageBox(string Caption, string Question) {
		  bool JaNeinMessageBox_rueck = false;
		  
		  return JaNeinMessageBox_rueck;
		}



		/// <summary>
		/// Formats R with FMString.Str(R, 7, 0), keeps the six characters SubStr returns from
		/// position 2, parses them back with rVal, and rounds the result with VM_Round(…, -3).
		/// </summary>
		public static double VM_MachVMY(double R) {
			R = PelroTro.CalreRio.rVal(PelroTro.FMString.SubStr(PelroTro.FMString.Str(R, 7, 0), 2, 6));
			R = PelroTro.CalreRio.VM_Round(R, -3);
			return R;
		}

		public static void ZeigException(string Caption, string Message) {
		  string STmp = "ACHTUNG Schwerwiegender Fehler!\r\n\r\n";
		  STmp = STmp + "Bitte öffnen Sie eine Textverarbeitung (z.B. WordPad)\r\n";
		  STmp = STmp + "und wählen Sie die Befehlsfolge 'Bearbeiten Einfügen',\r\n";
		  STmp = STmp + "bevor Sie auf OK drücken\r\n";
		  STmp = STmp + " und faxen an 01234/567890\r\n";
		  STmp = STmp + "(Ihren Namen und Tel.Nr. Bitte nicht vergessen)\r\n\r\n";
		  STmp = STmp + "GeoCAD-R-NET V6\r\n";
		  STmp = STmp + VM_GKopf + "\r\n";
		  STmp = STmp + Caption + "\r\n" + Message;
		}

		/// <summary>
		/// Builds one text from INFO and the exception's ToString. It then walks InnerException
		/// until null, adding each nested exception under an "Inner Exception!!" marker, and passes
		/// the text to the two-string overload with the same caption.
		/// </summary>
		public static void ZeigException(string Caption, Exception ex, string INFO) {
		  string ErrorMessage = INFO + "\r\n";
		  ErrorMessage += ex.ToString();
		  Exception eTmp = ex.InnerException;
		  while (eTmp!=null) {
			ErrorMessage += "\r\nInner Exception!!\r\n" + eTmp.ToString();
			eTmp = eTmp.InnerException;
		  }
		  GCR60Util.ZeigException(Caption, ErrorMessage);
		}



		public static void ZeigException(string Caption, Exception ex) {
		  GCR60Util.ZeigException(Caption, ex, "");
		}

		public static void ZeigMeldung(string Caption, string Message) {
		  
		}
		public static void ZeigFehler(string Caption, string Message) {
		  
		}

		public static void ZeigFehler(string Message) {
		  GCR60Util.ZeigFehler("Fehler:", Message); // Fehlerhinweis anzeigen
		}



		/// <summary>
		/// Normalisation runs in this order: dots removed, surrounding whitespace trimmed, leading
		/// zeros stripped, then everything before the first non-digit cut away by
		/// IsoliereBuchstabenpunkte. A result of exactly 14 characters gets a leading 3. Example:
		/// "00.123.45" becomes "0012345", then "12345", is all digits and is returned as is. A null
		/// PKZ throws at Replace.
		/// </summary>
		public static string JustierePKZ(string PKZ) {
		  string tmp = PKZ;
		  tmp = PKZ.Replace(".", "");
		  tmp = tmp.Trim().TrimStart(new Char[]{'0'});
		  tmp = IsoliereBuchstabenpunkte(tmp);
		  if (tmp.Length == 14) {
			if (tmp.Substring(0, 1) != "0") {
			  tmp = "3" + tmp;
			}
		  }
		  return tmp;
		}

		/// <summary>
		/// Scans from the left and returns the tail starting at the first non-digit character, for
		/// example "123AB4" gives "AB4". When every character is a digit, or the string is empty,
		/// the input comes back unchanged.
		/// </summary>
		public static string IsoliereBuchstabenpunkte(string pkz) {
		  string tmp = pkz;
		  int i = 0;
		  while (i <= pkz.Length - 1)
		  {
			if (!Char.IsDigit(pkz, i)) {
			  tmp = pkz.Substring(i);
			  break;
			}
			i++;
		  }
		  return tmp;
		}

		/// <summary>
		/// Replaces any justified identifier longer than 13 characters with "3", the first four
		/// characters of rechts and of hoch as three-decimal strings, and the last six characters
		/// of the original, unjustified pkz. Example: rechts 320852.439, hoch 5676200.765 and a pkz
		/// ending in 123456 give "3" + "3208" + "5676" + "123456". Shorter results are returned as
		/// JustierePKZ left them.
		/// </summary>
		public static string JustierePKZ2NAS(string pkz, double rechts, double hoch) {
		  string tmp = pkz;
		  tmp = GCR60.GCR60Util.JustierePKZ(pkz);
		  if (tmp.Length > 13) {
			string rech = rechts.ToString("F3");
			string hoc = hoch.ToString("F3");
			string KoordinatenTeil = rech.Substring(0, 4) + hoc.Substring(0, 4);
			string pkz6 = pkz.Substring(pkz.Length - 6);
			tmp = "3" + KoordinatenTeil + pkz6;
		  }
		  return tmp;
		}

		/// <summary>
		/// Works like JustierePKZ2NAS for results over 13 characters, except that GCRPKZMischen.RH
		/// interleaves the coordinate digits in pairs. With the values above, "32" + "56" + "08" +
		/// "76" gives "32560876", while None and any other value keep the plain "32085676" order.
		/// Shorter results are left-padded with zeros to 14 characters and prefixed with 3, so
		/// "12345" becomes "300000000012345".
		/// </summary>
		public static string JustierePKZ2GCR(string pkz, double rechts, double hoch, GCRPKZMischen mischen) {
		  string tmp = pkz;
		  tmp = GCR60.GCR60Util.JustierePKZ(pkz);
		  if (tmp.Length > 13) {
			string rech = rechts.ToString("F3");
			string hoc = hoch.ToString("F3");
			string KoordinatenTeil;
			switch (mischen)
			{
			  case GCRPKZMischen.RH:
				KoordinatenTeil = rech.Substring(0, 2) + hoc.Substring(0, 2) + rech.Substring(2, 2) + hoc.Substring(2, 2);
				break;
			  case GCRPKZMischen.None:
				KoordinatenTeil = rech.Substring(0, 4) + hoc.Substring(0, 4);
				break;
			  default:
				KoordinatenTeil = rech.Substring(0, 4) + hoc.Substring(0, 4);
				break;
			}
			
			
			string pkz6 = pkz.Substring(pkz.Length - 6);
			tmp = "3" + KoordinatenTeil + pkz6;
		  } else {
			  tmp = "3" + tmp.PadLeft(14, '0');
		  }
		  return tmp;
		}
	}
}
