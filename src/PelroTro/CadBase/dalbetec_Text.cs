/*
 * Represents a single-line DXF TEXT entity: it is filled either group by group from a DXFReader or
 * from a coordinate triple plus height, and it writes its own group codes into a StringBuilder.
 * Reading leaves the reader positioned on the next entity's code-0 group. Building from
 * coordinates takes the style name from the document's active text style. The nested NUnit fixture
 * builds sample texts for DXF versions 12, 2007 and 2010, compares the written text with fixed
 * strings, and reads a sample TEXT block back in.
 */
using System;
using System.Text;
using System.IO;
using NUnit.Framework;

namespace PelroTro.CadBase {

	[System.Runtime.InteropServices.ComVisible(false)]
	public class dalbetec_Text : dalbetec_TextElement, Ifm_ac_Text {
		/// <summary>
		/// Written as group codes 10/20/30 and read back when code 10 appears.
		/// </summary>
		protected _AC_Punkt _InsertionPoint;
		/// <summary>
		/// Written as codes 11/21/31 only when an alignment other than the default is set.
		/// </summary>
		protected I_AC_Punkt _TextAlignmentPoint;
		protected string _TextString;

		internal dalbetec_Text(Ifm_ac_Zeichnung zeichnung) : base(zeichnung) {
		}

		/////////////////////////////////////// DXFRead

		internal dalbetec_Text(Ifm_ac_Zeichnung x, DXFReader dXFReader) : base(x) {
			// The reader is mandatory because its current group supplies the element type before
			// any further group is read.
			if (dXFReader == null) {
				throw new ArgumentNullException("DXFReader", "Die Angabe ist zwingend!");
			}
			//Erster Gruppenblock muss die ElementTyp-Bestimmung sein.
			//Aus dem ersten Block wird der Elementtyp bestimmt.
			_ElementTyp = dXFReader.Current.AsString;
			// Reads groups until code 0 (next entity) or end of file; every recognised code
			// continues the loop, so only unrecognised codes reach ReadDXF below.
			while (dXFReader.EoF == false) {
				DXFGroup gruppenBlock = dXFReader.ReadNextGroup();
				if (gruppenBlock.GroupCode == "0") {
					// Steps back so the caller's reader sees the code-0 group that starts the next
					// entity.
					dXFReader.StepBack();
					return;
				}
				switch (gruppenBlock.GroupCode) {
					case "10":
						// The point type is given the reader itself rather than this group's
						// value, so it reads the point's coordinates from there.
						_InsertionPoint = new _AC_Punkt("0", dXFReader);
						continue;
					case "40":
						// Goes through the Height property rather than a field, so whatever the
						// base class does on assignment also applies here.
						Height = gruppenBlock.AsDouble;
						continue;
					case "1":
						_TextString = gruppenBlock.AsString;
						continue;
					case "41":
						_ScaleFactor = gruppenBlock.AsDouble;
						continue;
					case "50":
						_Rotation = gruppenBlock.AsDouble;
						continue;
					case "51":
						_ObliqueAngle = gruppenBlock.AsDouble;
						continue;
					case "7":
						_StyleName = gruppenBlock.AsString;
						continue;
					case "72":
						_HorizontalAlignment = gruppenBlock.AsInt32;
						continue;
					case "11":
						_TextAlignmentPoint = new _AC_Punkt("1", dXFReader);
						continue;
					case "73":
						_VerticalAlignment = gruppenBlock.AsInt32;
						continue;
				}
				// Codes not handled above, such as layer code 8 in the tests, are passed to the
				// base class.
				ReadDXF(gruppenBlock);
			}
		}

