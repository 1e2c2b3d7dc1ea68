/*
 * Parses a GML LineStringSegment into a chain of FM_NAS_Linie lines and writes it back in the
 * coordinate form it arrived in. AnalyseXML handles one child element per call. A posList is split
 * into x/y pairs in one go. Separate pos elements are stitched together across calls through the
 * shared fields m_Linie, m_Is_Begin and m_Is_End. m_WarPos records that pos elements were used, so
 * Write_XML reproduces them instead of a posList. GetSimpleLineString and
 * GetSimpleLineStringReverse flatten the chain into points, and the nested NUnit fixture checks
 * that reading then writing returns the input text.
 */
using NUnit.Framework;
using System;
using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
	internal class gml_LineStringSegment : gml_BasicGeometry
	{


		/// <summary>
		/// Tag name used by ReadXmlNodes and Write_XML; only the parameterless constructor sets it.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Consecutive lines in which each start equals the previous end, so n lines describe n+1
		/// points.
		/// </summary>
		LineStringCollection m_LineString;
		/// <summary>
		/// Last coordinates read; they persist between AnalyseXML calls, so a pos with fewer than
		/// two tokens keeps the previous value for the missing axis.
		/// </summary>
		double m_RECHTS_Begin;
		double m_HOCH_Begin;
		double m_RECHTS_End;
		double m_HOCH_End;
		/// <summary>
		/// m_Is_Begin marks that a start point is held; m_Is_End is set only by posList, after
		/// which further pos elements are ignored.
		/// </summary>
		bool m_Is_Begin;
		bool m_Is_End;
		/// <summary>
		/// Line under construction between pos elements: it holds a start point until the next pos
		/// supplies its end.
		/// </summary>
		FM_NAS_Linie m_Linie;
		/// <summary>
		/// True once a second pos has closed a line; Write_XML then writes pos elements instead of
		/// a posList.
		/// </summary>
		bool m_WarPos=false;

		/// <summary>
		/// Kept only to be written back; null means the attribute is left out.
		/// </summary>
		string m_interpolation;
		string m_srsName;
		public LineStringCollection LineString {
			get { return m_LineString; }
		}


		internal gml_LineStringSegment() : base(KindOfGeometry.gml_LineStringSegment)
		{
			m_ElementName="LineStringSegment";
			Initialize();
		}

		/// <summary>
		/// Does not call Initialize, so LineString and m_ElementName stay null after this
		/// constructor alone.
		/// </summary>
		internal gml_LineStringSegment(KindOfGeometry kindofgeometry) : base(kindofgeometry)
		{

		}


		/// <summary>
		/// Chains to the parameterless constructor first, so the collection exists before the
		/// single line from startPoint to endPoint is added.
		/// </summary>
		internal gml_LineStringSegment(ISimplePoint startPoint, ISimplePoint endPoint) : this()
		{
			FM_NAS_Linie linie=new FM_NAS_Linie();
			linie.StartPunkt=new NortaZa(startPoint.Rechts,startPoint.Hoch);
			linie.EndPunkt=new NortaZa(endPoint.Rechts,endPoint.Hoch);
			LineString.Add(linie);
		}

		/// <summary>
		/// m_ElementName has already been set by this() when ReadXmlNodes runs.
		/// </summary>
		public gml_LineStringSegment(XmlReader xmlR) : this()
		{
			// Daten nur einlesen, das Einfuegen in Liste erfolgt im Aufrufer
			ReadXmlNodes(m_ElementName, xmlR);
		}

		/// <summary>
		/// Written back as the posList srsDimension attribute when not null.
		/// </summary>
		public string srsDimension {
			get{ return _srsDimension;}
			set{ _srsDimension=value;}
		}



		internal string _srsDimension {
			get; set;
		}

		/// <summary>
		/// Taken from the posList count attribute or set directly; Write_XML writes it only when
		/// above zero and never recomputes it from the lines.
		/// </summary>
		internal int count {
			get; set;
		}



		/// <summary>
		/// Hilfsfunktion zum Einlesen der einzelnen Xml-Elemente
		/// </summary>
		/// <param name="xmlR"></param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			string[] tokens;
			int maxIndex, i;

			switch (xmlR.LocalName) {
				case "posList":
					// Attributes must be read first, because ReadElementContentAsString moves the
					// reader past this start tag.
					ReadAttributes_count_srsDimension(xmlR);
					string s=xmlR.ReadElementContentAsString();
					s=s.Replace("\n","");
					s=s.Replace("\r","");
					
					tokens=gml_.getPosTokens(s);

					// Each step takes tokens i-2/i-1 as start and i/i+1 as end. Eight tokens (four
					// points) give i = 2, 4, 6 and three lines, while a single point (two tokens)
					// gives no line.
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
						LineString.Add(m_Linie);
						i+=2;
						
					}
					// Both ends count as read, so any pos elements that follow in the same segment
					// are ignored.
					m_Is_Begin=true;
					m_Is_End=true;
					break;
				case "pos":
					tokens=gml_.getPosTokens(xmlR.ReadElementContentAsString());
					
						// The first pos opens a line. Each later one closes it, adds it and opens
						// the next line at the same point, so the test's four pos elements give
						// three lines.
						if (!m_Is_Begin) {
							m_Linie=new FM_NAS_Linie();
							if (tokens.Length>0){
								m_RECHTS_Begin=gml_.RVal(tokens[0]);
							}
							if (tokens.Length>1){
								m_HOCH_Begin=gml_.RVal(tokens[1]);
							}
							m_Linie.StartPunkt=new NortaZa(m_RECHTS_Begin, m_HOCH_Begin);
							m_Is_Begin=true;
						} else if (!m_Is_End) {
							if (tokens.Length>0){
								m_RECHTS_End=gml_.RVal(tokens[0]);
							}
							if (tokens.Length>1){
								m_HOCH_End=gml_.RVal(tokens[1]);
							}
							m_Linie.EndPunkt=new NortaZa(m_RECHTS_End, m_HOCH_End);
							LineString.Add(m_Linie);

							m_Linie=new FM_NAS_Linie();
							m_Linie.StartPunkt=new NortaZa(m_RECHTS_End, m_HOCH_End);

							m_WarPos=true;
						}
						break;
				default:
					
					base.AnalyseXML(xmlR);
					break;


			}
		}

		/// <summary>
		/// Only interpolation is read from the segment tag; posList attributes come through
		/// ReadAttributes_count_srsDimension.
		/// </summary>
		public override void ReadAttributes(XmlReader xmlR)
		{
			string interpolation=GetIdFromAttributeId("interpolation",xmlR);
			if (interpolation!=null){
				m_interpolation=interpolation;
			}
		}
		internal void ReadAttributes_count_srsDimension(XmlReader xmlR)
		{
			string tmp_count=GetIdFromAttributeId("count",xmlR);
			if (tmp_count!=null){
				count=CalreRio.iVal(tmp_count);
			}

			string srsDimension=GetFullAttributeFromXmlTag("srsDimension",xmlR);
			if (srsDimension!=null){
				this.srsDimension=srsDimension;
			}

			string srsName=GetFullAttributeFromXmlTag("srsName",xmlR);
			if (srsName!=null){
				m_srsName=srsName;
			}
		}

		/// <summary>
		/// Resets the collection and both flags; m_WarPos and the coordinate fields keep their
		/// values.
		/// </summary>
		public void Initialize()
		{
			m_LineString=new LineStringCollection();
			m_Is_Begin=false;
			m_Is_End=false;
		}

		/// <summary>
		/// Adds the first line's start, then every line's end, so n lines give n+1 points; an empty
		/// collection gives an empty segment.
		/// </summary>
		internal SimpleLinestringSegment GetSimpleLineString()
		{
			SimpleLinestringSegment linestring=new SimpleLinestringSegment();

			bool isFirst=true;
			foreach (IFM_NAS_Linie nas_Linie in m_LineString) {
				if (isFirst){
					linestring.Add(new SimplePoint(nas_Linie.StartPunkt.Rechts,nas_Linie.StartPunkt.Hoch));
					isFirst=false;
				}
				linestring.Add(new SimplePoint(nas_Linie.EndPunkt.Rechts,nas_Linie.EndPunkt.Hoch));
			}
			return linestring;

		}
		/// <summary>
		/// Starts with the last line's end, then adds each start point from the last line back to
		/// the first, giving the forward points in reverse order.
		/// </summary>
		internal SimpleLinestringSegment GetSimpleLineStringReverse()
		{
			SimpleLinestringSegment linestring=new SimpleLinestringSegment();

			bool isFirst=true;
			int count=m_LineString.Count;
			int indexFor=count-1;
			while (indexFor>=0){

				IFM_NAS_Linie nas_Linie=m_LineString[indexFor];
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
		/// Hands the shift to each line; the stored coordinate fields are not changed.
		/// </summary>
		public override void Schieben(double deltaR)
		{
			foreach (IFM_NAS_Linie nas_Linie in m_LineString) {
				nas_Linie.Schieben(deltaR);
			}
		}
		/// <summary>
		/// Requires at least one line, since both branches index LineString[0]. Output is the first
		/// start point followed by every end point, so three lines write four coordinates.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.Append(tabs+"<gml:"+m_ElementName);

			if (m_interpolation!=null){
				xml_out.Append(" interpolation=\""+m_interpolation+"\"");
			}

			xml_out.AppendLine(">");

			if (m_WarPos){
				xml_out.Append(tabs+"\t<gml:pos>");
				xml_out.Append(gml_.Koord2String(LineString[0].StartPunkt.Rechts,LineString[0].StartPunkt.Hoch));
				xml_out.AppendLine("</gml:pos>");

				int i=0;
				while (i<=LineString.Count-1){
					xml_out.Append(tabs+"\t<gml:pos>");
					xml_out.Append(gml_.Koord2String(LineString[i].EndPunkt.Rechts,LineString[i].EndPunkt.Hoch));
					xml_out.AppendLine("</gml:pos>");

					i++;
				}

			} else {
				xml_out.Append(tabs+"\t<gml:posList");

				// Attributes are written in the order srsDimension, srsName, count, which the
				// tests' expected strings follow.
				if (_srsDimension!=null){
					xml_out.Append(" srsDimension=\""+_srsDimension+"\"");
				}
				if (m_srsName!=null){
					xml_out.Append(" srsName=\""+m_srsName+"\"");
				}
				if (count>0){
					xml_out.Append(" count=\""+count+"\"");
				}
				xml_out.Append(">");

				xml_out.Append(gml_.Koord2String(LineString[0].StartPunkt.Rechts,LineString[0].StartPunkt.Hoch));

				int i=0;
				while (i<=LineString.Count-1){
					xml_out.Append(" ");
					xml_out.Append(gml_.Koord2String(LineString[i].EndPunkt.Rechts,LineString[i].EndPunkt.Hoch));

					i++;
				}

				xml_out.AppendLine("</gml:posList>");
			}
			xml_out.AppendLine(tabs+"</gml:"+m_ElementName+">");
		}


		/// <summary>
		/// Each test builds an instance from a string or from two points and compares Write_XML
		/// output with the expected text; the namespace declaration on the input tag is not written
		/// back.
		/// </summary>
		[TestFixture]
			public sealed class gml_LineStringSegmentTests
		{
			gml_LineStringSegment gml_LineStringSegmentTest;

			string Eingabe;
			StringBuilder xml_out;


			string Zeile1_Input;
			string Zeile1_Output;

			public void InitReader()
			{
				NortaZa.XanaDu=false;

				Zeile1_Input=
									"<gml:LineStringSegment interpolation=\"linear\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" >\r\n";	
				Zeile1_Output=
									"<gml:LineStringSegment interpolation=\"linear\">\r\n";	
				Eingabe=GetEingabe();
				gml_LineStringSegmentTest=new gml_LineStringSegment(PelnoLix.CreateReader(Zeile1_Input+Eingabe));
				xml_out=new StringBuilder();
			}
			public void InitCreate()
			{
				NortaZa.XanaDu=false;

				Zeile1_Input=
									"<gml:LineStringSegment xmlns:gml=\"http://www.opengis.net/gml/3.2\" >\r\n";	
				Zeile1_Output=
									"<gml:LineStringSegment>\r\n";	
				Eingabe=GetEingabe();

				// These two points and the values set below match GetEingabe3, so a created object
				// must write the same posList as one that was read.
				ISimplePoint startPoint=new SimplePoint(435128.807,5662924.691);
				ISimplePoint endPoint=new SimplePoint(435122.153,5662923.971);
				
				gml_LineStringSegmentTest=new gml_LineStringSegment(startPoint,endPoint);
				gml_LineStringSegmentTest.srsDimension="2";
				gml_LineStringSegmentTest.count=2;
				xml_out=new StringBuilder();
			}


			private string GetEingabe()
			{
				string get="\t<gml:pos>493658.295 5758281.073</gml:pos>\r\n";
				get+="\t<gml:pos>493658.453 5758277.421</gml:pos>\r\n";
				get+="\t<gml:pos>493000.000 5758277.421</gml:pos>\r\n";
				get+="\t<gml:pos>493002.000 5758277.421</gml:pos>\r\n";
				get+="</gml:LineStringSegment>\r\n";
				return get;
			}

			private string GetEingabe2()
			{
				string get="\t<gml:posList srsName=\"EPSG:25832\">493658.123 5758277.258 495123.753 5758987.357 493658.453 5758277.421 495123.456 5758987.654</gml:posList>\r\n";
				get+="</gml:LineStringSegment>\r\n";
				return get;
			}
			private string GetEingabe3()
			{

				string get="\t<gml:posList srsDimension=\"2\" count=\"2\">435128.807 5662924.691 435122.153 5662923.971</gml:posList>\r\n";
				get+="</gml:LineStringSegment>\r\n";
				return get;
			}
			
			
			[Test] 
				public void WriteXml_pos() 
			{
				InitReader();
				gml_LineStringSegmentTest.Write_XML(xml_out,"");
				Assert.AreEqual(Zeile1_Output+Eingabe,xml_out.ToString());
				
			}
			
			[Test] 
				public void WriteXml_PosList2() 
			{
				gml_LineStringSegmentTest=new gml_LineStringSegment(PelnoLix.CreateReader(Zeile1_Input+GetEingabe2()));
				xml_out=new StringBuilder();
				gml_LineStringSegmentTest.Write_XML(xml_out,"");

				Assert.AreEqual(Zeile1_Output+GetEingabe2(),xml_out.ToString());
				
			}
			[Test] 
				public void WriteXml_PosList3() 
			{
				gml_LineStringSegmentTest=new gml_LineStringSegment(PelnoLix.CreateReader(Zeile1_Input+GetEingabe3()));
				xml_out=new StringBuilder();
				gml_LineStringSegmentTest.Write_XML(xml_out,"");

				Assert.AreEqual(Zeile1_Output+GetEingabe3(),xml_out.ToString());
				
			}
			[Test] 
				public void Create_WriteXml_PosList3() 
			{
				InitCreate();
				gml_LineStringSegmentTest.Write_XML(xml_out,"");

				Assert.AreEqual(Zeile1_Output+GetEingabe3(),xml_out.ToString());
				
			}
			
			[Test] 
				public void Geometry() 
			{
				InitReader();
				// The reader constructor chains to this(), which passes gml_LineStringSegment to
				// the base as the geometry kind.
				Assert.AreEqual(KindOfGeometry.gml_LineStringSegment.ToString(), ((Igml_BasicGeometry)gml_LineStringSegmentTest).Geometry.ToString());
			}
			

		}
	}
}
