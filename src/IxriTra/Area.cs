/*
 * Writes polygon areas as "F" records in a pipe-and-colon text format. PktArea reuses the PktLine
 * writing path: its Write emits the record head, lets the base class walk the geometry, and then
 * ends the line. The base class calls the three overrides here for each piece, and each override
 * appends coordinate pairs to SB. PktAreaList builds areas from several geometry kinds and writes
 * them in insertion order.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace IxriTra
{
	/// <summary>
	/// Only the record head and the per-piece coordinate output differ from PktLine.
	/// </summary>
	public sealed class PktArea : IxriTra.PktLine
	{
	    /// <summary>
	    /// Without a geometry argument the default signature "6.12" is set.
	    /// </summary>
	    public PktArea()
	    {
	        Signatur = "6.12";
	    }

		public PktArea(PelroTro.SimpleGeometryList geometry) : this(geometry, "6.12")
	    {	        
	    }

	    /// <summary>
	    /// The signature is written as given.
	    /// </summary>
	    public PktArea(PelroTro.SimpleGeometryList geometry, string signatur)
		{
			Geometry = geometry;
			Signatur = signatur;
		}

        /// <summary>
        /// The head must come first and the newline last, because base.Write fills in the
        /// coordinates between them.
        /// </summary>
        internal override void Write(StringBuilder sB)
		{
            sB.Append("F|:|" + Signatur);
			base.Write(sB);			
			sB.AppendLine();
		}

        /// <summary>
        /// Every vertex becomes "|:|easting|:|northing". The northing goes through "F4" and then
        /// '.' becomes ',', so 5710837.613 is written as "5710837,6130".
        /// </summary>
        protected override void _SchreibeLineString(PelroTro.GeometryAbstract lineString)
        {
            foreach(PelroTro.SimplePoint cp in lineString)
                SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(cp.Rechts).Replace('.', ',') + "|:|" + cp.Hoch.ToString("F4").Replace('.', ','));
        }

        /// <summary>
        /// An arc is written as its start, middle and end points only, so its curve is carried by
        /// those three vertices.
        /// </summary>
        protected override void _SchreibeArc(PelroTro.SimpleArc arc)
        {
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(arc.StartPoint.Rechts).Replace('.', ',') + "|:|" + arc.StartPoint.Hoch.ToString("F4").Replace('.', ','));
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(arc.MiddlePoint.Rechts).Replace('.', ',') + "|:|" + arc.MiddlePoint.Hoch.ToString("F4").Replace('.', ','));
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(arc.EndPoint.Rechts).Replace('.', ',') + "|:|" + arc.EndPoint.Hoch.ToString("F4").Replace('.', ','));
        }

        /// <summary>
        /// A circle writes start, middle and end, then the start point again.
        /// </summary>
        protected override void _SchreibeCircle(PelroTro.SimpleCircle circle)
        {
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(circle.StartPoint.Rechts).Replace('.', ',') + "|:|" + circle.StartPoint.Hoch.ToString("F4").Replace('.', ','));
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(circle.MiddlePoint.Rechts).Replace('.', ',') + "|:|" + circle.MiddlePoint.Hoch.ToString("F4").Replace('.', ','));
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(circle.EndPoint.Rechts).Replace('.', ',') + "|:|" + circle.EndPoint.Hoch.ToString("F4").Replace('.', ','));
            // Repeating the start point closes the ring.
            SB.Append("|:|" + IxriTra.PktBase.GetVolleUTMRechts(circle.StartPoint.Rechts).Replace('.', ',') + "|:|" + circle.StartPoint.Hoch.ToString("F4").Replace('.', ','));
        }

		#region Unit Test

		[NUnit.Framework.TestFixture]
		public sealed class PktAreaTests
		{
            private PelroTro.SimpleLinestringSegment CreateLineStringDiscret()
            {
                var lineString = new PelroTro.SimpleLinestringSegment();
                lineString.AddPoint(314009.372, 5710837.6130);
                lineString.AddPoint(314009.581, 5710837.5190);
                return lineString;
            }

			/// <summary>
			/// The expected output shows easting 314009.372 written as "32314009,3720" and each
			/// value in the record separated by "|:|".
			/// </summary>
			string Test = "F|:|6.12|:|32314009,3720|:|5710837,6130|:|32314009,5810|:|5710837,5190\r\n";

			[NUnit.Framework.Test]
            public void LineStringDiscret()
			{
				// Aufstellen --------------
                var lineString = CreateLineStringDiscret();
				var pktAreaList = new PktAreaList();

				// Verwenden ---------------
                var pkt = pktAreaList.Add(lineString);
				// Setting the signature again after Add shows that the returned object is the one
				// stored in the list.
				pkt.Signatur = "6.12";

				var sB = new StringBuilder();
				pkt.Write(sB);

				// Test --------------------
				NUnit.Framework.Assert.That(sB.ToString(), NUnit.Framework.Is.EqualTo(Test));
			}

            private PelroTro.ISimplePolygon CreateSimplePolygonDiscret()
            {
                var lineString = new PelroTro.SimplePolygon();
                lineString.AddPoint(314009.372, 5710837.6130);
                lineString.AddPoint(314009.581, 5710837.5190);
                return lineString;
            }

            /// <summary>
            /// Compares against the same expected string as the line-string test, so a two-point
            /// polygon is expected to write just its two points, with no closing point.
            /// </summary>
            [NUnit.Framework.Test]
            public void SimplePolygonDiscret()
            {
                // Aufstellen --------------
                var simplePolygon = CreateSimplePolygonDiscret();
                var pktAreaList = new PktAreaList();

                // Verwenden ---------------
                var pkt = pktAreaList.Add(simplePolygon);
                pkt.Signatur = "6.12";

                var sB = new StringBuilder();
                pkt.Write(sB);

                // Test --------------------
                NUnit.Framework.Assert.That(sB.ToString(), NUnit.Framework.Is.EqualTo(Test));
            }
		}

		#endregion // Unit Test

	}

	/// <summary>
	/// Each Add overload wraps its input in a new PktArea, appends it and returns it, so the caller
	/// can set Signatur afterwards.
	/// </summary>
	public sealed class PktAreaList : System.Collections.Generic.List<PktArea>
	{
        public PktAreaList()
		{ }

        /// <summary>
        /// The caller's geometry list is used directly as the area's geometry.
        /// </summary>
        internal PktArea Add(PelroTro.SimpleGeometryList geometry)
		{
            var pktArea = new IxriTra.PktArea(geometry);
            Add(pktArea);
			return pktArea;
		}

        /// <summary>
        /// Starts from the parameterless constructor, so the area gets signature "6.12", and then
        /// adds the segment to the area's own geometry.
        /// </summary>
        internal PktArea Add(PelroTro.SimpleLinestringSegment lineStringSegment)
		{
            var pktArea = new IxriTra.PktArea();
		    pktArea.Geometry.AddLineString(lineStringSegment);
            Add(pktArea);
			return pktArea;
		}

        /// <summary>
        /// The polygon is first turned into a SimpleLinestringSegment, so it takes the same writing
        /// path as a line string.
        /// </summary>
        internal PktArea Add(PelroTro.ISimplePolygon simplePolygon)
        {
            var pktArea = new IxriTra.PktArea();
            pktArea.Geometry.AddLineString(new PelroTro.SimpleLinestringSegment(simplePolygon));
            Add(pktArea);
            return pktArea;
        }

        /// <summary>
        /// Each area ends its own line, so the output has one line per area in list order.
        /// </summary>
        internal void Write(StringBuilder sB)
		{
			foreach (PktArea area in this)
				area.Write(sB);
		}
	}
}
