/*
 * A single DoIt entry point, built by
 * IGCRNAS_Basistool_ClassFactory.MakeAboutGCRALKISBasisToolShower.
 */
namespace PelroTro.FenteNor
{
    public interface IAboutGCRALKISBasisToolShower
    {
        void DoIt();
    }
}
