namespace PelroTro.CadBase
{
	/// <summary>
	/// A true colour of an element or layer, written as DXF group 420 (R * 65536 + G * 256 + B).
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class dalbetec_TrueColor
	{
		public dalbetec_TrueColor(int r, int g, int b)
		{
			R = r;
			G = g;
			B = b;
		}

		public int R { get; set; }
		public int G { get; set; }
		public int B { get; set; }

		public int RGB_Wert
		{
			get { return R * 65536 + G * 256 + B; }
		}
	}
}
