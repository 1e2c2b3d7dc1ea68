/*
 * Checks that dalbetec_TextStyle writes the exact DXF STYLE record text for its default font and
 * for Windows fonts in four families. Arial, Times New Roman and Courier New are each tested in
 * regular, bold, italic and bold-italic; Script is tested only in regular. Each test builds a
 * style named "Name" and may set a Windows font. It then has DXF_String append the record to a
 * fresh StringBuilder, fills DXF2010 through a Make helper and compares the two strings exactly.
 * Every Make helper calls BeginStandardTextStyleDXF first, which resets DXF2010, and then appends
 * either the shape-font ending or the Windows-font ending with a font name and a 1071 flag value.
 */
using System.Text;
using NUnit.Framework;

namespace PelroTro.CadBase
{
	[TestFixture]
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DALBETEC_TextStyleTests
	{

		#region Construction

		/// <summary>
		/// Style, o_str and DXF2010 are instance fields shared by all tests. Each test assigns the
		/// ones it reads before reading them, so no result depends on what an earlier test left
		/// behind.
		/// </summary>
		dalbetec_TextStyle Style;
		System.Text.StringBuilder o_str;
		/// <summary>
		/// Expected record text: BeginStandardTextStyleDXF assigns it and the other helpers append
		/// to it, so it holds a complete expectation only after a Make helper has run.
		/// </summary>
		string DXF2010;

		#endregion

		#region Tests

		[Test]
		public void Construction_Name()
		{
			// Only the Name property is checked here; every DXF test below expects this same name
			// as the group 2 value.
			Style = new dalbetec_TextStyle("Name");
			Assert.That(Style.Name, Is.EqualTo("Name"));
		}
				
		[Test]
		public void Construction_StandardDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			o_str = new StringBuilder();
			// No font is set, so the expected record ends with the shape-font section (group 3
			// TXT.SHX, empty group 4) and carries no extended data.
			Style.DXF_String(o_str);
			MakeStandardTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}

