/*
 * Turns line geometry into text records of the form L|:|point|:|point|:|signature|:|extra, one per
 * straight segment, appended to a caller-supplied StringBuilder. Write walks the geometry list and
 * dispatches each element: line strings give one record per pair of consecutive points, arcs give
 * two chords through the middle point, and circles give three chords that close back to the start.
 * Every segment goes through the private two-point Write, which orders the points by Rechts and,
 * when an IxriTraPkt was supplied, skips records already written. The SB, Pkt, StartPoint,
 * EndPoint and IsErst fields carry state between these calls.
 */
using System;
using System.Text;
using PelroTro;
using NUnit.Framework;
namespace IxriTra
{
	/// <summary>
	/// Enthält die Linien für .PKT
	/// </summary>
	public class PktLine : PktBase
	{
		/// <summary>
		/// Target builder of the current Write call; finished records are appended here, not to the
		/// local builder of the two-point Write.
		/// </summary>
		private protected StringBuilder SB;
		/// <summary>
		/// Set only through Write(sB, pkt) and null until then, which turns duplicate filtering
		/// off.
		/// </summary>
		private IxriTraPkt Pkt;
		
		ISimplePoint StartPoint;
		
		/// <summary>
		/// True while the next point is the first of a line string, so no segment joins the last
		/// point of the previous line string.
		/// </summary>
		bool IsErst;
		
		/// <summary>
		/// Written with F0, so 2.6 becomes "3" and the default 0 becomes "0".
		/// </summary>
		public double Extra {get;set;}
		public SimpleGeometryList Geometry {get;set;}
		
		public PktLine (SimpleGeometryList geometry)
			: this (geometry, "3.12")
		{
		}
		public PktLine (SimpleGeometryList geometry, double extra)
			: this (geometry, "3.12", extra)
		{
		}
		public PktLine (SimpleGeometryList geometry, string signatur)
			: this (geometry, signatur, 0)
		{
		}
		
