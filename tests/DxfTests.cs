/*
 * Tests the DXF library in three ways. Some build a small drawing, write it to DXF as one file or
 * split by display priority, and parse the file back into group-code/value pairs. Others
 * hand-written DXF text to DXFReader and check the entities it builds. The rest render one entity
 * into a StringBuilder and check its group codes. SetUp gives each test a new temporary folder,
 * and TearDown deletes it with all its contents.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using NUnit.Framework;
using PelroTro;
using PelroTro.CadBase;

namespace Tests
{
	/// <summary>
	/// The DXF library: a drawing written as DXF (one file, or one file per display priority) and
	/// a DXF read back for the filter polygon.
	/// </summary>
	[TestFixture]
	public class DxfTests
	{
		private string _Verzeichnis;

		[SetUp]
		public void SetUp()
		{
			// A GUID-named folder keeps runs apart, and it starts empty, which the split-export
			// test relies on because it lists every file in it.
			_Verzeichnis = Path.Combine(Path.GetTempPath(), "DxfTests_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(_Verzeichnis);
		}

		[TearDown]
		public void TearDown()
		{
			Directory.Delete(_Verzeichnis, true);
		}

		/// <summary>
		/// A layer with a polyline (line, arc, line), a hatch of the same path, a text and an
		/// inserted block with an attribute.
		/// </summary>
		private static dalbetec_Zeichnung ErzeugeZeichnung(int version)
		{
			// The version number picks the DXF dialect: the test cases expect 12 to write AC1009
			// and 2010 to write AC1024.
			dalbetec_Zeichnung zeichnung = new dalbetec_Zeichnung(version);
			zeichnung.SetActiveLayer("Grenze");
			Umgebungspfad pfad = new Umgebungspfad();
			pfad.AddLine(new DALBETEC_Triple(0, 0), new DALBETEC_Triple(10, 0));
			// The arc runs from (10,0) through (15,5) to (10,10), and the last line returns to the
			// origin, so the path is closed.
			pfad.AddArc(new DALBETEC_Triple(10, 0), new DALBETEC_Triple(15, 5), new DALBETEC_Triple(10, 10));
			pfad.AddLine(new DALBETEC_Triple(10, 10), new DALBETEC_Triple(0, 0));
			zeichnung.ModelSpace.AddLwPolyLine(pfad);
			// The hatch reuses the polyline's path as its boundary.
			zeichnung.ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "SOLID", false, pfad);
			zeichnung.ModelSpace.AddText("Flur 1", new DALBETEC_Triple(5, 5), 2.5);
			zeichnung.AddBlockDef("Punkt").AddCircle(new DALBETEC_Triple(0, 0), 1);
			// The attribute is added to the inserted block; the single-file test expects four
			// counted elements and an ATTDEF in the block definition.
			zeichnung.ModelSpace.InsertBlock(new DALBETEC_Triple(3, 4), "Punkt", 1, 1, 1, 0).AddAttrib("4711", 1, 1, 0, "PNR");
			return zeichnung;
		}

		/// <summary>
		/// The (group code, value) pairs of a DXF file.
		/// </summary>
		private static List<KeyValuePair<int, string>> Gruppen(string datei)
		{
			// Splitting on CRLF leaves an empty last string after the final line break; the i + 1
			// guard drops it. For example, "0\r\nEOF\r\n" gives three strings, of which only the
			// pair 0/EOF is kept. Trim removes the padding of codes such as "  0" before
			// int.Parse.
			string[] zeilen = File.ReadAllText(datei, Encoding.Default).Split(new[] { "\r\n" }, StringSplitOptions.None);
			List<KeyValuePair<int, string>> gruppen = new List<KeyValuePair<int, string>>();
			for (int i = 0; i + 1 < zeilen.Length; i += 2)
			{
				gruppen.Add(new KeyValuePair<int, string>(int.Parse(zeilen[i].Trim()), zeilen[i + 1]));
			}
			return gruppen;
		}

		/// <summary>
		/// Names of the sections, and of the objects (group 0) of one section, space-separated.
		/// </summary>
		private static string Abschnitte(List<KeyValuePair<int, string>> gruppen)
		{
			// The range stops one short of the end so i + 1 stays in bounds; the group after each
			// SECTION holds the section's name.
			return string.Join(" ", Enumerable.Range(0, gruppen.Count - 1).Where(i => gruppen[i].Key == 0 && gruppen[i].Value == "SECTION").Select(i => gruppen[i + 1].Value));
		}

		private static string Objekte(List<KeyValuePair<int, string>> gruppen, string abschnitt)
		{
			// Finding ENDSEC from the name's index picks the end of this section, not of an
			// earlier one; Take stops before ENDSEC.
			int anfang = gruppen.FindIndex(g => g.Key == 2 && g.Value == abschnitt);
			int ende = gruppen.FindIndex(anfang, g => g.Key == 0 && g.Value == "ENDSEC");
			return string.Join(" ", gruppen.Skip(anfang).Take(ende - anfang).Where(g => g.Key == 0).Select(g => g.Value));
		}

		private static dalbetec_Zeichnung Lies(TextReader reader)
		{
			using (reader)
			{
				// The drawing is built inside the constructor, so the reader is disposed only
				// after it returns.
				return new dalbetec_Zeichnung(new DXFReader(reader));
			}
		}

		/// <summary>
		/// R12 writes the polyline as POLYLINE with VERTEX and SEQEND and writes no HATCH, while
		/// 2010 adds the CLASSES and OBJECTS sections and writes LWPOLYLINE.
		/// </summary>
		[TestCase(12, "AC1009", "HEADER TABLES BLOCKS ENTITIES", "POLYLINE VERTEX VERTEX VERTEX SEQEND TEXT INSERT ATTRIB SEQEND")]
		[TestCase(2010, "AC1024", "HEADER CLASSES TABLES BLOCKS ENTITIES OBJECTS", "LWPOLYLINE HATCH TEXT INSERT ATTRIB SEQEND")]
		public void Dxf2FileInEineDatei_SchreibtDieZeichnung_UndDXFReaderLiestSieZurück(int version, string acadver, string abschnitte, string elemente)
		{
			string datei = Path.Combine(_Verzeichnis, "plan.dxf");

			DXFResult ergebnis = ErzeugeZeichnung(version).Dxf2FileInEineDatei(datei);

			Assert.That(ergebnis.Ok, Is.True);
			Assert.That(ergebnis.ZahlDerElemente, Is.EqualTo(4));
			List<KeyValuePair<int, string>> gruppen = Gruppen(datei);
			Assert.That(Abschnitte(gruppen), Is.EqualTo(abschnitte));
			// The version string is the value of the group right after the $ACADVER name.
			Assert.That(gruppen[gruppen.FindIndex(g => g.Value == "$ACADVER") + 1].Value, Is.EqualTo(acadver));
			Assert.That(Objekte(gruppen, "ENTITIES"), Is.EqualTo(elemente));
			StringAssert.Contains("BLOCK CIRCLE ATTDEF ENDBLK", Objekte(gruppen, "BLOCKS"));
			Assert.That(gruppen.Last().Value, Is.EqualTo("EOF"));

			dalbetec_Zeichnung gelesen = Lies(new StreamReader(datei, Encoding.Default));
			// Reading back keeps two entities, the polyline and the text; the layer name is
			// compared ignoring case.
			Assert.That(gelesen.Entities.Count, Is.EqualTo(2));
			Assert.That(gelesen.Entities.GetItem(1), Is.InstanceOf<IFM_AC_LwPolyLine>());
			Assert.That(gelesen.Entities.GetItem(1).LayerName, Is.EqualTo("Grenze").IgnoreCase);
			Assert.That(((Ifm_ac_Text)gelesen.Entities.GetItem(2)).TextString, Is.EqualTo("Flur 1"));
		}

		/// <summary>
		/// The STANDARD dimension style names its table as owner (group 330), as every table record does.
		/// </summary>
		[Test]
		public void Dxf2FileInEineDatei_DimStyleStandard_GehörtZurTabelle()
		{
			string datei = Path.Combine(_Verzeichnis, "plan.dxf");
			ErzeugeZeichnung(2010).Dxf2FileInEineDatei(datei);

			List<KeyValuePair<int, string>> gruppen = Gruppen(datei);
			// The group after the table's name supplies the value that the entry's owner group
			// must repeat.
			int tabelle = gruppen.FindIndex(g => g.Key == 2 && g.Value == "DIMSTYLE");
			int eintrag = gruppen.FindIndex(tabelle, g => g.Key == 0 && g.Value == "DIMSTYLE");
			// The owner group is expected two groups after the entry's 0/DIMSTYLE pair.
			Assert.That(gruppen[eintrag + 2], Is.EqualTo(new KeyValuePair<int, string>(330, gruppen[tabelle + 1].Value)));
		}

		[Test]
		public void Dxf2FileAufgeteiltNachDarstellungspriorität_SchreibtEineDateiJeBenutztePriorität()
		{
			dalbetec_Zeichnung zeichnung = new dalbetec_Zeichnung(2010);
			zeichnung.ModelSpace.AddText("unten", new DALBETEC_Triple(0, 0), 1);
			// Only this text gets priority 7; the other keeps the default of 0, so two priorities
			// are in use.
			zeichnung.ModelSpace.AddText("oben", new DALBETEC_Triple(0, 0), 1).DarstellungsPriorität = 7;

			DXFResult ergebnis = zeichnung.Dxf2FileAufgeteiltNachDarstellungspriorität(Path.Combine(_Verzeichnis, "plan.dxf"));

			Assert.That(ergebnis.Ok, Is.True);
			// Each file is named from the base name plus an underscore and the priority, with an
			// upper-case .DXF extension; no plan.dxf itself is written.
			Assert.That(Directory.GetFiles(_Verzeichnis).Select(Path.GetFileName).OrderBy(n => n), Is.EqualTo(new[] { "plan_0.DXF", "plan_7.DXF" }));
			List<KeyValuePair<int, string>> gruppen = Gruppen(Path.Combine(_Verzeichnis, "plan_7.DXF"));
			Assert.That(Objekte(gruppen, "ENTITIES"), Is.EqualTo("TEXT"));
			// Group 1 holds a text's string, so only the priority-7 text may appear in that file.
			Assert.That(gruppen.Any(g => g.Key == 1 && g.Value == "oben"), Is.True);
			Assert.That(gruppen.Any(g => g.Key == 1 && g.Value == "unten"), Is.False);
		}

		/// <summary>
		/// A second export of the same drawing, after a single-file or a split export, writes its whole file.
		/// </summary>
		[TestCase(false)]
		[TestCase(true)]
		public void Dxf2FileInEineDatei_NachEinerAusgabeDerselbenZeichnung_SchreibtDieGanzeDatei(bool aufgeteilt)
		{
			dalbetec_Zeichnung zeichnung = ErzeugeZeichnung(2010);
			// Whichever export runs first, the second single-file export must still write all six
			// entity objects.
			if (aufgeteilt)
				zeichnung.Dxf2FileAufgeteiltNachDarstellungspriorität(Path.Combine(_Verzeichnis, "teil.dxf"));
			else
				zeichnung.Dxf2FileInEineDatei(Path.Combine(_Verzeichnis, "erste.dxf"));
			string datei = Path.Combine(_Verzeichnis, "plan.dxf");

			DXFResult ergebnis = zeichnung.Dxf2FileInEineDatei(datei);

			Assert.That(ergebnis.Ok, Is.True);
			Assert.That(Objekte(Gruppen(datei), "ENTITIES"), Is.EqualTo("LWPOLYLINE HATCH TEXT INSERT ATTRIB SEQEND"));
		}

		/// <summary>
		/// A hatch bounded by a polyline (line, arc, line, closed) writes it as one polyline path: its three vertices
		/// with their bulges.
		/// </summary>
		[Test]
		public void Hatch_PolylinieAlsUmring_SchreibtIhreEckpunkte()
		{
			dalbetec_Zeichnung zeichnung = new dalbetec_Zeichnung(2010);
			Umgebungspfad pfad = new Umgebungspfad();
			pfad.AddLine(new DALBETEC_Triple(0, 0), new DALBETEC_Triple(10, 0));
			pfad.AddArc(new DALBETEC_Triple(10, 0), new DALBETEC_Triple(15, 5), new DALBETEC_Triple(10, 10));
			pfad.AddLine(new DALBETEC_Triple(10, 10), new DALBETEC_Triple(0, 0));
			// The boundary is the written polyline entity itself, not its path.
			Umgebungspfad umring = new Umgebungspfad { zeichnung.ModelSpace.AddLwPolyLine(pfad) };
			DALBETEC_Hatch hatch = (DALBETEC_Hatch)zeichnung.ModelSpace.AddHatch(AcPatternType.acHatchPatternTypePreDefined, "SOLID", false, umring);

			StringBuilder sb = new StringBuilder();
			hatch.DXF_StringBegin(sb);

			string[] zeilen = sb.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
			// Codes sit on even lines; halving the length skips the empty string after the last
			// line break.
			List<string> codes = Enumerable.Range(0, zeilen.Length / 2).Select(i => zeilen[2 * i].Trim()).ToList();
			int anfang = codes.IndexOf("91"), ende = codes.IndexOf("75");
			// In DXF these codes are path count, path type, has-bulge flag, closed flag and vertex
			// count, then one x/y/bulge triple per vertex and the source-boundary count.
			Assert.That(string.Join(" ", codes.Skip(anfang).Take(ende - anfang)), Is.EqualTo("91 92 72 73 93 10 20 42 10 20 42 10 20 42 97"));
			Assert.That(zeilen[2 * codes.IndexOf("93") + 1].Trim(), Is.EqualTo("3"));
		}

		[Test]
		public void DXFReader_LwPolyLine_GibtDasFilterpolygon()
		{
			// The polyline has four vertices, flag 70 = 1 marks it closed, and the second vertex
			// has a bulge of 0.5.
			string dxf = "  0\r\nSECTION\r\n  2\r\nHEADER\r\n  9\r\n$ACADVER\r\n  1\r\nAC1015\r\n  0\r\nENDSEC\r\n"
				+ "  0\r\nSECTION\r\n  2\r\nENTITIES\r\n"
				+ "  0\r\nLWPOLYLINE\r\n  8\r\nFilter\r\n 90\r\n4\r\n 70\r\n1\r\n"
				+ " 10\r\n100.0\r\n 20\r\n200.0\r\n 10\r\n150.0\r\n 20\r\n200.0\r\n 42\r\n0.5\r\n"
				+ " 10\r\n150.0\r\n 20\r\n260.0\r\n 10\r\n100.0\r\n 20\r\n260.0\r\n"
				+ "  0\r\nENDSEC\r\n  0\r\nEOF\r\n";

			dalbetec_Zeichnung zeichnung = Lies(new StringReader(dxf));

			ISimplePolygon polygon = ((IFM_AC_LwPolyLine)zeichnung.Entities.GetItem(1)).GetSimplePolygon();
			// The expected polygon holds only the four vertices; the bulge adds no points to it.
			Assert.That(polygon.Select(p => p.Rechts + "/" + p.Hoch), Is.EqualTo(new[] { "100/200", "150/200", "150/260", "100/260" }));
		}

		/// <summary>
		/// A closed LWPOLYLINE of 3 by 4 read back measures its four sides.
		/// </summary>
		[Test]
		public void DXFReader_LwPolyLine_HatDieLängeIhrerSeiten()
		{
			string dxf = "  0\r\nSECTION\r\n  2\r\nENTITIES\r\n"
				+ "  0\r\nLWPOLYLINE\r\n  8\r\nFilter\r\n 90\r\n4\r\n 70\r\n1\r\n"
				+ " 10\r\n0.0\r\n 20\r\n0.0\r\n 10\r\n3.0\r\n 20\r\n0.0\r\n 10\r\n3.0\r\n 20\r\n4.0\r\n 10\r\n0.0\r\n 20\r\n4.0\r\n"
				+ "  0\r\nENDSEC\r\n  0\r\nEOF\r\n";

			IFM_AC_LwPolyLine polylinie = (IFM_AC_LwPolyLine)Lies(new StringReader(dxf)).Entities.GetItem(1);

			// The sides are 3 + 4 + 3 + 4 = 14, and the closing side counts because flag 70 is 1.
			Assert.That(new[] { polylinie.Length, polylinie.Length2D }, Is.EqualTo(new[] { 14.0, 14.0 }).Within(1e-9));
		}

		/// <summary>
		/// DXF group 420 holds R·65536 + G·256 + B; read back, it must give the same colour.
		/// </summary>
		[Test]
		public void DXFReader_Gruppe420_WirdInRotGrünBlauZerlegt()
		{
			// 65280 is 0·65536 + 255·256 + 0, which is pure green.
			string dxf = "  0\r\nSECTION\r\n  2\r\nENTITIES\r\n"
				+ "  0\r\nLINE\r\n  8\r\n0\r\n420\r\n65280\r\n 10\r\n0.0\r\n 20\r\n0.0\r\n 11\r\n1.0\r\n 21\r\n1.0\r\n"
				+ "  0\r\nENDSEC\r\n  0\r\nEOF\r\n";

			dalbetec_TrueColor farbe = Lies(new StringReader(dxf)).Entities.GetItem(1).TrueColor;

			Assert.That(new[] { farbe.R, farbe.G, farbe.B, farbe.RGB_Wert }, Is.EqualTo(new[] { 0, 255, 0, 65280 }));
		}

		[Test]
		public void XdataStringElement_SchreibtSeinenText()
		{
			StringBuilder sb = new StringBuilder();

			new XdataStringElement { Inhalt = "Flur 1" }.DXF_String(sb);

			// 1000 is the extended-data string code, written without padding.
			Assert.That(sb.ToString(), Is.EqualTo("1000\r\nFlur 1\r\n"));
		}

		/// <summary>
		/// A wipeout moved after its circle boundary was set: the insertion corner and the boundary move together.
		/// </summary>
		[Test]
		public void Wipeout_Verschoben_UmringWandertMit()
		{
			dalbetec_WIPEOUT wipeout = (dalbetec_WIPEOUT)new dalbetec_Zeichnung(2010).ModelSpace.AddWIPEOUT(new DALBETEC_Triple(0, 0));
			// The circle has centre (10,10) and radius 2, so before the move the corner's x is 10
			// − 2 = 8.
			wipeout.UmringAusKreis(new DALBETEC_Triple(10, 10), 2);

			wipeout.Move(100, 0, 0);

			StringBuilder sb = new StringBuilder();
			wipeout.DXF_StringBegin(sb);
			string[] zeilen = sb.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
			// The value after the first line equal to the code is parsed with the invariant
			// culture, which matches the point as decimal separator.
			Func<string, double> erster = code => double.Parse(zeilen[Array.FindIndex(zeilen, z => z.Trim() == code) + 1], System.Globalization.CultureInfo.InvariantCulture);
			// 8 + 100 = 108; the first group-14 value must likewise grow from 12 to 112.
			Assert.That(erster("10"), Is.EqualTo(108).Within(1e-9));
			Assert.That(erster("14"), Is.EqualTo(112).Within(1e-9));
		}

		[Test]
		public void SetAngleUnit_MATHGRAD_RechnetGradInRadiant()
		{
			dalbetec_Zeichnung zeichnung = new dalbetec_Zeichnung(2010);
			try
			{
				zeichnung.SetAngleUnit(PelroTro.CadBase.WinkelEinheit.MATHGRAD);
				// In MATHGRAD, 180 units are π radians, and π/2 radians convert back to 90.
				Assert.That(zeichnung.Unit2Radian(180.0), Is.EqualTo(Math.PI).Within(1e-12));
				Assert.That(zeichnung.Radian2Unit(Math.PI / 2), Is.EqualTo(90.0).Within(1e-9));
			}
			finally
			{
				// The angle unit is shared by all drawings.
				zeichnung.SetAngleUnit(PelroTro.CadBase.WinkelEinheit.GEODETIC);
			}
		}
	}
}