		internal dalbetec_Text(string text, double r, double h, double ho, double height, Ifm_ac_Zeichnung zeichnung) : this(zeichnung) {
			// The constructors chain to the drawing-only constructor first, so _Document is set
			// before Initialize reads its active text style.
			Initialize(text, r, h, ho, height);
		}
		internal dalbetec_Text(string text, IFM_AC_Triple insertionpoint, double height, Ifm_ac_Zeichnung zeichnung) : this(zeichnung) {
			Initialize(text, insertionpoint.Rechts, insertionpoint.Hoch, insertionpoint.Hoehe, height);
		}
		internal void Initialize(string text, double r, double h, double ho, double height) {
			ElementTyp = "TEXT";
			ClassName = "AcDbText";
			TextString = text;
			_InsertionPoint = new _AC_Punkt("0", r, h, ho);
			var ts = _Document.ActiveTextStyle;
			TextStyleName = ts.Name;
			// A height of 0 or below keeps whatever height the base class already holds.
			if (height > 0) {
				Height = height;
			}
			//Default fuer Text ist 0/0/0, 0,0, 0 (ohne Wirkung).
			_TextAlignmentPoint = new _AC_Punkt("1", r, h, ho);
			_HorizontalAlignment = 0;
			_VerticalAlignment = 0;
		}

		public IFM_AC_Triple TextAlignmentPoint {
			set {
				// Only the coordinates are copied into a new point tagged "1", so later changes to
				// the passed triple do not affect this text.
				_TextAlignmentPoint = new _AC_Punkt("1", value.Rechts, value.Hoch, value.Hoehe);
			}
		}

		/// <summary>
		/// Spiegelung; 1. Bit : horiz. Spiegelung; 2. Bit : vert. Spiegelung
		/// </summary>
		public int TextErstellungsFlag {
			get {
				// Backward gives 2 and upside down adds 4, so both together give 6 and neither
				// gives 0.
				int Fl = 0;
				if (_IsBackward == true) {
					Fl = 2;
				}
				if (_IsUpsideDown == true) {
					Fl = Fl + 4;
				}
				return Fl;
			}
		}

		public string TextString {
			get {
				return _TextString;
			}
			set {
				// Text is cut to its first 2000 characters; a 2500-character string keeps
				// characters 0 to 1999.
				if (value.Length < 2000) {
					_TextString = value;
				}
				else {
					_TextString = value.Substring(0, 2000);
				}
			}
		}

