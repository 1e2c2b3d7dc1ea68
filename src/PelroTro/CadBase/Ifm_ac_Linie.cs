namespace PelroTro.CadBase
{
	/// <summary>
	/// ACADLinie...
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface Ifm_ac_Linie : Ifm_ac_LinearElement
	{
		/// <summary>
		/// Der erste Punkt der Linie.
		/// Hinweis: Wenn die Linie aus einer Pline erzeugt wird, sollten StartpunktZ
		/// und EndPointZ auf 0.0 gesetzt werden.
		/// </summary>
		IFM_AC_Triple StartPoint
		{get;set;}

		/// <summary>
		/// Der zweite Punkt der Linie.
		/// Hinweis: Wenn die Linie aus einer Pline erzeugt wird, sollten StartpunktZ
		/// und EndPointZ auf 0.0 gesetzt werden.
		/// </summary>
		IFM_AC_Triple EndPoint
		{get;set;}

		/// <summary>
		/// Enthält die mathematische Neigung gemäss Triple.AngleRadian
		/// </summary>
		double AngleRad
		{get;}

		/// <summary>
		/// Enthält die mathematische Neigung gemäss Triple.AngleRadian
		/// </summary>
		double AngleGrad
		{get;}

		/// <summary>
		/// Enthält die mathematische Neigung gemäss Triple.AngleRadian
		/// </summary>
		double AngleGon
		{get;}

		/// <summary>
		/// Die Differenz zwischen EndPoint  und StartPoint
		/// </summary>
		IFM_AC_Triple Delta
		{get;}
	}
}
