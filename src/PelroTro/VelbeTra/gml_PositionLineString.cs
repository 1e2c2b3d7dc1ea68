/*
 * Reads a GML LineString whose coordinates come as a posList into a chain of FM_NAS_Linie lines,
 * then turns that chain into simpler geometry objects. AnalyseXML adds one line per consecutive
 * pair of points and passes other elements to the base class. GetSimpleLineString and its reverse
 * turn the chain into points for FillGeometryList and the surface conversions. BoundingBox is
 * built from UpdatePolygon plus the final end point, and Write_XML writes the chain back as a
 * single posList.
 */
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
	/// <summary>
	/// Kann als LinearRing gesehen werden und umgedreht als PolygonFlaeche
	/// </summary>
	public sealed class gml_PositionLineString : gml_, Igml_Curve
	{
		/// <summary>
		/// Consecutive lines built from the posList; n lines stand for n+1 points.
		/// </summary>
		LineStringCollection m_LineStrings;
		/// <summary>
		/// Scratch values for the pair being parsed, used only inside AnalyseXML.
		/// </summary>
		double m_RECHTS_Begin;
		double m_HOCH_Begin;
		double m_RECHTS_End;
		double m_HOCH_End;
		FM_NAS_Linie m_Linie;
		
		/// <summary>
		/// Gets the Geometry List
		/// </summary>
		internal LineStringCollection LineString
		{
			get { 
				return m_LineStrings;
			}
		}


		public gml_PositionLineString(XmlReader xmlR) : base(xmlR)
		{
			// Must run before ReadXmlNodes, because AnalyseXML appends to m_LineStrings.
			Initialize();
			//Order of method is important
			ReadXmlNodes("LineString",xmlR);
		}
		public override void FillGeometryList(SimpleGeometryList simpleGeometryList)
		{
			simpleGeometryList.AddLineString(GetSimpleLineString());
		}
		public override void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
		{
			simpleGeometryList.AddLineString(GetSimpleLineStringReverse());
		}

		/// <summary>
		/// Adds the first start point, then each end point: three lines give four points, and an
		/// empty collection gives an empty segment.
		/// </summary>
		private SimpleLinestringSegment GetSimpleLineString()
		{
			SimpleLinestringSegment linestring=new SimpleLinestringSegment();

			bool isFirst=true;
			foreach (IFM_NAS_Linie nas_Linie in m_LineStrings) {
				if (isFirst){
					linestring.Add(new SimplePoint(nas_Linie.StartPunkt.Rechts,nas_Linie.StartPunkt.Hoch));
					isFirst=false;
				}
				linestring.Add(new SimplePoint(nas_Linie.EndPunkt.Rechts,nas_Linie.EndPunkt.Hoch));
			}
			return linestring;

		}
		/// <summary>
		/// Walks the lines backwards, adding the last end point first and then each start point,
		/// which yields GetSimpleLineString's points in reverse order.
		/// </summary>
		private SimpleLinestringSegment GetSimpleLineStringReverse()
		{
			SimpleLinestringSegment linestring=new SimpleLinestringSegment();

			bool isFirst=true;
			int count=m_LineStrings.Count;
			int indexFor=count-1;
			while (indexFor>=0){

				IFM_NAS_Linie nas_Linie=m_LineStrings[indexFor];
				if (isFirst){
					linestring.Add(new SimplePoint(nas_Linie.EndPunkt.Rechts,nas_Linie.EndPunkt.Hoch));
					isFirst=false;
				}
				linestring.Add(new SimplePoint(nas_Linie.StartPunkt.Rechts,nas_Linie.StartPunkt.Hoch));
				indexFor+=-1;
			}
			return linestring;
		}
		/// <summary>
		/// Gets the Geometry as simplifed SimpleCurveGeometry-object
		/// </summary>
		/// <returns></returns>
		public ISimpleSurfaceGeometry GetSimpleCurveGeometry()
		{
			// Only the exterior of the one surface is filled, using the forward point order.
			ISimpleSurfaceGeometry geometry=new SimpleSurfaceGeometry();
			FillGeometryList(geometry.Exterior);
			return geometry;
		}
		/// <summary>
		/// Gets the Geometry as simplifed SimpleCurveGeometries-object
		/// </summary>
		/// <returns></returns>
		public ISimpleSurfaceGeometries GetSimpleCurveGeometries()
		{
			// Wraps the single surface from GetSimpleCurveGeometry in a collection of one.
			ISimpleSurfaceGeometries surfaceGeometries=new SimpleSurfaceGeometries();
			ISimpleSurfaceGeometry SimpleCurveGeometry=GetSimpleCurveGeometry();
			surfaceGeometries.Add(SimpleCurveGeometry);
			return surfaceGeometries;
			
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			string[] tokens;
			int maxIndex, i;

			switch (xmlR.LocalName) {
				case "posList":
					string s=xmlR.ReadElementContentAsString();
					s=s.Replace("\n","");
					s=s.Replace("\r","");
					tokens=gml_.getPosTokens(s);
					maxIndex=tokens.Length-1;
					i=2;
					while (i<=maxIndex) {
						m_Linie=new FM_NAS_Linie();
						m_RECHTS_Begin=gml_.RVal(tokens[i-2]);
						m_HOCH_Begin=gml_.RVal(tokens[i-1]);
						m_Linie.StartPunkt=new NortaZa(m_RECHTS_Begin, m_HOCH_Begin);
						m_RECHTS_End=gml_.RVal(tokens[i]);
						m_HOCH_End=gml_.RVal(tokens[i+1]);
						m_Linie.EndPunkt=new NortaZa(m_RECHTS_End, m_HOCH_End);
						m_LineStrings.Add(m_Linie);
						i+=2;
						
					}
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public void Initialize()
		{
			m_LineStrings=new LineStringCollection();
		}
		public override void ReadAttributes(XmlReader xmlR)
		{
			ReadAttributes_id_srsName(xmlR);
		}
		/// <summary>
		/// Adds only each line's start point, with height 0, so the final end point is left out;
		/// BoundingBox adds that point separately.
		/// </summary>
		public void UpdatePolygon(ISimplePolygon polygon)
		{
			foreach (IFM_NAS_Linie nas_Linie in m_LineStrings) {
				polygon.Add(new SimplePoint(nas_Linie.StartPunkt.Rechts,nas_Linie.StartPunkt.Hoch,0));
			}
		}
		public override ISimpleBoundingBox BoundingBox
		{
			// The box spans the points that UpdatePolygon adds and the last end point.
			get {
				ISimplePolygon poly=new SimplePolygon();
				UpdatePolygon(poly);
				if (m_LineStrings.Count>0){
					IFM_NAS_Linie letzte=m_LineStrings[m_LineStrings.Count-1];
					poly.Add(new SimplePoint(letzte.EndPunkt.Rechts,letzte.EndPunkt.Hoch,0));
				}
				return poly.BoundingBox;
			}
		}
		public override void Schieben(double deltaR)
		{
			foreach (IFM_NAS_Linie nas_Linie in m_LineStrings) {
				nas_Linie.Schieben(deltaR);
			}
		}
		/// <summary>
		/// Creates xml string file
		/// </summary>
		/// <param name="xml_out"></param>
		/// <param name="tabs"></param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Requires at least one line, since it indexes m_LineStrings[0]. The posList holds the
			// first start point followed by every end point.
			xml_out.Append(tabs+"<gml:LineString");

			WriteXml_id_crs(xml_out);

			xml_out.Append(tabs+"\t<gml:posList>");
			xml_out.Append(gml_.Koord2String(m_LineStrings[0].StartPunkt.Rechts,m_LineStrings[0].StartPunkt.Hoch));

			int i=0;
			while (i<=m_LineStrings.Count-1){
				xml_out.Append(" ");
				xml_out.Append(gml_.Koord2String(m_LineStrings[i].EndPunkt.Rechts,m_LineStrings[i].EndPunkt.Hoch));

				i++;
			}
			
			xml_out.AppendLine("</gml:posList>");
			xml_out.AppendLine(tabs+"</gml:LineString>");




		}
		/// <summary>
		/// Returns the first line, or null when no lines were read.
		/// </summary>
		public IFM_NAS_Linie LineOne {
			get {
				IFM_NAS_Linie line=null;
				
				if (m_LineStrings.Count>0){
					line=m_LineStrings[0];
				}
				return line;
			}
		}

	}
}
