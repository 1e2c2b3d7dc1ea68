/*
 * A named relation whose stored reference ids are looked up in a feature member dictionary to bind
 * the referenced objects.
 */
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	public sealed class FM_NAS_Relation: FM_gml_Relation, IFM_NAS_Relation
	{
		public FM_NAS_Relation(string tagName, int minimum, int maximum)
			: base(tagName, minimum, maximum)
		{
		}
		public void Add(string key, IAA_Objekt value)
		{
			base.Add(key, value);
		}
		/// <summary>
		/// Returns true if at least one id is found. Missing ids are reported but do not stop the
		/// loop, and an empty id list returns false.
		/// </summary>
		public bool LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
		{
			bool erfolg = false;
			foreach (string txt in ReferenceIds)
			{
				if (fm.ContainsKey(txt))
				{
					this.Relationen[txt] = fm[txt];
					erfolg = true;
				}
				else
				{
					NAS_Utility.ReportUnbehandelteNAS_Tags("_Nicht alle Referenzen vorhanden.");
				}
			}
			return erfolg;
		}

		public new IAA_Objekt Objekt
		{
			get
			{
				// Casting through object lets _Objekt be turned into IAA_Objekt without a direct
				// conversion between the two types.
				return (IAA_Objekt)(object)_Objekt;
			}
		}
	}
}
