namespace PelroTro.CadBase
{
	/// <summary>
	/// Ein achsparalleles Rechteck.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Box
	{
		/// <summary>
		/// Width is derived from Rechts minus Links and height from Oben minus Unten; the centre
		/// lies halfway between them.
		/// </summary>
		double Breite
		{get;}

		double Hoehe
		{get;}

		double MittelPunktRechts
		{get;}

		double MittelPunktHoch
		{get;}

		double Links
		{get;set;}

		double Oben
		{get;set;}

		double Rechts
		{get;set;}

		double Unten
		{get;set;}
	}

	/// <summary>
	/// Die Limiten einer Zeichnung oder eines Elements.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Limiten : IFM_AC_Box
	{
		/// <summary>
		/// Erweitert die Limiten um den angegebenen Punkt.
		/// </summary>
		void ExtendLimiten(double Rechts, double Hoch);
	}
}
