/*
 * Abstract base adding one static output kind shared by all subclasses.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using PelroTro.FM_XmlBasis;

	public abstract class FM_AA_XmlBase : gml_Object
	{
		public static AA_ObjektAusgabeArt AusgabeArt { get; set; }

		protected FM_AA_XmlBase()
			: base()
		{
		}
	}
}
