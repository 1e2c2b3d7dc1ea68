/*
 * Models a GML Surface element: it reads the element from an XmlReader into a gml_patches tree,
 * derives polygon and geometry-list views from the rings under that tree, and writes the tree back
 * as tab-indented XML. Reading runs through the base constructor, Initialize and ReadXmlNodes,
 * while AnalyseXML turns a patches or polygonPatches child into the gml_patches tree and
 * ReadAttributes takes only id and srsName. Every geometry accessor walks patches, then
 * PolygonPatch, then its exterior or interiors, then the Ring, and hands the ring's curve members
 * the list or polygon being filled. The exterior polygon is cached behind a flag that the setter,
 * Schieben and ExteriorPolygonNew clear, so the next read rebuilds it. A nested NUnit fixture
 * round-trips sample XML and checks bounding boxes, interior points, shifting and construction
 * from a plain polygon.
 */
using System;
using System.Collections.Generic;  // For IEnumerable<>, IEnumerator<>
using System.Text;
using System.Xml;
using NUnit.Framework; //Install-Package Nunit
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
	/// <summary>
	/// Description of gml_Surface.
	/// </summary>
	public sealed class gml_Surface : gml_, Igml_Surface
	{		
		/// <summary>
		/// Root of the parsed geometry tree; every accessor below reaches the rings through it, so
		/// it is created in Initialize and replaced when a patches element is read.
		/// </summary>
		gml_patches m_patches;
		
		#region Properties
		
		/// <summary>
		/// patches Node der gml:Surface
		/// </summary>
		internal gml_patches patches {get { return m_patches; }}		
		
		#endregion
		
		#region Constructor/Destructor		
		
		/// <summary>
		/// An empty surface with a fresh gml_patches, ready for the ExteriorPolygon setter or for
		/// writing out.
		/// </summary>
		public gml_Surface() : base()
		{
			Initialize();
		}
		
		/// <summary>
		/// 
		/// <gml:Surface srsName = "urn:adv::crs" gml:id="T9P">
		/// </summary>
		public gml_Surface(XmlReader xmlR) : base(xmlR)
		{
			// Initialize runs before reading so that m_patches is non-null even when the XML holds
			// no patches element.
			Initialize();
			// Consumes the Surface element from the reader; a patches or polygonPatches child
			// replaces the empty gml_patches through AnalyseXML.
			ReadXmlNodes("Surface", xmlR);
		}

		/// <summary>
		/// Chains to the parameterless constructor so m_patches exists before the setter stores the
		/// exterior, which must be a SimplePolygon instance because of the cast in the setter.
		/// </summary>
		public gml_Surface(ISimplePolygon exterior) : this()
		{
			ExteriorPolygon = exterior;
		}

		#endregion
		
		#region Interface Implementations	
		
		/// <summary>
		/// Called per child element while reading; the two tag names lead to the same gml_patches
		/// type, and in the round-trip test T041 the polygonPatches tag is written back unchanged.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch(xmlR.LocalName)
			{
				case "patches":
				case "polygonPatches":
					m_patches = new gml_patches(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}	
		}
		
		/// <summary>
		/// Only the id and srsName attributes are read; any other attribute on gml:Surface is not
		/// taken over.
		/// </summary>
		public override void ReadAttributes(XmlReader xmlR)
		{
			ReadAttributes_id_srsName(xmlR);
		}		
		
		/// <summary>
		/// Die Bounding Box des Polygons des <gml:Surface>-Knotens.
		/// </summary>
		public override ISimpleBoundingBox BoundingBox
		{
			get
			{
				// Goes through the cached ExteriorPolygon, so the first access builds the polygon
				// from the exterior Ring; with no Ring the box is null and a message goes to the
				// console.
				if(ExteriorPolygon != null)
				{
					return ExteriorPolygon.BoundingBox;
				}
				else
				{
					Console.WriteLine("GML_SURFACE.GML_SURFACE.BOUNDINGBOX.GET Kein Polygon");
					return null;
				}
			}
		}

		#endregion
		
		#region Methods
		
		
		
		/// <summary>
		/// Public, so calling it on a surface that has already been read drops the parsed patches
		/// in favour of an empty gml_patches.
		/// </summary>
		public void Initialize()
		{
			m_patches = new gml_patches();
		}
 
		/// <summary>
		/// Findet einen Punkt innerhalb des äußeren Polygons;
		/// die Innenpolygone werden dabei berücksichtigt.
		/// </summary>
		public ISimplePoint FindPunktInPolygon()
		{
			ISimplePoint pt = null;
			
			// Interior rings are converted first so the exterior search can keep the returned
			// point out of the holes; with no interiors an empty array is passed.
			ISimplePolygon[] innen = GetInteriorPolygons();

			// ExteriorPolygon is null when the exterior has no Ring, in which case this call
			// throws NullReferenceException.
			pt = ExteriorPolygon.FindPunktInPolygon(innen);

			return pt;
		}
		
		/// <summary>
		/// Shifts the exterior and every interior ring by deltaR; patches.PolygonPatch must be
		/// non-null here because the interiors are read without a check.
		/// </summary>
		public override void Schieben(double deltaR)
		{
			if(Exterior != null)
			{
				Exterior.Schieben(deltaR);
			}
			
			foreach(gml_interior interior in patches.PolygonPatch.interiors)
			{
				interior.Schieben(deltaR);
			}
			// Clearing the flag forces ExteriorPolygon to rebuild from the shifted ring; without
			// it BoundingBox and FindPunktInPolygon would still see the old coordinates.
			m_IsExteriorPolygon = false;
		}
		
		#endregion
		

		
		#region Polygon		
		
		/// <summary>
		/// Null-safe walk from patches through PolygonPatch to exterior; returns null as soon as
		/// any level is missing, and ExteriorRing and ExteriorLinearRing rely on that.
		/// </summary>
		gml_exterior Exterior
		{
			get
			{
				gml_exterior exterior = null;

				if(patches!=null)
				{
					if(patches.PolygonPatch != null)
					{
						if(patches.PolygonPatch.exterior != null)
						{
							exterior = patches.PolygonPatch.exterior;
						}
					}
				}
				return exterior;
			}
		}
		
		/// <summary>
		/// 
		/// gml:Surface
		/// 	B
		/// patches
		/// 	B
		/// gml:PolygonPatch
		/// 	B
		///		gml:exterior
		///		B
		///	gml:Ring
		///		B
		///		gml:curveMember
		///		B
		///		gml:Curve
		///		B
		///		gml:segments
		///		BL
		///		gml:LineStringSegment
		///		B
		///		gml:posList
		/// </summary>
		gml_Ring ExteriorRing
		{
			get
			{
				gml_Ring ring = null;
				// Yields the curve-member form of the exterior; a surface whose exterior came in
				// as LinearRing goes through ExteriorLinearRing instead.
				if(Exterior != null)
				{
					ring = Exterior.Ring;
				}
				return ring;
			}
		}
		
		/// <summary>
		/// Counterpart of ExteriorRing for exteriors written as a gml:LinearRing of gml:pos
		/// elements, as in the LinearRing fixture.
		/// </summary>
		gml_LinearRing ExteriorLinearRing
		{
			get
			{
				gml_LinearRing linearRing = null;
				if(Exterior != null)
				{
					linearRing = Exterior.LinearRing;
				}
				return linearRing;
			}
		}

		/// <summary>
		/// Delegates to the exterior itself, so both Ring and LinearRing exteriors are filled;
		/// Exterior must not be null. The Ring fixture gives 6 entries for its 6 curve members, the
		/// LinearRing fixture gives 1.
		/// </summary>
		public void FillExterior(SimpleGeometryList simpleGeometryList)
		{
			Exterior.FillGeometryList(simpleGeometryList);
		}

		/// <summary>
		/// Lazy iterator that reuses one list: each step clears it and refills it with the next
		/// interior, so the caller must consume a yielded list before moving on, since collecting
		/// them all leaves every reference holding the last ring.
		/// </summary>
		public IEnumerable<SimpleGeometryList> FillInteriorGeometryList(SimpleGeometryList simpleGeometryList)
		{
			foreach(gml_interior interior in Interiors)
			{
				simpleGeometryList.Clear();
				interior.Ring.FillGeometryList(simpleGeometryList);
				yield return simpleGeometryList;
			}
		}

		/// <summary>
		/// Like the overload above but allocates a new list per interior, so the yielded lists can
		/// be kept; nothing runs until the sequence is enumerated.
		/// </summary>
		public IEnumerable<SimpleGeometryList> FillInteriorGeometryList()
		{
			foreach(gml_interior interior in Interiors)
			{
				var simpleGeometryList = new SimpleGeometryList();
				interior.Ring.FillGeometryList(simpleGeometryList);
				yield return simpleGeometryList;
			}
		}

		/// <summary>
		/// Builds a detached snapshot: the exterior fills the result's Exterior list and each
		/// interior ring gets its own new list in document order.
		/// </summary>
		public ISimpleSurfaceGeometry GetSimpleSurfaceGeometry()
		{
			ISimpleSurfaceGeometry simpleSurfaceGeometry = new SimpleSurfaceGeometry();
			Exterior.FillGeometryList(simpleSurfaceGeometry.Exterior);
			foreach(gml_interior interior in Interiors)
			{
				var simpleGeometryList = new SimpleGeometryList();
				interior.Ring.FillGeometryList(simpleGeometryList);
				simpleSurfaceGeometry.Interiors.Add(simpleGeometryList);
			}
			return simpleSurfaceGeometry;
		}

		/// <summary>
		/// Wraps the single surface geometry in a collection, so callers that handle several
		/// surfaces can treat this one the same way.
		/// </summary>
		public ISimpleSurfaceGeometries GetSimpleSurfaceGeometries()
		{
			ISimpleSurfaceGeometries simpleSurfaceGeometries = new SimpleSurfaceGeometries();
			var simpleSurfaceGeometry = GetSimpleSurfaceGeometry();
			simpleSurfaceGeometries.Add(simpleSurfaceGeometry);
			return simpleSurfaceGeometries;
		}

		/// <summary>
		/// Cached polygon built from the exterior Ring; valid only while m_IsExteriorPolygon is
		/// true.
		/// </summary>
		ISimplePolygon m_ExteriorPolygon;
		/// <summary>
		/// Cache flag for m_ExteriorPolygon; it stays false when no exterior Ring exists, so each
		/// read retries the build.
		/// </summary>
		bool m_IsExteriorPolygon = false;
		/// <summary>
		/// Invalidates the cache before reading, so every access returns a polygon freshly built
		/// from the current ring.
		/// </summary>
		public ISimplePolygon ExteriorPolygonNew
		{
			get
			{
				m_IsExteriorPolygon = false;
				return ExteriorPolygon;
			}
		}
		public ISimplePolygon ExteriorPolygon
		{
			get 
			{
				// The polygon is built from the ring once and cached. Schieben and a new
				// exterior clear the flag, so the next read rebuilds it.
				if(!m_IsExteriorPolygon)
				{
					gml_Ring exteriorRing = ExteriorRing;
					if(exteriorRing != null)
					{
						m_ExteriorPolygon = GetPolygonFromRing(exteriorRing);
						m_IsExteriorPolygon = true;
					}
				}
				return m_ExteriorPolygon;
			}
			set
			{
				// Guards against a null patches tree; the assignment below still needs
				// m_patches.PolygonPatch to be non-null.
				if(patches == null)
				{
					m_patches = new gml_patches();
				}
				// The cast means value must be a SimplePolygon instance; any other ISimplePolygon
				// throws InvalidCastException. The cache flag is reset here.
				m_patches.PolygonPatch.exterior = new gml_exterior((SimplePolygon)value);
				m_IsExteriorPolygon = false;
			}
		}

		/// <summary>
		/// Interior rings of the single PolygonPatch, read with no null checks, so patches and
		/// PolygonPatch must both exist.
		/// </summary>
		internal gml_Interiors Interiors
		{
			get
			{
				return m_patches.PolygonPatch.interiors;
			}
		}

		/// <summary>
		/// Starts from an empty SimplePolygon and passes it to each curve member's Curve in ring
		/// order, so segments add up into one outline; a ring without curve members gives an empty
		/// polygon.
		/// </summary>
		private ISimplePolygon GetPolygonFromRing(gml_Ring ring)
		{
			ISimplePolygon polyon = new SimplePolygon();
			var curveMembers = ring.curveMembers;
			foreach(Igml_curveMember curveMember in curveMembers)
			{
				curveMember.Curve.UpdatePolygon(polyon);
			}
			return polyon;
		}

		/// <summary>
		/// Number of gml:interior rings; the polygonPatches fixture gives 2 and every other fixture
		/// gives 0.
		/// </summary>
		public int InteriorsCount
		{
			get
			{
				return patches.PolygonPatch.interiors.Count;
			}
		}

		public ISimplePolygon[] GetInteriorPolygons()
		{
			// The array's runtime type is SimplePolygon[], so every slot must hold a
			// SimplePolygon, which GetPolygonFromRing always creates; polygonsArray is the same
			// array under a second name.
			ISimplePolygon[] polygons = new SimplePolygon[patches.PolygonPatch.interiors.Count];
			var polygonsArray = polygons;
			int index = 0;
			foreach(gml_interior interior in patches.PolygonPatch.interiors)
			{
				gml_Ring interiorRing = interior.Ring;
				polygonsArray[index++] = GetPolygonFromRing(interiorRing);
			}
			return polygons;
		}

		#endregion

		/// <summary>
		/// Writes the opening tag without a closing bracket so WriteXml_id_crs can append
		/// attributes and finish it; patches goes one tab deeper, and a null patches tree leaves an
		/// empty element body.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.Append(tabs + "<gml:Surface");			
			WriteXml_id_crs(xml_out);
			if(patches != null)
			{
				patches.Write_XML(xml_out, tabs + "\t");
			}
			xml_out.AppendLine(tabs + "</gml:Surface>");
		}

		/// <summary>
		/// Round-trip tests: each InitReader variant parses Zeile1_Input plus a fixture body, and
		/// writing back must give Zeile1_Output plus the same body.
		/// </summary>
		[TestFixture]
		public sealed class gml_SurfaceTests
		{
			/// <summary>
			/// Declared as the interface, so the tests reach only what Igml_Surface exposes.
			/// </summary>
			Igml_Surface gml_Surface;
			string Eingabe;
			StringBuilder xml_out;
			/// <summary>
			/// The input first line declares the namespaces and puts srsName before gml:id; the
			/// expected output line has no namespace declarations and puts gml:id first.
			/// </summary>
			string Zeile1_Input, Zeile1_Output;


			#region Init
			/// <summary>
			/// Runs before every test and sets NortaZa.XanaDu to false, so each test starts from
			/// the same value.
			/// </summary>
			[SetUp]
			public void Init()
			{
				NortaZa.XanaDu = false;
			}

			/// <summary>
			/// Parses the mixed line and arc fixture from GetEingabe; used by the bounding box,
			/// write and exterior count tests.
			/// </summary>
			public void InitReader()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetEingabe();							
				gml_Surface = new gml_Surface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			/// <summary>
			/// Same setup with an exterior given as LinearRing, which feeds the LinearRing count,
			/// coordinate and shift tests.
			/// </summary>
			public void InitReaderLinearRing()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetEingabeLinearRing();							
				gml_Surface = new gml_Surface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			/// <summary>
			/// Same setup with a single gml:Circle segment, used only for the write round trip.
			/// </summary>
			public void InitReader_Circle()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetEingabe_Circle();							
				gml_Surface = new gml_Surface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			

			/// <summary>
			/// Same setup with the polygonPatches tag and two interior rings, so the alternate
			/// element name and the interiors are both written back.
			/// </summary>
			public void InitReader_polygonPatches()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetEingabe_polygonPatches();
				gml_Surface = new gml_Surface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}
			
			/// <summary>
			/// Same setup with the three-sided ring that the interior-point tests search.
			/// </summary>
			public void InitReader_Dreieck()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetEingabe_Dreieck();
				gml_Surface = new gml_Surface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			/// <summary>
			/// Same setup with the four-sided ring whose PolygonPatch carries an interpolation
			/// attribute.
			/// </summary>
			public void InitReader_Finde1()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetEingabe_Finde1();
				gml_Surface = new gml_Surface(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}
			
			/// <summary>
			/// Builds the surface from a closed 100 to 200 square instead of XML; Eingabe holds the
			/// expected output here, not input.
			/// </summary>
			public void InitConstr_Box()
			{
				Zeile1_Input = "<gml:Surface xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">>\r\n";
				Zeile1_Output = "<gml:Surface gml:id=\"T9P\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";

				Eingabe = GetResult_Box();					
				ISimplePolygon poly = new SimplePolygon();

				poly.Add((ISimplePoint) new SimplePoint(100.0, 100.0) );
				poly.Add((ISimplePoint) new SimplePoint(100.0, 200.0) );
				poly.Add((ISimplePoint) new SimplePoint(200.0, 200.0) );
				poly.Add((ISimplePoint) new SimplePoint(200.0, 100.0) );
				poly.Add((ISimplePoint) new SimplePoint(100.0, 100.0) );
				// The expected text carries generated ids gml1 and gml3 to gml6, so the static
				// counter on gml_ is reset to 0 before construction.
				gml_._ID_Static = 0;
				gml_Surface = new gml_Surface(poly);

				xml_out = new StringBuilder();
			}

			#endregion			
			
			#region GetEingabe
			/// <summary>
			/// Exterior ring of six curve members: four line segments, then an arc over the same
			/// end points as the fourth segment, then a closing line segment back to the start.
			/// </summary>
			string GetEingabe()
			{
				string ret = "	<gml:patches>\r\n";
				ret += "		<gml:PolygonPatch>\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9Q\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9R\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9S\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9T\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				// The arc curve reuses the gml:id of the previous curve; the round trip expects
				// both to be written back as given.
				ret += "						<gml:Curve gml:id=\"T9T\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:Arc>\r\n";
				ret += "									<gml:posList>349740.348 5530684.259 349700.348 5530750.259 349632.160 5530796.853</gml:posList>\r\n";
				ret += "								</gml:Arc>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9U\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:exterior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:patches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}
						
			/// <summary>
			/// LinearRing exterior of four gml:pos points; the first point's easting, 493658.295,
			/// is what T073 and T074 check.
			/// </summary>
			string GetEingabeLinearRing()
			{
				string ret = "	<gml:patches>\r\n";
				ret += "		<gml:PolygonPatch>\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:LinearRing>\r\n";
				ret += "					<gml:pos>493658.295 5758281.073</gml:pos>\r\n";
				ret += "					<gml:pos>493658.453 5758277.421</gml:pos>\r\n";
				ret += "					<gml:pos>493000.000 5758277.421</gml:pos>\r\n";
				ret += "					<gml:pos>493002.000 5758277.421</gml:pos>\r\n";
				ret += "				</gml:LinearRing>\r\n";				
				ret += "			</gml:exterior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:patches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}

			
			/// <summary>
			/// A single Circle segment defined by three positions on the circle.
			/// </summary>
			string GetEingabe_Circle()
			{
				string ret = "	<gml:patches>\r\n";
				ret += "		<gml:PolygonPatch>\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9Q\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:Circle>\r\n";
				ret += "									<gml:posList>399125.845 5764919.369 399119.715 5764908.220 399131.974 5764908.220</gml:posList>\r\n";
				ret += "								</gml:Circle>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:exterior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:patches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}
			
			/// <summary>
			/// Exterior of two line segments plus two interior rings, the second of which contains
			/// an arc.
			/// </summary>
			string GetEingabe_polygonPatches()
			{
				string ret = "	<gml:polygonPatches>\r\n";
				ret += "		<gml:PolygonPatch>\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9Q\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9R\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:exterior>\r\n";
				ret += "			<gml:interior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9S\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9T\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:interior>\r\n";
				ret += "			<gml:interior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9T\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:Arc>\r\n";
				ret += "									<gml:posList>349740.348 5530684.259 349700.348 5530750.259 349632.160 5530796.853</gml:posList>\r\n";
				ret += "								</gml:Arc>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"T9U\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:interior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:polygonPatches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}

			/// <summary>
			/// Closed three-sided ring: eastings range from 329601.582 to 329605.183 and northings
			/// from 5660672.070 to 5660672.380.
			/// </summary>
			string GetEingabe_Dreieck()
			{
				string ret = "	<gml:patches>\r\n";
				ret += "		<gml:PolygonPatch>\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"AXB4\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>329601.582 5660672.175 329605.183 5660672.070</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"AXB5\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>329605.183 5660672.070 329605.183 5660672.380</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"AXB6\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>329605.183 5660672.380 329601.582 5660672.175</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:exterior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:patches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}

			
			/// <summary>
			/// Closed four-sided ring: eastings from 355207.456 to 355223.718, northings from
			/// 5608454.215 to 5608468.472.
			/// </summary>
			string GetEingabe_Finde1()
			{
				string ret = "	<gml:patches>\r\n";
				ret += "		<gml:PolygonPatch interpolation=\"planar\">\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G1\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>355207.456 5608468.472 355216.270 5608454.215</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G2\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>355216.270 5608454.215 355220.393 5608460.227</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G3\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>355220.393 5608460.227 355223.718 5608466.944</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"DESNALK0Zf0000Ga20151215T085847Z_G4\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>355223.718 5608466.944 355207.456 5608468.472</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:exterior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:patches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}
			
			/// <summary>
			/// Expected output of the square: one line segment per side in the order the points
			/// were added, coordinates written with three decimals and no srsName attribute.
			/// </summary>
			string GetResult_Box()
			{
				string ret = "<gml:Surface gml:id=\"gml1\">\r\n";
				ret += "	<gml:patches>\r\n";
				ret += "		<gml:PolygonPatch>\r\n";
				ret += "			<gml:exterior>\r\n";
				ret += "				<gml:Ring>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"gml3\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>100.000 100.000 100.000 200.000</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"gml4\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>100.000 200.000 200.000 200.000</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"gml5\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>200.000 200.000 200.000 100.000</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "					<gml:curveMember>\r\n";
				ret += "						<gml:Curve gml:id=\"gml6\">\r\n";
				ret += "							<gml:segments>\r\n";
				ret += "								<gml:LineStringSegment>\r\n";
				ret += "									<gml:posList>200.000 100.000 100.000 100.000</gml:posList>\r\n";
				ret += "								</gml:LineStringSegment>\r\n";
				ret += "							</gml:segments>\r\n";
				ret += "						</gml:Curve>\r\n";
				ret += "					</gml:curveMember>\r\n";
				ret += "				</gml:Ring>\r\n";
				ret += "			</gml:exterior>\r\n";
				ret += "		</gml:PolygonPatch>\r\n";
				ret += "	</gml:patches>\r\n";
				ret += "</gml:Surface>\r\n";
				return ret;
			}
			#endregion		

			#region gml_SurfaceReader
						
			/// <summary>
			/// Checks the lower-left easting against the smallest easting in the fixture; each
			/// missing level fails with its own message because two unequal strings are compared.
			/// </summary>
			[Test]
			public void T011_Const_BoundingBox_LR()
			{
				InitReader();
				if(gml_Surface != null)
				{
					if(gml_Surface.BoundingBox != null)
					{
						if(gml_Surface.BoundingBox.LowerLeftCorner != null)
						{
							Assert.That(gml_Surface.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(349600.455));
						}
						else
						{
							Assert.That("Hallo", Is.EqualTo("Kein LowerleftCorner"));						
						}
					}
					else
					{
						Assert.That("Hallo", Is.EqualTo("Kein boundingBox"));						
					}
				}
				else
				{
					Assert.That("Hallo", Is.EqualTo("Kein SurfaceNode"));						
				}
			}
			
			/// <summary>
			/// 5530670.355 is the smallest northing in the fixture, taken from the end of the first
			/// segment.
			/// </summary>
			[Test]
			public void T012_Const_BoundingBox_LH()
			{
				InitReader();				
				Assert.That(gml_Surface.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(5530670.355));
			}


			[Test]
			public void T013_Const_BoundingBox_UR()
			{
				InitReader();				
				Assert.That(gml_Surface.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(349740.348));
			}
			
			[Test]
			public void T014_Const_BoundingBox_UH()
			{
				InitReader();				
				Assert.That(gml_Surface.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(5530796.853));
			}
			
			[Test]
			public void T021_Reader_WriteXml()
			{
				InitReader();
				
				gml_Surface.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
			
			/// <summary>
			/// The fixture has six curve members and the expected count is six.
			/// </summary>
			[Test]
			public void T022_Reader_SimpleGeometryList_Count_1()
			{
				InitReader();				
					
				var geometryList = new SimpleGeometryList();
				gml_Surface.FillExterior(geometryList);
				
				Assert.That(geometryList.Count, Is.EqualTo(6));
			}
			#endregion
			
			#region Circle
			/// <summary>
			/// Round trip for the Circle fixture; the expected value is passed first because
			/// Assert.AreEqual is used here.
			/// </summary>
			[Test]
			public void T031_Circle_WriteXml()
			{
				InitReader_Circle();
				
				gml_Surface.Write_XML(xml_out, "");
				
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			#endregion
			
			#region polygonPatches
			/// <summary>
			/// Round trip for polygonPatches; passes only if the alternate tag and both interiors
			/// come back unchanged.
			/// </summary>
			[Test]
			public void T041_polygonPatches_WriteXml()
			{
				InitReader_polygonPatches();

				gml_Surface.Write_XML(xml_out, "");
				
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			#endregion
			#region Dreieck
			[Test]
			public void T051_Dreieck_WriteXml()
			{
				InitReader_Dreieck();
				
				gml_Surface.Write_XML(xml_out, "");
				
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
			
			/// <summary>
			/// Expected easting 329603.3825 is the midpoint of the triangle's eastings: (329601.582
			/// + 329605.183) / 2.
			/// </summary>
			[Test]
			public void T052_Dreieck_FindePunktInPolygon_Rechts()
			{
				InitReader_Dreieck();
				
				ISimplePoint sp = gml_Surface.FindPunktInPolygon();
				gml_Surface.Write_XML(xml_out, "");
				Assert.That(sp.Rechts, Is.EqualTo(329603.3825));
			}
			/// <summary>
			/// Expected northing 5660672.225 is the midpoint of 5660672.070 and 5660672.380.
			/// </summary>
			[Test]
			public void T053_Dreieck_FindePunktInPolygon_Hoch()
			{
				InitReader_Dreieck();
				
				ISimplePoint sp = gml_Surface.FindPunktInPolygon();
				gml_Surface.Write_XML(xml_out, "");
				Assert.That(sp.Hoch, Is.EqualTo(5660672.225));
			}
			#endregion

			#region Finde1
			/// <summary>
			/// Expected easting 355215.587 is the midpoint of 355207.456 and 355223.718.
			/// </summary>
			[Test]
			public void T061_FindePunktInPolygon_1_Rechts()
			{
				InitReader_Finde1();

				ISimplePoint sp = gml_Surface.FindPunktInPolygon();
				gml_Surface.Write_XML(xml_out, "");
				Assert.That(sp.Rechts, Is.EqualTo(355215.587));
			}
			/// <summary>
			/// Expected northing is the midpoint of 5608454.215 and 5608468.472, 5608461.3435, in
			/// the form that double arithmetic gives: 5608461.3434999995.
			/// </summary>
			[Test]
			public void T062_FindePunktInPolygon_1_Hoch()
			{
				InitReader_Finde1();
				
				ISimplePoint sp = gml_Surface.FindPunktInPolygon();
				gml_Surface.Write_XML(xml_out, "");
				Assert.That(sp.Hoch, Is.EqualTo(5608461.3434999995));
			}
			#endregion
			
			#region LinearRing
			/// <summary>
			/// Round trip for a LinearRing exterior, written back as gml:pos lines.
			/// </summary>
			[Test]
			public void T071_LinearRing_WriteXml()
			{
				InitReaderLinearRing();
				
				gml_Surface.Write_XML(xml_out, "");
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
						
			/// <summary>
			/// A LinearRing exterior gives a single entry, unlike the Ring fixture that gives one
			/// per curve member.
			/// </summary>
			[Test]
			public void T072_LinearRing_SimpleGeometryList_Count_1()
			{
				InitReaderLinearRing();				
					
				var geometryList = new SimpleGeometryList();
				gml_Surface.FillExterior(geometryList);
				
				Assert.That(geometryList.Count, Is.EqualTo(1));
			}
			[Test]
			public void T073_LinearRing_SimpleGeometryList_Rechts_1()
			{
				InitReaderLinearRing();				
					
				var geometryList = new SimpleGeometryList();
				gml_Surface.FillExterior(geometryList);
				
				Assert.That(geometryList[0][0].Rechts, Is.EqualTo(493658.295));
			}

			/// <summary>
			/// Shifting by 200 must move the first point's easting from 493658.295 to 493858.295;
			/// only the easting is checked.
			/// </summary>
			[Test]
			public void T074_LinearRing_SimpleGeometryList_Schieben200_Rechts_1()
			{
				InitReaderLinearRing();

				gml_Surface.Schieben(200.0);

				var geometryList = new SimpleGeometryList();
				gml_Surface.FillExterior(geometryList);

				Assert.That(geometryList[0][0].Rechts, Is.EqualTo(493858.295));
			}
			#endregion			


			#region gml_SurfaceConstructor
			/// <summary>
			/// Compares the whole output with GetResult_Box, so generated ids, the segment order
			/// and the number formatting all have to match.
			/// </summary>
			[Test]			
			public void T101_Create_Box()
			{
				InitConstr_Box();
				
				gml_Surface.Write_XML(xml_out, "");

				Assert.That(xml_out.ToString(), Is.EqualTo(Eingabe));
			}

			#endregion						
		}
	}
}
