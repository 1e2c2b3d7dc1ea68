namespace PelroTro.FenteNor
{
    /// <summary>
    /// Visitor for the geometry of the registry's objects: objects with a position reach the first
    /// overload, all others the second.
    /// </summary>
    public interface IGeometryFeatureMemberVistorInterface
    {
        void Visit(IAX_FM_BasisGeometrieobjekt featureMember);
        void Visit(IAA_Objekt featureMember);
    }

    /// <summary>
    /// Visitor for the presentation objects (AP_PTO) of the registry; all other objects reach the
    /// second overload.
    /// </summary>
    public interface IPresentationFeatureMemberVisitorInterface
    {
        void Visit(IAP_PTO pto);
        void Visit(IAA_Objekt featureMember);
    }
}
