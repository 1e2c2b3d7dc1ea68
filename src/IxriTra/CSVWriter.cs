/*
 * Holds two building blocks of the point text output. PktLineList collects line records and passes
 * its owning IxriTraPkt to each line as it writes. Footer formats the three closing "P" parameter
 * records for country, mean easting and mean height.
 */
#region Using Directives

using System.Text;

#endregion

namespace IxriTra
{
	#region PktLines

	/// <summary>
	/// Lines are written in insertion order, and each one receives the owning IxriTraPkt.
	/// </summary>
	public sealed class PktLineList : System.Collections.Generic.List<PktLine>
	{
		/// <summary>
		/// Handed to every line's Write, so all lines in this list are written against the same
		/// owner.
		/// </summary>
		private IxriTraPkt Pkt;

		public PktLineList(IxriTraPkt pkt)
		{
			Pkt = pkt;
		}

		/// <summary>
		/// Each Add overload builds one PktLine, appends it and returns it so the caller can adjust
		/// it further.
		/// </summary>
		internal PktLine Add(PelroTro.ISimplePoint startpoint, PelroTro.ISimplePoint endpoint)
		{
			PktLine pktLine = new PktLine(startpoint, endpoint);
			Add(pktLine);
			return pktLine;
		}

		internal PktLine Add(PelroTro.SimpleGeometryList geometry)
		{
		    var pktLine = new PktLine(geometry);
		    this.Add(pktLine);
		    return pktLine;
		}

	    /// <summary>
	    /// The segment is added to the new line's own geometry rather than used as the whole
	    /// geometry.
	    /// </summary>
	    internal PktLine Add(PelroTro.SimpleLinestringSegment lineStringSegment)
		{
		    var pktLine = new PktLine();
		    pktLine.Geometry.AddLineString(lineStringSegment);
		    Add(pktLine);
		    return pktLine;
		}

	    /// <summary>
	    /// The polygon is converted to a line string before it is added.
	    /// </summary>
	    internal PktLine Add(PelroTro.ISimplePolygon simplePolygon)
	    {
	        var pktLine = new PktLine();
	        pktLine.Geometry.AddLineString(new PelroTro.SimpleLinestringSegment(simplePolygon));
			Add(pktLine);
			return pktLine;
	    }

        /// <summary>
        /// Lines are written in list order, with no separator between records.
        /// </summary>
        internal void Write(StringBuilder sB)
		{
			foreach (var line in this)
			{
				line.Write(sB, Pkt);
			}
		}

	}

	#endregion // PktLines

	#region Footer

	public sealed class Footer
	{
		public string Land{ get; set; }
		public string MRW{ get; set; }
		public string MGH{ get; set; }

		/// <summary>
		/// Private, so a Footer can only be made from the three values below, although its
		/// properties stay settable afterwards.
		/// </summary>
		private Footer() { }

		public Footer(string land, double mittlererRechtswert, double mittereHöhe)
		{
			Land = land;
			// "F0" rounds to a whole number, so 313876.4 becomes "313876".
			var mrw = mittlererRechtswert.ToString("F0");
			// Keeps the first three characters, so "313876" gives "313". A value that rounds to
			// fewer than three characters makes Substring throw.
			MRW = mrw.Substring(0, 3);
			// Rounded to a whole number, so 67.82 becomes "68".
			MGH = mittereHöhe.ToString("F0");
		}

        /// <summary>
        /// Writes one line per parameter, in the fixed order Land, MRW, MGH.
        /// </summary>
        internal void Write(StringBuilder sb)
		{
			sb.AppendLine("P|:|Land|:|" + Land);
			sb.AppendLine("P|:|MRW|:|" + MRW);
			sb.AppendLine("P|:|MGH|:|" + MGH);
		}

		#region Unit Test

	    [NUnit.Framework.TestFixture]
		public sealed class FooterTests
		{
			[NUnit.Framework.Test]
			public void SB()
			{
				// Aufstellen --------------
				var footer = new Footer("NRW", 313876.4, 67.82);

				// Verwenden ---------------
				var sB = new StringBuilder();
				footer.Write(sB);

				// Test --------------------
				string referenz = "P|:|Land|:|NRW\r\n";
				// AppendLine adds "\r\n" here, and the reference expects exactly that on every
				// line.
				referenz += "P|:|MRW|:|313\r\n";
				referenz += "P|:|MGH|:|68\r\n";

				NUnit.Framework.Assert.That(sB.ToString(), NUnit.Framework.Is.EqualTo(referenz));
			}
		}
		#endregion // Unit Test
	}

	#endregion // Footer

}
