/*
 * A key-value domain whose static constructor fills one shared list once with five four-digit keys
 * and their names; every instance sets InterneListe to that list. The public constructor starts
 * with a four-space key and uses the tags nutzung and NTZ.
 */
namespace PelroTro.FenteNor
{
	using PelroTro.VelbeTra;
	using NUnit.Framework;

	/// <summary>(5,http://www.adv-online.de/namespaces/adv/gid/3.0,AX_Nutzung,3000-01-01,9998-12-31,'Nutzung'),</summary>
	/// <DomaenenType>DomaenenType_5</DomaenenType>
	public sealed class AX_Nutzung : FM_NAS_SchlüsselWerte
	{
		#region Liste
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Nutzung()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add(@"1000", "Zivil");
			Liste.Add(@"1100", "Privat");
			Liste.Add(@"1200", "Öffentlich");
			Liste.Add(@"1300", "Religiös");
			Liste.Add(@"2000", "Militärisch");
		}
		#endregion
		public AX_Nutzung()
			: this("    ") { }
		
		private AX_Nutzung(string schlüssel)
			: base(schlüssel, "nutzung", "NTZ") { InterneListe = Liste; }
	}
}
