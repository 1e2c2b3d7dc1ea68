/*
 * Splits DXF text into pairs of lines, a group code line followed by a value line, wraps each pair
 * in a DXFGroup, and allows a one-step lookback. ReadNextGroup reads two lines and keeps the group
 * it replaces. StepBack returns to that earlier group and sets a flag, so the next ReadNextGroup
 * replays the group stepped back from instead of reading. EoF is recomputed on every call from
 * whether the current value is "EOF". The nested NUnit fixture checks this on a four-line sample.
 */
using System;
using NUnit.Framework;
using System.IO;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Description of DXFReader.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DXFReader
	{
		// Attribute
		private TextReader Reader;
		/// <summary>
		/// Group most recently returned by ReadNextGroup or StepBack.
		/// </summary>
		private DXFGroup _Current;
		private DXFGroup _BeforeCurrent;
		/// <summary>
		/// Holds the group StepBack moved away from, so the next read can hand it back.
		/// </summary>
		private DXFGroup _NextCurrent;
		/// <summary>
		/// False only between a StepBack and the following ReadNextGroup.
		/// </summary>
		private bool _AllowRead;
		private bool _EoF;

		public DXFReader(TextReader reader)
		{
			Reader = reader;
			_AllowRead = true;
		}
		public DXFGroup ReadNextGroup() {
			if(_AllowRead == true) {
				String gruppe, wert;
				gruppe = (String) Reader.ReadLine();
				wert = (String) Reader.ReadLine();

				// The outgoing group is kept before it is overwritten; StepBack has nothing else
				// to return to.
				_BeforeCurrent = _Current;
				_Current = new DXFGroup(gruppe, wert);
			} else {
				// Replaying clears the flag, so only one group is replayed and the call after it
				// reads from the stream again.
				_AllowRead = true;
				_Current = _NextCurrent;
			}
			// Checks the value, not the group code; in the sample the second pair is code "  0"
			// with value "EOF".
			_EoF = _Current.AsString == "EOF";
			return _Current;
		}
		public DXFGroup StepBack() {
			_NextCurrent = _Current;
			_Current = _BeforeCurrent;
			_AllowRead = false;
			// Right after the first read there is no earlier group, so StepBack returns null and
			// reports EoF as false.
			if(_Current != null) {
				_EoF = _Current.AsString == "EOF";
			} else {
				_EoF = false;
			}
			return _Current;
		}

		// Description: Current DXFGroup READ-ONLY-Property.
		public DXFGroup Current
		{
			get { return _Current; }
		}
		public bool EoF
		{
			get { return _EoF; }
		}

		// Der Rest dient den Unit-Tests.
		// UnitTests
		[TestFixture]
		public sealed class DXFReaderTests
		{
		  // Test GroupCode
		  [Test]
		  public void GroupCode() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    Assert.That(gruppe.GroupCode, Is.EqualTo("0"));
		  }
		  // Test Value as String
		  [Test]
		  public void GroupValueAsString() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    // The value line " 123" keeps its leading space here, while the GroupCode test expects
		    // "0" from "  0".
		    Assert.That(gruppe.AsString, Is.EqualTo(" 123"));
		  }
		  // Test Value as String after StepBack
		  [Test]
		  public void GroupValueAsStringStepBack() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    gruppe = reader.StepBack();
		    // This read replays the stepped-back group instead of reading, which is why it still
		    // yields " 123".
		    gruppe = reader.ReadNextGroup();
		    Assert.That(gruppe.AsString, Is.EqualTo(" 123"));
		  }
		  // Test Value as Int
		  [Test]
		  public void GroupValueAsInt() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    Assert.That(gruppe.AsInt32, Is.EqualTo(123));
		  }
		  // Eof sollte falsch sein
		  [Test]
		  public void Eof_False() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    Assert.That(reader.EoF, Is.EqualTo(false));
		    Assert.That(gruppe.GetType().ToString(), Is.EqualTo(typeof(DXFGroup).ToString()));
		  }
		  // Eof sollte wahr sein
		  [Test]
		  public void Eof_True() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    gruppe = reader.ReadNextGroup();

		    Assert.That(reader.EoF, Is.EqualTo(true));
		  }
		  // Eof sollte danach wahr sein
		  [Test]
		  public void Eof_True_MitStepBack() {
		    DXFReader reader = GetReader();
		    DXFGroup gruppe;

		    gruppe = reader.ReadNextGroup();
		    gruppe = reader.ReadNextGroup();
		    // Stepping back from the EOF group clears EoF, and the replayed read below sets it
		    // again.
		    reader.StepBack();
		    gruppe = reader.ReadNextGroup();

		    Assert.That(reader.EoF, Is.EqualTo(true));
		  }
		  // TestBerreich
		  private DXFReader GetReader()
		  {
		    StringReader reader;
		    DXFReader dxfReader;

		    reader = new StringReader(GetEingabe());
		    dxfReader = new DXFReader(reader);
		    return dxfReader;
		  }
		  private string GetEingabe() {
		     String str;

		      // Two groups with CRLF line endings, which ReadLine strips: code 0 with value "
		      // 123", then code 0 with value EOF.
		      str = "";
		      str += "  0" + "\r\n";
		      str += " 123" + "\r\n";
		      str += "  0" + "\r\n";
		      str += "EOF" + "\r\n";

		      return str;
		  }
		  // End-of-TestFixture
		}
		// End-of-DXFReader
	}
}
