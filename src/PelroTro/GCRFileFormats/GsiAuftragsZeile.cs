/*
 * Wraps a GSI code line whose record type is Auftrag and exposes its info words as named fields:
 * GbNr in Info1, Messdatum in Info2, Beobachter in Info3, InstrNr in Info4. The wrapping
 * constructor rejects any other record type, and the parameterless one builds a new Auftrag line
 * with GbNr "0".
 */
using System;

namespace PelroTro.GCRFileFormats {
	public sealed class GsiAuftragsZeile : GsiSpezialZeileBase {

		public GsiAuftragsZeile(GsiCodeZeile gsiCodeZeile) : base(gsiCodeZeile) {

			if (gsiCodeZeile.RecordTyp != GsiRecordTyp.Auftrag) {

				throw new ArgumentException ("RecordTyp nicht Auftrag" + gsiCodeZeile.RecordTyp.ToString());
			}
		}

		public GsiAuftragsZeile() {

			RecordTyp = GsiRecordTyp.Auftrag;
			GbNr = "0";
		}

		public GsiAuftragsZeile(string gbNr) : this() {

			GbNr = gbNr;
		}

		public GsiAuftragsZeile(string gbNr, string messdatum) : this(gbNr) {

			Messdatum = messdatum;
		}

		public bool IsGbNr {

			get { return GsiCodeZeile.IsInfo1; }
		}

		public string GbNr {

			get { return GsiCodeZeile.Info1; }
			set { GsiCodeZeile.Info1 = value; }
		}

		public bool IsMessdatum {

			get { return GsiCodeZeile.IsInfo2; }
		}

		public string Messdatum {

			get { return this.Info2; }
			set { Info2 = value; }
		}


		public bool IsBeobachter {

			get { return IsInfo3; }
		}

		public string Beobachter {

			get {

				// Longer values keep only their last two characters, so a stored 20121211 reads as
				// 11, while shorter ones are zero padded, so 7 reads as 07.
				if (Info3.Length > 1) {

					return Info3.Substring (GsiCodeZeile.Info3.Length - 2, 2);
				}
				
				else {

					return Info3.PadLeft(2, '0');
				}
			}
			
			set { Info3 = value; }
		}

		public bool IsInstrNr {

			get { return IsInfo4; }
		}

		public string InstrNr {

			get { 

				if (Info4.Length > 1) {

					return Info4.Substring (GsiCodeZeile.Info4.Length - 2, 2);
				}
				
				else {

					return Info4.PadLeft(2, '0');
				}

			}
	
			 
			set { Info4 = value; }
		}

	}
	
}
