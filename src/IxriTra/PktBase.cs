#region Using Directives


#endregion

namespace IxriTra
{
	public abstract class PktBase
	{
		public string Signatur{ get; set; }

		/// <summary>
		/// All record types share this, so eastings are formatted in one place, in IxriTraPkt.
		/// </summary>
		public static string GetVolleUTMRechts(double rechts)
		{
			return IxriTra.IxriTraPkt.GetVolleUTMRechts(rechts);
		}
	}
}
