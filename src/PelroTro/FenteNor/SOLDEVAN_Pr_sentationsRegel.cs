using System;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Beinhaltet Regeln für Signaturen für die allgemeine Erzeugung von Präsentationsobjekten
	/// </summary>
	public static class SOLDEVAN_PräsentationsRegel
	{
		/// <summary>
		/// Für einen gegebenen AP_LPO erfolgt die Bestimmung der Signatur des dientZurDarstellungVon Objekts
		/// </summary>
		public static bool LPO(AP_LPO lpo, AA_Objekt dientZurDarstellungVon, ref string signatur)
		{
			bool ergebnis = false;
			// With no presented object, or no LPO signature for lpo.art, signatur keeps its
			// incoming value. lpo must not be null whenever an object is given.
			if (dientZurDarstellungVon != null)
				if (dientZurDarstellungVon.GetLPOSignatur(lpo.art).IstSignatur)
				{
					signatur = dientZurDarstellungVon.GetLPOSignatur(lpo.art).Signatur;
					ergebnis = true;
				}
				else NAS_Utility.ReportMessages("FenteNor", LogEventType.Information, "Präs_LPO Objektart: "+dientZurDarstellungVon.Objektart + " unbehandelt. (" + dientZurDarstellungVon.Objekt_Klassenname + ") Art:" + lpo.art);
			return ergebnis;
		}
		
		/// <summary>
		/// Für einen gegbenen AP_Pos wird hier die Nummer bestimmt
		/// </summary>
		/// <returns>Nummer</returns>
		public static SOLDEVAN_SignaturNummern Pos(AA_Objekt dientZurDarstellungVon)
		{
			// Default numbers come back when there is no presented object or it has no point
			// signature.
			SOLDEVAN_SignaturNummern ergebnis = new SOLDEVAN_SignaturNummern();
			if (dientZurDarstellungVon != null)
			{
				string objektart = dientZurDarstellungVon.Objektart;
				// A missing signature is logged, except for Objektart 02320X, which is passed over
				// without a message.
				if (dientZurDarstellungVon.IsPosSignatur)
					ergebnis = dientZurDarstellungVon.PosSignatur;
				else if (objektart != "02320X")
					NAS_Utility.ReportMessages("FenteNor", LogEventType.Information, "Präs_Pos Objektart: " + objektart + " unbehandelt. (" + dientZurDarstellungVon.GetType().Name + ")" + dientZurDarstellungVon.id);
			}
			return ergebnis;
		}
				
		/// <summary>
		/// Für ein gegebenes Objekt wird die PPO-Signatur bestimmt. 
		/// </summary>
		/// <param name="aa_o">Objekt, welches auf ein AP_PPO zeigt</param>
		/// <param name="signaturgegeben">Zeichenkette mit der Signatur, welche Objektspezifisch überschreibt</param>
		/// <returns>true, wenn eine Signatur vorliegt</returns>
		public static bool PP_O(IAA_Objekt aa_o, ref string signaturgegeben)
		{
			// Three blanks serve as the art key when no distinction by art is wanted.
			string art = "   ";
			return PP_O(aa_o, art, ref signaturgegeben);
		}
		
		/// <summary>
		/// Siehe PP_O ohne Artunterscheidung
		/// </summary>
		/// <param name="aa_o">Objekt, welches auf ein AP_PPO zeigt</param>
		/// <param name="art">Textuelle Unterscheidung nach der gweschrieben werden soll</param>
		/// <param name="signaturgegeben">Zeichenkette mit der Signatur, welche Objektspezifisch überschreibt</param>
		/// <returns>true, wenn eine Signatur vorliegt</returns>
		public static bool PP_O(IAA_Objekt aa_o, string art, ref string signaturgegeben)
		{
			if (aa_o == null) throw new ArgumentNullException("AA_O");
			if (art == null) throw new ArgumentNullException("Art");
			PPO_Signatur signatur;
			if (aa_o.IsPpoSignatur)
				signatur = aa_o.GetPpoSignatur(art);				
			else {
				NAS_Utility.ReportMessages("FenteNor", LogEventType.Information, "Präs_Ppo1: Keine Punktsignatur definiert: " + aa_o.Objektart + " " + aa_o.Objekt_Klassenname + " " + aa_o.id + " Art: " + art );
				signatur=new PPO_Signatur();
			}
				
			bool ergebnis = false;
			if (signatur.IstSignatur)
			{
				// A signature passed in by the caller is never overwritten. The object's own
				// signature only fills a null.
				if (signaturgegeben == null)
					signaturgegeben = signatur.Signatur;
				ergebnis = true;
			}
			else if (signaturgegeben == null) {
				ergebnis = false;
				NAS_Utility.ReportMessages("FenteNor",LogEventType.Information, "Präs_Ppo3: Keine Signatur ermittelbar! " + aa_o.Objektart + " " + aa_o.Objekt_Klassenname + " ID " + aa_o.id + " Art: " + art.ToString());
			}
			else ergebnis = true;
			return ergebnis;
			
		}
		
	}
}