		public override void DXF_StringBegin(StringBuilder o_str) {
			// Writes the insertion point, height, text and style every time; rotation, width
			// factor, oblique angle and horizontal alignment appear only when they differ from 0,
			// 1, 0 and 0.
			_InsertionPoint.DXF_String(_Document.DECI_K1, o_str);
			o_str.AppendLine(" 40\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_Height));
			o_str.AppendLine(" 1\r\n" + _TextString);
			if (_Rotation != 0) {
				o_str.AppendLine(" 50\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrWinkel(_Rotation));
			}
			if (_ScaleFactor != 1) {
				o_str.AppendLine(" 41\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_ScaleFactor));
			}
			if (_ObliqueAngle != 0) {
				o_str.AppendLine(" 51\r\n" + DALBETEC_BasisFunktionen._DALBETEC_StrP(_ObliqueAngle));
			}
			o_str.AppendLine(" 7\r\n" + _StyleName);
			if (_HorizontalAlignment != 0) {
				o_str.AppendLine(" 72\r\n" + _HorizontalAlignment.ToString());
			}
			//11:Punkt ausgeben, wenn ein anderes Justifying als links, unten, als Baseline erforderlich ist.
			if (_HorizontalAlignment + _VerticalAlignment > 0) {
				_TextAlignmentPoint.DXF_String(_Document.DECI_K1, o_str);
			}
			// Version 12 output has no subclass markers; later versions get this second AcDbText
			// marker, which the 2007 and 2010 expected strings list twice.
			if (_Document.AcadVersion > 12) {
				o_str.AppendLine("100\r\nAcDbText");
			}
			// Vertical alignment 73 must come after the second AcDbText marker, which is why this
			// helper is called only at this point.
			DXF_StringVAlign(" 73", o_str);
			DXF_StringAnnotation(o_str);
		}

		internal void DXF_StringVAlign(string type, StringBuilder o_str) {
			//73 Vertical alignment, only if not default
			if (_VerticalAlignment != 0) {
				o_str.AppendLine(type + "\r\n" + _VerticalAlignment.ToString());
			}
		}

		internal void DXF_StringAnnotation(StringBuilder o_str) {
			// The annotative extended data is written only for versions above 12 and only when
			// IsAnnotation is set.
			if (_Document.AcadVersion > 12) {
				if (IsAnnotation) {
					o_str.AppendLine("1001\r\nAcadAnnotative");
					o_str.AppendLine("1000\r\nAnnotativeData");
					o_str.AppendLine("1002\r\n{");
					o_str.AppendLine("1070\r\n     1");
					o_str.AppendLine("1070\r\n     1");
					o_str.AppendLine("1002\r\n}");
				}
			}
		}

		//////////////////////////////////////////////////nUnit-Test

		[TestFixture]
		public sealed class dalbetec_TextTests {

			/// <summary>
			/// Shared fields are overwritten by Beispiel1, so each test starts from a fresh drawing
			/// and builder.
			/// </summary>
			dalbetec_Zeichnung Zeichnung;
			StringBuilder o_str;
			dalbetec_Text Text1;
			IFM_AC_Triple StartPoint1;

			/// <summary>
			/// Text mit Normalausrichtung und Winkel 0.
			/// </summary>
			void Beispiel1(int Version) {
				Zeichnung = new dalbetec_Zeichnung(Version);
				o_str = new StringBuilder();
				StartPoint1 = new DALBETEC_Triple(0, 0, 0);
				Text1 = new dalbetec_Text("Halle", StartPoint1, 2.5, Zeichnung);
			}

			/// <summary>
			/// Version 12 output has no 330 or 100 groups, and the style name is expected in upper
			/// case, unlike the 2007 and 2010 strings.
			/// </summary>
			string GetDXF_12() {
				string g = "";
				g += "  0\r\nTEXT\r\n";
				g += "  5\r\n\r\n";
				g += "  8\r\n0\r\n";
				g += "  6\r\nBYLAYER\r\n";
				g += " 10\r\n0.0\r\n";
				g += " 20\r\n0.0\r\n";
				g += " 30\r\n0.0\r\n";
				g += " 40\r\n2.5\r\n";
				g += " 1\r\nHalle\r\n";
				g += " 7\r\nSTANDARD\r\n";
				return g;
			}

			string GetDXF_2007() {
				string g = "";
				g += "  0\r\nTEXT\r\n";
				g += "  5\r\n\r\n";
				g += "330\r\n\r\n";
				g += "100\r\nAcDbEntity\r\n";
				g += "  8\r\n0\r\n";
				g += "100\r\nAcDbText\r\n";
				g += " 10\r\n0.0\r\n";
				g += " 20\r\n0.0\r\n";
				g += " 30\r\n0.0\r\n";
				g += " 40\r\n2.5\r\n";  //Text Höhe.
				g += " 1\r\nHalle\r\n";
				g += " 7\r\nStandard\r\n";
				g += "100\r\nAcDbText\r\n";
				return g;
			}

			/// <summary>
			/// Expected 2010 output is identical to the 2007 string.
			/// </summary>
			string GetDXF_2010() {
				string g = "";
				g += "  0\r\nTEXT\r\n";
				g += "  5\r\n\r\n";
				g += "330\r\n\r\n";
				g += "100\r\nAcDbEntity\r\n";
				g += "  8\r\n0\r\n";
				g += "100\r\nAcDbText\r\n";
				g += " 10\r\n0.0\r\n";
				g += " 20\r\n0.0\r\n";
				g += " 30\r\n0.0\r\n";
				g += " 40\r\n2.5\r\n";  //Text Höhe.
				g += " 1\r\nHalle\r\n";
				g += " 7\r\nStandard\r\n";
				g += "100\r\nAcDbText\r\n";
				return g;
			}

			[NUnit.Framework.Test]
			public void T000_Init_True() {
				Beispiel1(2007);
				Assert.That(Text1.TextString, Is.EqualTo("Halle"));
				Assert.That(Text1.TextErstellungsFlag, Is.EqualTo(0));
				Assert.That(Text1.HorizontaleAusrichtung, Is.EqualTo(0));
				Assert.That(Text1.VertikaleAusrichtung, Is.EqualTo(0));
				// The test expects Rotation 100 and RotationRadian 0 on the same new text.
				Assert.That(Text1.Rotation, Is.EqualTo(100));
				Assert.That(Text1.RotationRadian, Is.EqualTo(0));
			}

			/// <summary>
			/// Text mit minimalem DXF-Ergebnis.
			/// </summary>
			[NUnit.Framework.Test]
			public void T010_DXF12_Standard() {
				Beispiel1(12);
				// Output is compared character by character, including the "\r\n" line ends and
				// the spacing of the group codes.
				Text1.DXF_String(o_str);
				Assert.That(o_str.ToString(), Is.EqualTo(GetDXF_12()));
			}

			/// <summary>
			/// Text mit minimalem DXF-Ergebnis.
			/// </summary>
			[NUnit.Framework.Test]
			public void T020_DXF2007_Standard() {
				Beispiel1(2007);
				Text1.DXF_String(o_str);
				Assert.That(o_str.ToString(), Is.EqualTo(GetDXF_2007()));
			}

			/// <summary>
			/// Text mit minimalem DXF-Ergebnis.
			/// </summary>
			[NUnit.Framework.Test]
			public void T030_DXF2010_Standard() {
				Beispiel1(2010);
				Text1.DXF_String(o_str);
				Assert.That(o_str.ToString(), Is.EqualTo(GetDXF_2010()));
			}

			[NUnit.Framework.Test]
			public void T100_DXFRead_Init() {
				var dxf = DXFRead_GetReader();
				Assert.That(dxf.Current.AsString, Is.EqualTo("TEXT"));
			}

			DXFReader DXFRead_GetReader() {
				string dxfread = DXFRead_GetEingabe();
				// The appended code-0 group lets the constructor's loop stop and step back instead
				// of reaching end of file.
				dxfread += "  0\r\n";
				dxfread += "EinfachEinEnde\r\n";  //weil mit dem Readnext doch noch nachgesehen wird.
				var sr = new StringReader(dxfread);
				var dxf = new DXFReader(sr);
				// Reads the first group in advance, so Current is the TEXT group when the
				// constructor starts, as T100 checks.
				dxf.ReadNextGroup();
				return dxf;
			}

			[NUnit.Framework.Test]
			public void T120_DXFRead_ElementTyp() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				Assert.That(Text2.ElementTyp, Is.EqualTo("TEXT"));
			}

			[NUnit.Framework.Test]
			public void T130_DXFRead_Layer() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				Assert.That(Text2.LayerName, Is.EqualTo("Gebaeude_HSN"));
			}

			[NUnit.Framework.Test]
			public void T140_DXFRead_StartPointRight() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				// The expected value equals the input string exactly, so coordinates are parsed
				// without rounding.
				Assert.That(Text2._InsertionPoint.Rechts, Is.EqualTo(110.8109178435988));
			}

			[NUnit.Framework.Test]
			public void T150_DXFRead_TextSyleName() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				Assert.That(Text2.TextStyleName, Is.EqualTo("S18"));
			}