		[Test]
		public void Construction_ArialDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			// The family argument sets the family part of the 1071 value: Swiss gives 32, and with
			// the low part 2 Arial regular expects 34.
			Style.SetWindowsFont("Arial", FontFamily.Swiss);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeArialTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}

		[Test]
		public void Construction_ArialBoldDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFontBold("Arial", FontFamily.Swiss);
            // DateiName is set after the font, yet the expected text keeps group 3 empty, so this
            // test also requires that this value does not appear in group 3.
            Style.DateiName = "Bla.ttf";
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeArialBoldTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}

		[Test]
		public void Construction_ArialItalicDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFontItalic("Arial", FontFamily.Swiss);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeArialItalicTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}

		[Test]
		public void Construction_ArialBoldItalicDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFontBoldItalic("Arial", FontFamily.Swiss);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeArialBoldItalicTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}

		[Test]
		public void Construction_TimesDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFont("Times New Roman", FontFamily.Roman);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeTimesTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}
		
		[Test]
		public void Construction_TimesBoldDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFontBold("Times New Roman", FontFamily.Roman);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeTimesBoldTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}
		
		[Test]
		public void Construction_TimesItalicDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFontItalic("Times New Roman", FontFamily.Roman);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeTimesItalicTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}
		
		[Test]
		public void Construction_TimesBoldItalicDXF_2007()
		{
			Style = new dalbetec_TextStyle("Name");
			Style.SetWindowsFontBoldItalic("Times New Roman", FontFamily.Roman);
			o_str = new StringBuilder();
			Style.DXF_String(o_str);
			MakeTimesBoldItalicTextStyleDXF();
			Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
		}

        [Test]
        public void Construction_CourierDXF_2007()
        {
            Style = new dalbetec_TextStyle("Name");
            // Modern gives 48, and Courier New takes a low part of 1 where the other fonts take 2,
            // so regular expects 49 and italic expects 49 + 16777216 = 16777265.
            Style.SetWindowsFont("Courier New", FontFamily.Modern);
            o_str = new StringBuilder();
            Style.DXF_String(o_str);
            MakeCourierTextStyleDXF();
            Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
        }

        [Test]
        public void Construction_CourierBoldDXF_2007()
        {
            Style = new dalbetec_TextStyle("Name");
            Style.SetWindowsFontBold("Courier New", FontFamily.Modern);
            o_str = new StringBuilder();
            Style.DXF_String(o_str);
            MakeCourierBoldTextStyleDXF();
            Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
        }

        [Test]
        public void Construction_CourierItalicDXF_2007()
        {
            Style = new dalbetec_TextStyle("Name");
            Style.SetWindowsFontItalic("Courier New", FontFamily.Modern);
            o_str = new StringBuilder();
            Style.DXF_String(o_str);
            MakeCourierItalicTextStyleDXF();
            Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
        }

        [Test]
        public void Construction_CourierBoldItalicDXF_2007()
        {
            Style = new dalbetec_TextStyle("Name");
            Style.SetWindowsFontBoldItalic("Courier New", FontFamily.Modern);
            o_str = new StringBuilder();
            Style.DXF_String(o_str);
            MakeCourierBoldItalicTextStyleDXF();
            Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
        }

        [Test]
        public void Construction_ScriptDXF_2007()
        {
            Style = new dalbetec_TextStyle("Name");
            Style.SetWindowsFont("Script", FontFamily.Script);
            o_str = new StringBuilder();
            Style.DXF_String(o_str);
            MakeScriptTextStyleDXF();
            Assert.That(o_str.ToString(), Is.EqualTo(DXF2010));
        }
        #endregion

        #region Test String Building

        private void BeginStandardTextStyleDXF()
		{
			// This is an assignment, not an append, so each expectation starts empty whatever an
			// earlier test stored; that is why every Make helper must call this method first.
			DXF2010 = "  0\r\n";
			DXF2010 += "STYLE\r\n";
			// Group 5 is the record handle and group 330 the owner handle. The owner value 1111 is
			// the same string that TextStylesCollectionMock returns as its Handle.
			DXF2010 += "  5\r\n";
			DXF2010 += "FFFF\r\n";
            DXF2010 += "330\r\n";
            DXF2010 += "1111\r\n";
            DXF2010 += "100\r\n";
            DXF2010 += "AcDbSymbolTableRecord\r\n";
            DXF2010 += "100\r\n";
            DXF2010 += "AcDbTextStyleTableRecord\r\n";
            DXF2010 += "  2\r\n";
            DXF2010 += "Name\r\n";
			DXF2010 += " 70\r\n";
			DXF2010 += "0\r\n"; // Flags (1)
			// In the DXF STYLE layout, 40 is fixed height, 41 width factor, 50 oblique angle and
			// 42 last height used. The text must match DXF_String's formatting exactly, including
			// the one-decimal form 1.0.
			DXF2010 += " 40\r\n";
			DXF2010 += "1.0\r\n";
			DXF2010 += " 41\r\n";
			DXF2010 += "1.0\r\n";
			DXF2010 += " 50\r\n";
			DXF2010 += "0.0\r\n";
			DXF2010 += " 71\r\n";
			DXF2010 += "0\r\n"; // Flags (2)
			DXF2010 += " 42\r\n";
			DXF2010 += "1.0\r\n";
		}

		private void MakeStandardTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndStandardTextStyleDXF();
		}

		private void EndStandardTextStyleDXF()
		{
			// Group codes 3 and 4 are written with one leading blank, unlike the three-wide codes
			// above. Because the comparison is exact, DXF_String must emit this same padding.
			DXF2010 += " 3\r\n";
			DXF2010 += "TXT.SHX\r\n";
			DXF2010 += " 4\r\n";
			// Group 4 is present with an empty value, so the record ends with a bare CRLF line.
			DXF2010 += "\r\n";
		}

		private void MakeArialTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			// The Windows ending stops after the 1000 code line, so the font name must be appended
			// next as its value, followed by 1071 and the flag number.
			EndWindowsTextStyleDXF();
			DXF2010 += "Arial\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "34\r\n"; //32+2
		}

		private void EndWindowsTextStyleDXF()
		{
			// For a Windows font, group 3 is written empty instead of TXT.SHX, and the font goes
			// into ACAD extended data: 1001 names the application, 1000 holds the font name and
			// 1071 a 32-bit flag value.
			DXF2010 += " 3\r\n";
			DXF2010 += "\r\n";
			DXF2010 += " 4\r\n";
			DXF2010 += "\r\n";
			DXF2010 += "1001\r\n";
			DXF2010 += "ACAD\r\n";
			DXF2010 += "1000\r\n";
		}

		private void MakeArialBoldTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Arial\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "33554466\r\n"; //32(+2)+33554432(+bold)
		}

		private void MakeArialItalicTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Arial\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "16777250\r\n"; //32(+2)+16777216(+Italic)
		}
		
		/// <summary>
		/// Style bits add onto the regular value: 34 + 33554432 + 16777216 = 50331682.
		/// </summary>
		private void MakeArialBoldItalicTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Arial\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "50331682\r\n"; //32+33554432+16777216
		}

		private void MakeTimesTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Times New Roman\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "18\r\n"; // 16 + 2 (Serif+Bit1)
		}
		
		private void MakeTimesBoldTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Times New Roman\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "33554450\r\n"; // 16 + 33554432 + 2
		}
		
		private void MakeTimesItalicTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Times New Roman\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "16777234\r\n"; // 16 + 16777216 + 2
		}
		
		private void MakeTimesBoldItalicTextStyleDXF()
		{
			BeginStandardTextStyleDXF();
			EndWindowsTextStyleDXF();
			DXF2010 += "Times New Roman\r\n";
			DXF2010 += "1071\r\n";
			DXF2010 += "50331666\r\n"; // 16 + 33554432 + 16777216 + 2
		}

        private void MakeCourierTextStyleDXF()
        {
            BeginStandardTextStyleDXF();
            EndWindowsTextStyleDXF();
            DXF2010 += "Courier New\r\n";
            DXF2010 += "1071\r\n";
            DXF2010 += "49\r\n"; // 48 + 1
        }

        private void MakeCourierBoldTextStyleDXF()
        {
            BeginStandardTextStyleDXF();
            EndWindowsTextStyleDXF();
            DXF2010 += "Courier New\r\n";
            DXF2010 += "1071\r\n";
            DXF2010 += "33554481\r\n"; // 48 + 33554432 + 1
        }

        private void MakeCourierItalicTextStyleDXF()
        {
            BeginStandardTextStyleDXF();
            EndWindowsTextStyleDXF();
            DXF2010 += "Courier New\r\n";
            DXF2010 += "1071\r\n";
            DXF2010 += "16777265\r\n"; // 48 + 16777216 + 1
        }

        private void MakeCourierBoldItalicTextStyleDXF()
        {
            BeginStandardTextStyleDXF();
            EndWindowsTextStyleDXF();
            DXF2010 += "Courier New\r\n";
            DXF2010 += "1071\r\n";
            DXF2010 += "50331697\r\n"; // 48 + 33554432 + 16777216 + 1
        }

        private void MakeScriptTextStyleDXF()
        {
            BeginStandardTextStyleDXF();
            EndWindowsTextStyleDXF();
            DXF2010 += "Script\r\n";
            DXF2010 += "1071\r\n";
            DXF2010 += "66\r\n"; // 64 + 2
        }

        #endregion
    }
}
