/*
 * A keyed relation to IAA_Objekt entries that can be resolved against a featureMember dictionary.
 */
namespace PelroTro.FenteNor
{
    public interface IFM_NAS_Relation : IFM_gml_Relation
    {
        void Add(string Key, IAA_Objekt Objekt);

        bool LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm);
        IAA_Objekt Objekt { get; }
    }
}
