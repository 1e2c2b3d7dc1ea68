/*
 * Reads a GML LinearRing into the line storage of its base class, turns it into a simple polygon
 * or shifts it, and tests the XML round trip. GetPolygon walks the stored lines and takes one
 * point from each, while Schieben passes the shift to every line. The nested NUnit fixture parses
 * pos and posList inputs and checks that Write_XML writes the body back unchanged, with the
 * namespace declaration dropped from the start tag.
 */
using System;
using System.Xml;
using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
	internal sealed class gml_LinearRing : gml_LineStringSegment
	{
		#region 01 Konstruktoren
		/// <summary>
		/// Reports its geometry kind as gml_LineStringSegment, the value T051 checks.
		/// </summary>
		internal gml_LinearRing() : base(KindOfGeometry.gml_LineStringSegment)
		{
			m_ElementName = "LinearRing";
			Initialize();
		}
		/// <summary>
		/// Chains to the parameterless constructor first, so m_ElementName is already "LinearRing"
		/// when ReadXmlNodes uses it.
		/// </summary>
		public gml_LinearRing(XmlReader xmlR) : this()
		{
			ReadXmlNodes(m_ElementName, xmlR);
		}
		#endregion
		#region 02 Methoden
		/// <summary>
		/// Adds each line's start point with Z set to 0, so the end of the last line is not added
		/// again; the polygon tests expect 15 points from a ring of 16 positions whose last equals
		/// its first.
		/// </summary>
		public ISimplePolygon GetPolygon()
		{
			ISimplePolygon simplePolygon = new SimplePolygon();
			foreach (IFM_NAS_Linie lineString in LineString)
			{
				simplePolygon.Add(new SimplePoint(lineString.StartPunkt.Rechts, lineString.StartPunkt.Hoch, 0));
			}
			return simplePolygon;
		}
		/// <summary>
		/// Passes the same deltaR to each line in turn.
		/// </summary>
		public override void Schieben(double deltaR)
		{
			foreach (IFM_NAS_Linie lineString in LineString)
			{
				lineString.Schieben(deltaR);
			}
		}
		#endregion

		#region Tests
		[TestFixture]
		public sealed class gml_LinearRingTests
		{
			#region Felder
			gml_LinearRing gml_LinearRingTest;
			string Eingabe;
			System.Text.StringBuilder xml_out;
			String Zeile1_Input;
			String Zeile1_Output;
			#endregion
			#region Test-Konstruktoren
			/// <summary>
			/// Runs before every test; the tests that also call it directly just rebuild the same
			/// state.
			/// </summary>
			[SetUp] public void Init()
			{
				NortaZa.XanaDu = false;
				Zeile1_Input = @"<gml:LinearRing xmlns:gml=""http://www.opengis.net/gml/3.2"" >" + Environment.NewLine;
				Zeile1_Output = @"<gml:LinearRing>" + Environment.NewLine;
				Eingabe = GetEingabe();
				gml_LinearRingTest = new gml_LinearRing(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new System.Text.StringBuilder();
			}
			string GetEingabe()
			{
				// Four separate pos elements, which T011 expects to become four points.
				string eingabe = "	<gml:pos>493658.295 5758281.073</gml:pos>" + Environment.NewLine;
				eingabe += "	<gml:pos>493658.453 5758277.421</gml:pos>" + Environment.NewLine;
				eingabe += "	<gml:pos>493000.000 5758277.421</gml:pos>" + Environment.NewLine;
				eingabe += "	<gml:pos>493002.000 5758277.421</gml:pos>" + Environment.NewLine;
				eingabe += @"</gml:LinearRing>" + Environment.NewLine;
				return eingabe;
			}
			string GetEingabe2()
			{
				// Four coordinate pairs in one posList; T042 expects it written back as a posList,
				// not as pos elements.
				string eingabe = "	<gml:posList>493658.123 5758277.258 495123.753 5758987.357 493658.453 5758277.421 495123.456 5758987.654</gml:posList>" + Environment.NewLine;
				eingabe += @"</gml:LinearRing>" + Environment.NewLine;
				return eingabe;
			}
			string GetEingabe3()
			{
				// The srsDimension and count attributes are expected by T043 to survive the round
				// trip.
				string eingabe = "	<gml:posList srsDimension=\"2\" count=\"2\">435128.807 5662924.691 435122.153 5662923.971</gml:posList>" + Environment.NewLine;
				eingabe += @"</gml:LinearRing>" + Environment.NewLine;
				return eingabe;
			}
			#endregion
			#region Tests
			#region 1 GetSimpleLineString
			[Test] public void T011_SimpleLineString_Count4()
			{
				Init();
				SimpleLinestringSegment simpleLineString = gml_LinearRingTest.GetSimpleLineString();
				Assert.That(simpleLineString.Count, Is.EqualTo(4));
			}
			[Test] public void T012_SimpleLineString_Rechts()
			{
				Init();
				SimpleLinestringSegment simpleLineString = gml_LinearRingTest.GetSimpleLineString();
				// The first point's Rechts is the first value of the first pos element.
				Assert.That(simpleLineString[0].Rechts, Is.EqualTo(493658.295));
			}
			#endregion
			#region 4 Write_XML
			[Test] public void T041_WriteXml_pos()
			{
				Init();
				gml_LinearRingTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			[Test] public void T042_WriteXml_PosList2()
			{
				gml_LinearRingTest = new gml_LinearRing(PelnoLix.CreateReader(Zeile1_Input + GetEingabe2()));
				xml_out = new System.Text.StringBuilder();
				gml_LinearRingTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + GetEingabe2(), xml_out.ToString());
			}
			[Test] public void T043_WriteXml_PosList3()
			{
				gml_LinearRingTest = new gml_LinearRing(PelnoLix.CreateReader(Zeile1_Input + GetEingabe3()));
				xml_out = new System.Text.StringBuilder();
				gml_LinearRingTest.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + GetEingabe3(), xml_out.ToString());
			}
			#endregion
			#region 5 Geometry
			[Test] public void T051_Geometry()
			{
				Init();
				Assert.AreEqual(KindOfGeometry.gml_LineStringSegment.ToString(), ((Igml_BasicGeometry)gml_LinearRingTest).Geometry.ToString());
			}
			#endregion
			#endregion
		}
		#endregion
	}
}