		public PktLine (SimpleGeometryList geometry, string signatur, double extra)
			: this (signatur, extra)
		{
			this.Geometry = geometry;
		}
		ISimplePoint EndPoint = null;
		/// <summary>
		/// Unlike the (double, string) constructor, this one does not create an empty Geometry;
		/// callers chaining here must set it themselves.
		/// </summary>
		PktLine (string signatur, double extra){
			this.Signatur = signatur;
			this.Extra = extra;
		}
		public PktLine ()
		{
			this.Geometry = new SimpleGeometryList();
		}
		PktLine (double extra, string signatur)
			:this()
		{
			this.Signatur = signatur;
			this.Extra = extra;
		}
		public PktLine (ISimplePoint startPoint, ISimplePoint endPoint)
			:this (startPoint, endPoint,  "3.12")
        {
		}
		public PktLine (ISimplePoint startPoint, ISimplePoint endPoint, double extra)
			:this (startPoint, endPoint,  "3.12", extra)
		{
		}
		public PktLine (ISimplePoint startPoint, ISimplePoint endPoint, string signatur)
			:this (startPoint, endPoint,  signatur, 0)
        {
        }
		/// <summary>
		/// Builds a one-segment line string; with the default signature this yields a single record
		/// ending in |:|3.12|:|0.
		/// </summary>
		public PktLine (ISimplePoint startPoint, ISimplePoint endPoint, string signatur, double extra)
			:this (extra, signatur)
		{
			SimpleLinestringSegment linestring = new SimpleLinestringSegment();
			linestring.Add(startPoint);
			linestring.Add(endPoint);
			Geometry.AddLineString(linestring);
		}
        /// <summary>
        /// Adds a closing segment from the last point back to the first unless both already share a
        /// position.
        /// </summary>
        public void Close()
        {
        	if (Geometry.StartPoint.IsSamePosition(Geometry.EndPoint))
        		return ;
            Geometry.AddLineString(new SimpleLinestringSegment(Geometry.EndPoint, Geometry.StartPoint));
        }
		internal virtual void Write(StringBuilder sB, IxriTraPkt pkt){
			this.Pkt = pkt;
			Write (sB);
		}
		internal virtual void Write(StringBuilder sB)
		{
			this.SB = sB;
			
			foreach (GeometryAbstract element in this.Geometry) {
				// Any failure, including an unknown geometry kind, is rethrown wrapped with the
				// IXRITRA.PKTLINE.WRITE prefix and stops the loop.
				try {
					switch (element.Geometry) {
						case KindOfGeometry.LineStringSegment:
							// Reset for each line string so its first point only seeds EndPoint.
							IsErst = true;
							this._SchreibeLineString(element);
							break;
						case KindOfGeometry.arc:
							this._SchreibeArc((SimpleArc)element);
							break;
						case KindOfGeometry.circle:
							this._SchreibeCircle((SimpleCircle)element);
							break;
						default:
							throw new Exception("EX1016 weder LineString noch Arc noch Circle, sondern: " + element.Geometry.ToString());
					}
				} catch (Exception ex) {
					throw new Exception("IXRITRA.PKTLINE.WRITE \r\n" + ex.ToString(), ex);
				}
			}
		}
		protected virtual void _SchreibeLineString(GeometryAbstract lineString){

			foreach(SimplePoint element in lineString)
			{
				if (IsErst)
				{
					EndPoint = element;
					IsErst = false;
				}else{
					// Shifts the window: points A, B, C yield the segments A-B and B-C.
					StartPoint = EndPoint;
					EndPoint = element;
					// A failing segment is only logged to the console; the remaining points are
					// still written.
					try{
						Write (StartPoint, EndPoint);
					}catch (Exception ex){
						Console.WriteLine("_SchreibeLineString" +  ex.ToString());
					}
					
				}
			}
		}
		protected virtual void _SchreibeArc(SimpleArc arc){
			// An arc becomes two chords meeting at its middle point.
			Write (arc.StartPoint, arc.MiddlePoint);
			Write (arc.MiddlePoint, arc.EndPoint);
		}
		protected virtual void _SchreibeCircle(SimpleCircle circle){
			// The chords start-middle, middle-end and end-start form a closed triangle.
			Write (circle.StartPoint, circle.MiddlePoint);
			Write (circle.MiddlePoint, circle.EndPoint);
			Write (circle.EndPoint, circle.StartPoint);
		}
		void Write(ISimplePoint startPoint, ISimplePoint endPoint){
			// This local builder hides the SB field and holds one record until the duplicate check
			// decides whether to copy it to the field.
			StringBuilder SB = new StringBuilder();
			SB.Append("L|:|");
			try
			{
				// Points are ordered by Rechts so A-B and B-A give the same record text; on a tie
				// the endPoint goes first. In the test, 314009.372 < 314009.581 keeps the start
				// point first, giving 32314009.3720.5710837.6130.
				if (startPoint.Rechts < endPoint.Rechts)
				{
						// Replace turns a comma decimal separator from the current culture into a
						// dot.
						SB.Append(PktBase.GetVolleUTMRechts(startPoint.Rechts).Replace(',', '.') + "." + startPoint.Hoch.ToString("F4").Replace(',', '.') + "|:|");
						SB.Append(PktBase.GetVolleUTMRechts(endPoint.Rechts).Replace(',', '.') + "." + endPoint.Hoch.ToString("F4").Replace(',', '.') + "|:|");
				} else {
						SB.Append(PktBase.GetVolleUTMRechts(endPoint.Rechts).Replace(',', '.') + "." + endPoint.Hoch.ToString("F4").Replace(',', '.') + "|:|");
						SB.Append(PktBase.GetVolleUTMRechts(startPoint.Rechts).Replace(',', '.') + "." + startPoint.Hoch.ToString("F4").Replace(',', '.') + "|:|");
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("IXRITRA.PKTLINE.WRITE NOP " + ex.ToString());
			}
			SB.Append(this.Signatur + "|:|" + this.Extra.ToString("F0"));
			string strLine = SB.ToString();
			// Duplicates are only filtered when a IxriTraPkt was passed in through Write(sB, pkt).
			// The key is the whole record text, including signature and extra.
			if (Pkt != null && Pkt.LineStrings.ContainsKey(strLine)){
				// bereits enthalten
			}else{
				// Appends to the builder handed to Write(sB), followed by a line break.
				this.SB.AppendLine(strLine);
				if (Pkt != null){
					Pkt.LineStrings.Add(strLine, strLine);
				}
			}
			
			
		}
		
		#region Tests
		/// <example>
		/// L|:|32314009.3720.5710837.6130|:|32314009.5810.5710837.5190|:|3.12|:|0
		/// </example>
		[TestFixture]
		public sealed class PktLineTests
		{
			/// <summary>
			/// Expected output for the point pair used below, including the line break that
			/// AppendLine adds.
			/// </summary>
			string Test = "L|:|32314009.3720.5710837.6130|:|32314009.5810.5710837.5190|:|3.12|:|0\r\n";
			[Test]
			public void StartPointEndEndPoint()
			{
				ISimplePoint startPoint = new SimplePoint(314009.372, 5710837.613);
				ISimplePoint endPoint = new SimplePoint(314009.581, 5710837.519);
				PktLine pktLine = new PktLine(startPoint, endPoint);
				StringBuilder SB = new StringBuilder();
				// Called without an IxriTraPkt, so no duplicate filtering takes place.
				pktLine.Write(SB);
				Assert.That(SB.ToString(), Is.EqualTo(Test));
			}
			
			/// <example>
			/// L|:|32314009.3720.5710837.6130|:|32314009.5810.5710837.5190|:|3.12|:|0
			/// </example>
			SimpleLinestringSegment CreateLineStringDiscret()
			{
				SimpleLinestringSegment linestring = new SimpleLinestringSegment();
				linestring.AddPoint(314009.372, 5710837.613);
				linestring.AddPoint(314009.581, 5710837.519);
				return linestring;
			}
			[Test]
			public void LineStringDiscret()
			{
				var linestring = CreateLineStringDiscret();
				var pktLineList =  new PktLineList(new IxriTraPkt());
				var pktLine = pktLineList.Add(linestring);
				pktLine.Signatur = "3.12";
				StringBuilder SB = new StringBuilder();
				pktLine.Write(SB);
				Assert.That(SB.ToString(), Is.EqualTo(Test));
			}
			ISimplePolygon CreateSimplePolygonDiscret()
			{
				SimplePolygon linestring = new SimplePolygon();
				linestring.AddPoint(314009.372, 5710837.613);
				linestring.AddPoint(314009.581, 5710837.519);
				return linestring;
			}
			/// <example>
			/// L|:|32314009.3720.5710837.6130|:|32314009.5810.5710837.5190|:|3.12|:|0
			/// </example>
			[Test]
			public void SimplePolygonDiscret()
			{
				var linestring = CreateSimplePolygonDiscret();
				var pktLineList =  new PktLineList(new IxriTraPkt());
				var pktLine = pktLineList.Add(linestring);
				pktLine.Signatur = "3.12";
				StringBuilder SB = new StringBuilder();
				pktLine.Write(SB);
				Assert.That(SB.ToString(), Is.EqualTo(Test));
			}
		}
		#endregion Tests

	}
}
