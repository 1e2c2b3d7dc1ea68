/*
 * Declares one Visit overload for each feature interface, so a visitor can handle each object kind
 * separately. An IAX_FM_BasisGeometrieobjekt overload and an IAA_Objekt overload accept any
 * argument that fits no narrower one.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Schnittstelle sollte grundsätzlich für die featureMembers verwendet werden.
    /// </summary>
    public interface IFeatureMemberVisitorInterface
    {
        void Visit(IAX_Flurstueck featureMember);
        void Visit(IAX_Gebaeude featureMember);
        void Visit(IAX_Bauteil featureMember);

        /// <summary>
        /// bestehendes oder beantragtes BR/Bodenordnungsrecht
        /// </summary>
        void Visit(IAX_BauRaumOderBodenordnungsrecht objekt);
        void Visit(IAX_TatsaechlicheNutzung objekt);
        void Visit(IAX_Weg objekt);
        void Visit(IAX_BauBlock objekt);
        void Visit(IAX_FelsenFelsblockFelsnadel objekt);

        void Visit(IAX_KleinraeumigerLandschaftsteil objekt);

        void Visit(IAX_Soll objekt);
        
        void Visit(IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung objekt);

        void Visit(IAX_SonstigesBauwerkOderSonstigeEinrichtung objekt);

        void Visit(IAX_Strassenverkehrsanlage objekt);
        /// <summary>
        /// Overloads are chosen at compile time from the argument's static type: an IAX_Weg binds
        /// to Visit(IAX_Weg) rather than Visit(IAX_TatsaechlicheNutzung), while a value typed as
        /// IAA_Objekt reaches only Visit(IAA_Objekt), whatever its runtime type.
        /// </summary>
        void Visit(IAX_FM_BasisGeometrieobjekt featureMember);
        void Visit(IAX_LagebezeichnungMitHausnummer featureMember);
        void Visit(IAA_Objekt featureMember);        
    }
}