			[NUnit.Framework.Test]
			public void T170_DXFRead_Höhe() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				Assert.That(Text2.Height, Is.EqualTo(1.8));
			}

			[NUnit.Framework.Test]
			public void T160_DXFRead_Neigungswinkel() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				// The oblique angle is expected exactly as written in the input, with no rounding
				// to 15.
				Assert.That(Text2._ObliqueAngle, Is.EqualTo(14.9999994));
			}

			[NUnit.Framework.Test]
			public void T170_DXFRead_TextInhalt() {
				var dxf = DXFRead_GetReader();
				var Text2 = new dalbetec_Text(new dalbetec_Zeichnung(), dxf);
				Assert.That(Text2.TextString, Is.EqualTo("1"));
			}

			string DXFRead_GetEingabe() {
				string g = "";
				g += "  0\r\nTEXT\r\n";
				g += "  5\r\n12B7F\r\n";
				g += "330\r\n1F\r\n";
				g += "100\r\nAcDbEntity\r\n";
				g += "  8\r\nGebaeude_HSN\r\n";
				g += "100\r\nAcDbText\r\n";
				g += " 10\r\n110.8109178435988\r\n";
				g += " 20\r\n103.0752176661044\r\n";
				g += " 30\r\n0.0\r\n";
				g += " 40\r\n1.8\r\n";
				g += "  1\r\n1\r\n";
				// The input has no 72 or 73 codes, so both alignments stay unset after reading.
				g += " 51\r\n14.9999994\r\n";
				g += "  7\r\nS18\r\n";
				g += "100\r\nAcDbText\r\n";
				return g;
			}
		}
	}
}
