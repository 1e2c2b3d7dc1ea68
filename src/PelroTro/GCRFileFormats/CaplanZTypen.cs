namespace PelroTro.GCRFileFormats
{
	/// <summary>
	/// Messcode einer CaplanZ-Datenzeile: 04, 05, 06, 10, 1x, 2x, 30, 40, 5x, 60, 70, 80, 85, 90.
	/// </summary>
	public enum CaplanZMesscode
	{
		None = 0, Projekt = 1, Zeit = 2, Wetter = 3, Standpunkt = 4, Exzentrum = 5, ZielpunktDHzV = 6, ZielpunktD = 7,
		ZielpunktV = 8, ZielpunktEHzDh = 9, ZielpunktE = 10, ZielpunktDh = 11, ZielpunktHz = 12, ZielpunktHz_Kontrolle = 13,
		ZielpunktBasislatte = 14
	}

	/// <summary>
	/// Seite des Exzentrums, aus der zweiten Ziffer des Codes (1 bis 4).
	/// </summary>
	public enum CaplanZArtDesExzentrums { None = 0, Vorne = 1, Links = 2, Hinten = 3, Rechts = 4 }
}
