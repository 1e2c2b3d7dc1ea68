/*
 * Defines a coded attribute for rail categories. A static table maps each four-digit code to a
 * short name and a long German definition, and every instance points its InterneListe at that same
 * table. The key is passed to the base class together with the element name "bahnkategorie" and
 * the short code "BKT".
 */
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	public sealed class AX_Bahnkategorie : FM_NAS_SchlüsselWerte
	{
		#region Statischer Konstruktor

		/// <summary>
		/// Built once by the static constructor and shared by every instance; nothing in this class
		/// changes it afterwards.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Bahnkategorie()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Each entry is code, name, definition. The codes fall into groups by their first two
			// digits, e.g. 1200 to 1202 for city, street and underground railways.
			Liste.Add("1100", "Eisenbahn", "'Eisenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem im Nah- und Fernverkehr Personen befördert und Güter transportiert werden.");
			Liste.Add("1102", "Güterverkehr", "'Güterverkehr' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem im Nah- und Fernverkehr ausschließlich Güter transportiert werden.");
			Liste.Add("1104", "S-Bahn", "'S-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, der zur schnellen Personenbeförderung in Ballungsräumen dient und meist auf eigenen Gleisen verläuft.");
			Liste.Add("1200", "Stadtbahn", "'Stadtbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung im öffentlichen Nahverkehr fährt. Sie kann sowohl ober- als auch unterirdisch verlaufen.");
			Liste.Add("1201", "Straßenbahn", "'Straßenbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienbahn zur Personenbeförderung fährt. Sie verläuft i. d. R. oberirdisch.");
			Liste.Add("1202", "U-Bahn", "'U-Bahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine elektrisch betriebene Schienenbahn zur Personenbeförderung in Großstädten fährt. Sie verläuft i. d. R. unterirdisch.");
			Liste.Add("1300", "Seilbahn, Bergbahn", "'Seilbahn, Bergbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn große Höhenunterschiede überwindet.");
			Liste.Add("1301", "Zahnradbahn", "'Zahnradbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn mittels Zahnradantrieb große Höhenunterschiede in stark geneigtem Gelände überwindet.");
			Liste.Add("1302", "Standseilbahn", "'Standseilbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem eine Schienenbahn auf einer stark geneigten, meist kurzen und geraden Strecke verläuft. Mit Hilfe eines oder mehrerer Zugseile wird ein Schienenfahrzeug bergauf gezogen und gleichzeitig ein zweites bergab gelassen.");
			Liste.Add("1400", "Museumsbahn", "'Museumsbahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem ausschließlich Touristen in alten, meist restaurierten Zügen befördert werden.");
			Liste.Add("1600", "Magnetschwebebahn", "\t'Magnetschwebebahn' ist die Bezeichnung für einen schienengebundenen Verkehrsweg, auf dem räderlose Schienenfahrzeuge mit Hilfe von Magnetfeldern an oder auf einer Fahrschiene schwebend entlanggeführt werden.");
		}
		#endregion
		#region Konstruktor u. Properties
		/// <summary>
		/// A new instance starts with a key of four spaces. It has the same width as the four-digit
		/// codes but matches none of them.
		/// </summary>
		public AX_Bahnkategorie() : this("    ") { }
		private AX_Bahnkategorie(string Schlüssel)
			: base(Schlüssel, "bahnkategorie", "BKT")
		{
			// Assigns the shared static table instead of building one per instance, so every
			// object of this type sees the entries filled above.
			InterneListe = Liste;
		}
		#endregion
	}

}
