/*
 * Represents a GML Polygon as an exterior ring plus interior rings, reading it from XML,
 * converting it to simple geometry and writing it back. ReadAttributes takes gml:id and srsName
 * from the start tag after the base attributes. ExteriorPolygon builds a simple polygon from the
 * exterior LinearRing once and caches it; Schieben shifts exterior and interiors and clears the
 * cache flag so the next read rebuilds it. The Igml_Surface members feed the rings into
 * SimpleGeometryList objects, either one reused list or a new list per interior, and
 * FindPunktInPolygon combines the cached exterior with the interiors as holes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
	public sealed class gml_Polygon : gml_PolygonPatch, Igml_Surface, Igml_
	{
		/// <summary>
		/// Exterior polygon built on the first successful read of ExteriorPolygon; valid only while
		/// m_IsExteriorPolygon is true.
		/// </summary>
		ISimplePolygon m_ExteriorPolygon;
		bool m_IsExteriorPolygon;

		public gml_Polygon(XmlReader xmlR)
		{
			Initialize();
			// A polygon read without gml:id keeps none (the base constructor counted one up).
			id = null;
			m_ElementName = "Polygon";
			ReadXmlNodes(m_ElementName, xmlR);
		}
		public override void ReadAttributes(XmlReader xmlR)
		{
			// Base attributes first, then gml:id and srsName; an id read here replaces the null
			// the constructor set.
			base.ReadAttributes(xmlR);
			ReadAttributes_id_srsName(xmlR);
		}

		internal gml_LinearRing ExteriorLinearRing
		{
			get
			{
				// Stays null when there is no exterior; otherwise it is whatever ring the exterior
				// holds.
				gml_LinearRing linearRing = null;
				if (exterior != null)
				{
					linearRing = exterior.LinearRing;
				}
				return linearRing;
			}
		}
		public ISimplePolygon ExteriorPolygon
		{
			get
			{
				// Without an exterior ring the flag stays false, so every read tries again and
				// returns the field as it stands, null if never built.
				if (!m_IsExteriorPolygon)
				{
					gml_LinearRing linearRing = ExteriorLinearRing;
					if (linearRing != null)
					{
						m_ExteriorPolygon = linearRing.GetPolygon();
						m_IsExteriorPolygon = true;
					}
				}
				return m_ExteriorPolygon;
			}
		}
		void Igml_Surface.FillExterior(SimpleGeometryList simpleGeometryList)
		{
			// Adds the exterior ring's line string as a single entry, so the ring must exist.
			simpleGeometryList.Add(ExteriorLinearRing.GetSimpleLineString());
		}
		IEnumerable<SimpleGeometryList> Igml_Surface.FillInteriorGeometryList(SimpleGeometryList simpleGeometryList)
		{
			if (interiors != null)
			{
				foreach (gml_interior interior in interiors)
				{
					// One list serves all interiors: it is cleared before each is filled, and
					// every yielded item is that same object, so a caller must use it before
					// moving to the next.
					simpleGeometryList.Clear();
					interior.FillGeometryList(simpleGeometryList);
					yield return simpleGeometryList;
				}
			}
		}
		IEnumerable<SimpleGeometryList> Igml_Surface.FillInteriorGeometryList()
		{
			if (interiors != null)
			{
				foreach (gml_interior interior in interiors)
				{
					// A fresh list per interior, filled through the interior's Ring, so yielded
					// lists stay valid after the loop moves on; nothing runs until the sequence is
					// enumerated, and nothing is yielded when interiors is null.
					SimpleGeometryList simpleGeometryList = new SimpleGeometryList();
					interior.Ring.FillGeometryList(simpleGeometryList);
					yield return simpleGeometryList;
				}
			}
		}
		public ISimpleSurfaceGeometry GetSimpleSurfaceGeometry()
		{
			// Expects both exterior and interiors to be set: the exterior fills Exterior, then
			// each interior gets its own list in Interiors, in the same order.
			ISimpleSurfaceGeometry simpleSurfaceGeometry = new SimpleSurfaceGeometry();
			exterior.FillGeometryList(simpleSurfaceGeometry.Exterior);
			foreach (gml_interior interior in interiors)
			{
				SimpleGeometryList simpleGeometryList = new SimpleGeometryList();
				interior.FillGeometryList(simpleGeometryList);
				simpleSurfaceGeometry.Interiors.Add(simpleGeometryList);
			}
			return simpleSurfaceGeometry;
		}
		public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
		{
			// Wraps the single surface geometry in a collection of one.
			ISimpleSurfaceGeometries simpleSurfaceGeometries = new SimpleSurfaceGeometries();
			ISimpleSurfaceGeometry simpleSurfaceGeometry = GetSimpleSurfaceGeometry();
			simpleSurfaceGeometries.Add(simpleSurfaceGeometry);
			return simpleSurfaceGeometries;
		}
		ISimplePolygon[] Igml_Surface.GetInteriorPolygons()
		{
			// The array's runtime type is SimplePolygon[], so each polygon stored must be a
			// SimplePolygon; slots follow the enumeration order of interiors.
			ISimplePolygon[] interiorPolygons = new SimplePolygon[interiors.Count];
			int i = 0;
			foreach (gml_interior interior in interiors)
			{
				interiorPolygons[i] = interior.GetPolygon();
				i++;
			}
			return interiorPolygons;
		}
		ISimplePoint Igml_Surface.FindPunktInPolygon()
		{
			// The interior polygons are passed as holes; without interiors an empty array is used.
			ISimplePolygon[] holes = interiors != null ? ((Igml_Surface)this).GetInteriorPolygons() : new ISimplePolygon[0];
			// Reads through the cached ExteriorPolygon, so after Schieben the shifted exterior is
			// rebuilt first.
			ISimplePoint punktInPolygon = ExteriorPolygon.FindPunktInPolygon(holes);
			return punktInPolygon;
		}
		internal gml_Ring ExteriorRing
		{
			// Always null; the exterior is reached through ExteriorLinearRing instead, as
			// ExteriorRing_NULL_True checks.
			get { return null; }
		}
		ISimplePolygon Igml_Surface.ExteriorPolygonNew
		{
			// Always null, like BoundingBox below.
			get { return null; }
		}
		ISimpleBoundingBox Igml_.BoundingBox
		{
			get { return null; }
		}

		/// <summary>
		/// Only the exterior is null-checked; interiors must be non-null. The cached ExteriorPolygon
		/// is rebuilt on its next read.
		/// </summary>
		public override void Schieben(double deltaR)
		{
			if (exterior != null)
			{
				exterior.Schieben(deltaR);
			}
			foreach (gml_interior interior in interiors)
			{
				interior.Schieben(deltaR);
			}
			m_IsExteriorPolygon = false;
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The start tag is left open so interpolation and then the id and CRS attributes go
			// inside it; WriteXml2 expects interpolation before gml:id.
			xml_out.Append(tabs + "<gml:" + m_ElementName);
			if (interpolation != null) xml_out.Append(" interpolation=\"" + interpolation + "\"");
			WriteXml_id_crs(xml_out);
			// Children go one tab deeper, exterior first, then interiors in list order.
			if (exterior != null)
			{
				exterior.Write_XML(xml_out, tabs + "\t");
			}
			foreach (gml_interior interior in interiors)
			{
				interior.Write_XML(xml_out, tabs + "\t");
			}
			xml_out.AppendLine(tabs + "</gml:" + m_ElementName + ">");
		}


		[NUnit.Framework.TestFixture]
		public sealed class gml_PolygonTests
		{
			#region Felder
			gml_Polygon gml_Polygon;
			string Eingabe;
			System.Text.StringBuilder xml_out;
			String Zeile1_Input;
			String Zeile1_Output;
			#endregion
			#region Initialisierung
			[NUnit.Framework.SetUp]
			public void Init()
			{
				// Runs before every test; each test then builds its polygon through InitReader or
				// InitReader_2.
				NortaZa.XanaDu = false;
			}
			public void InitReader()
			{
				Zeile1_Input = @"<gml:Polygon gml:id=""006"" xmlns:xlink=""http://www.xlink"" xmlns:gmd=""http://www.gmd"" xmlns:gml=""http://www.gml"" xmlns:gco=""http://www.gml"" >" + Environment.NewLine;
				// Namespace declarations are dropped on output; only gml:id stays in the start
				// tag.
				Zeile1_Output = @"<gml:Polygon gml:id=""006"">" + Environment.NewLine;
				Eingabe = GetEingabe();
				gml_Polygon = new gml_Polygon(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new System.Text.StringBuilder();
			}
			public void InitReader_2()
			{
				Zeile1_Input = @"<gml:Polygon interpolation=""planar"" gml:id=""007"" xmlns:xlink=""http://www.xlink"" xmlns:gmd=""http://www.gmd"" xmlns:gml=""http://www.gml"" xmlns:gco=""http://www.gml"" >" + Environment.NewLine;
				// Same polygon with interpolation="planar", written back before gml:id.
				Zeile1_Output = @"<gml:Polygon interpolation=""planar"" gml:id=""007"">" + Environment.NewLine;
				Eingabe = GetEingabe();
				gml_Polygon = new gml_Polygon(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
				xml_out = new System.Text.StringBuilder();
			}
			string GetEingabe()
			{
				string eingabe = "	<gml:exterior>" + Environment.NewLine;
				eingabe += "		<gml:LinearRing>" + Environment.NewLine;
				// Sixteen positions with the last equal to the first; the interior repeats the
				// same ring.
				eingabe += "			<gml:posList>313914.514 5663414.757 313920.188 5663410.564 314030.213 5663531.412 314092.143 5663599.434 314124.374 5663634.829 314148.538 5663661.364 314218.525 5663738.218 314229.053 5663749.776 314224.951 5663755.670 314217.797 5663747.819 314214.432 5663744.123 314025.062 5663536.105 313957.730 5663462.143 313920.706 5663421.473 313917.342 5663417.775 313914.514 5663414.757</gml:posList>" + Environment.NewLine;
				eingabe += "		</gml:LinearRing>" + Environment.NewLine;
				eingabe += "	</gml:exterior>" + Environment.NewLine;
				eingabe += "	<gml:interior>" + Environment.NewLine;
				eingabe += "		<gml:LinearRing>" + Environment.NewLine;
				eingabe += "			<gml:posList>313914.514 5663414.757 313920.188 5663410.564 314030.213 5663531.412 314092.143 5663599.434 314124.374 5663634.829 314148.538 5663661.364 314218.525 5663738.218 314229.053 5663749.776 314224.951 5663755.670 314217.797 5663747.819 314214.432 5663744.123 314025.062 5663536.105 313957.730 5663462.143 313920.706 5663421.473 313917.342 5663417.775 313914.514 5663414.757</gml:posList>" + Environment.NewLine;
				eingabe += "		</gml:LinearRing>" + Environment.NewLine;
				eingabe += "	</gml:interior>" + Environment.NewLine;
				eingabe += @"</gml:Polygon>" + Environment.NewLine;
				return eingabe;
			}
			#endregion
			#region Tests
			#region 1 ExteriorRing und ExteriorPolygon
			[NUnit.Framework.Test] public void ExteriorRing_NULL_True()
			{
				InitReader();
				NUnit.Framework.Assert.That(gml_Polygon.ExteriorRing, NUnit.Framework.Is.Null);
			}
			[NUnit.Framework.Test] public void ExteriorLRing_NULL_False()
			{
				InitReader();
				NUnit.Framework.Assert.That((gml_Polygon.ExteriorLinearRing != null), NUnit.Framework.Is.True);
			}
			[NUnit.Framework.Test] public void ExteriorLRingPolygon_NULL_False()
			{
				InitReader();
				ISimplePolygon p = gml_Polygon.ExteriorLinearRing.GetPolygon();
				NUnit.Framework.Assert.That((p != null), NUnit.Framework.Is.True);
			}
			[NUnit.Framework.Test] public void ExteriorLRingPolygonCount_15()
			{
				InitReader();
				ISimplePolygon p = gml_Polygon.ExteriorLinearRing.GetPolygon();
				// 16 positions give 15 points because GetPolygon takes only each line's start
				// point.
				NUnit.Framework.Assert.That(p.Count, NUnit.Framework.Is.EqualTo(15));
			}
			[NUnit.Framework.Test] public void ExteriorPolygon_Count_3()
			{
				InitReader();
				// The cached property returns the same 15 points as calling GetPolygon directly.
				NUnit.Framework.Assert.AreEqual(gml_Polygon.ExteriorPolygon.Count, 15);
			}
			#endregion
			#region 4 WriteXml
			[NUnit.Framework.Test] public void WriteXml()
			{
				InitReader();
				gml_Polygon.Write_XML(xml_out, "");
				// Round trip: exterior and interior are written back in the input's layout.
				NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			[NUnit.Framework.Test] public void WriteXml2()
			{
				InitReader_2();
				gml_Polygon.Write_XML(xml_out, "");
				NUnit.Framework.Assert.That(xml_out.ToString(), NUnit.Framework.Is.EqualTo(Zeile1_Output + Eingabe));
			}
			#endregion
			#endregion
		}
	}
}
