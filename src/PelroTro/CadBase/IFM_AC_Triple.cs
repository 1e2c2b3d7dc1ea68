using System;

namespace PelroTro.CadBase
{
	/// <summary>
	/// Triple ist eine Schnittstellenbeschreibung.
	/// Es erlaubt den Zugriff auf die gekapselte Datenstruktur, falls dies
	/// notwendig sein sollte, ohne unmittelbar die Klasse dazu nutzen zu müssen.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]  
	public interface IFM_AC_Triple
	{
		/// <summary>
		/// Point erlaubt den direkten Zugriff auf die gekapselten Daten
		/// </summary>
		ISimplePoint Point
		{get;set;}

		/// <summary>
		/// Rechts
		/// </summary>
		double Rechts
		{get;set;}

		/// <summary>
		/// Hoch
		/// </summary>
		double Hoch
		{get;set;}

		/// <summary>
		/// Hoehe
		/// </summary>
		double Hoehe
		{get;set;}

		/// <summary>
		/// Clone Methode, erzeugt einen Klon des Triple
		/// </summary>
		Object Clone();

		/// <summary>
		/// Vergleicht auf den Inhalt
		/// </summary>
		bool Equals(IFM_AC_Triple p);

		/// <summary>
		/// Extrahiert und erweitert den Limitenblock oLimiten mit den eigenen
		/// Koordianten. Dabei werden nur positive, von 0.0 abweichende
		/// Koordinaten berücksichtigt;
		/// </summary>
		void GetLimiten(IFM_AC_Limiten oLimiten);

		/// <summary>
		/// ToString Methode
		/// </summary>
		String ToString();
	}
}
