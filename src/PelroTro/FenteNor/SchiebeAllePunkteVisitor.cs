namespace PelroTro.FenteNor
{
	/// <summary>
	/// ist ein Visitor of the AllenPunkteVisitorArt, der die Punkte eines AX_BasisGeometrieObjektes schiebt
	/// </summary>
	public class SchiebeAllePunkteVisitor : IGeometryFeatureMemberVistorInterface
    {
        /// <summary>
        /// Delta r.
        /// </summary>
        double DeltaR;
		
		/// <summary>
		/// Creates a neue instancd of the SchiebeAllePunkteVisitor class.
		/// </summary>
		/// <param name="deltaR"></param>
		public SchiebeAllePunkteVisitor (double deltaR)
		{
            // The same DeltaR is used for every geometry object this visitor visits.
            DeltaR = deltaR;
		}

        #region IGeometryFeatureMemberVistorInterface

        /// <summary>
        /// Visitors the specified feature member.
        /// </summary>
        /// <param name="featureMember">The feature member.</param>
        public void Visit(IAX_FM_BasisGeometrieobjekt featureMember)
        {
            // Only basis geometry objects are moved; the IAA_Objekt overload does nothing, so
            // other objects keep their position.
            featureMember.Position.Schieben(DeltaR);
        }

        /// <summary>
        /// Visitors the specified feature member.
        /// </summary>
        /// <param name="featureMember">The feature member.</param>
        public void Visit(IAA_Objekt featureMember)
        {
            
        }
        #endregion

    }
}
