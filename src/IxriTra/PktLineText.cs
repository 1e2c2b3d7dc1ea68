/*
 * Writes text labels as "T" records in the same pipe-and-colon format as the other record types.
 * Each PktText holds the label text, its anchor point, an angle and a signature, and Write puts
 * them on one line. PktTextList gathers labels and writes them in insertion order.
 */
using System;
using System.Text;
using PelroTro;
using NUnit.Framework;

namespace IxriTra
{
	public sealed class PktText : PktBase
	{
		public PelroTro.ISimplePoint StartPoint{ get; set; }
		public PelroTro.ISimplePoint EndPoint{ get; set; }

		public string Text{ get; set; }

		/// <summary>
		/// Passed through PelroTro.CalreRio.T_ADJRi before it is written.
		/// </summary>
		public double Angle{ get; set; }

		public PktText()
		{ }

        /// <summary>
        /// Without an angle argument, 100.0 is used.
        /// </summary>
        public PktText(string text, double east, double north, string signatur)
            : this(text, new SimplePoint(east, north), 100.0, signatur)
        { }

        public PktText(string text, double east, double north, double angle, string signatur)
            : this(text, new SimplePoint(east, north), angle, signatur)
        { }

        public PktText(string text, PelroTro.ISimplePoint startpoint, double angle, string signatur)
        {
            Text = text;
            StartPoint = startpoint;
            Angle = angle;
            Signatur = signatur;
        }

		/// <summary>
		/// Every field, the last one included, is followed by "|:|". The easting goes through
		/// GetVolleUTMRechts and the northing through "F4", each with '.' changed to ','.
		/// </summary>
		internal void Write(StringBuilder sB)
		{
            sB.Append("T|:|");
            sB.Append(Text + "|:|");
            sB.Append(IxriTra.PktBase.GetVolleUTMRechts(StartPoint.Rechts).Replace('.', ',') + "|:|");
            sB.Append(StartPoint.Hoch.ToString("F4").Replace('.', ',').Replace('.', ',') + "|:|");
            // The stored angle is not written as-is but as T_ADJRi's result.
            sB.Append(PelroTro.CalreRio.T_ADJRi(Angle) + "|:|");
            sB.Append(Signatur + "|:|");
            sB.AppendLine();
		}
	}

	/// <summary>
	/// Each label is written in insertion order, one line per label.
	/// </summary>
	public sealed class PktTextList : System.Collections.Generic.List<PktText>
	{
		public PktTextList()
		{ }

		/// <summary>
		/// Uses the four-value constructor, so labels added here get angle 100.0.
		/// </summary>
		internal PktText Add(string text, double east, double north, string signatur)
		{
			PktText pktLineText = new PktText(text, east, north, signatur);
			Add(pktLineText);
			return pktLineText;
		}

		internal void Write(StringBuilder sB)
		{
			foreach(var line in this)
			{
				line.Write(sB);
			}
		}
	}
}
