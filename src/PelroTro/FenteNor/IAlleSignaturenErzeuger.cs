/*
 * A single DoIt action; the factory builds it from mediator, options and bestand.
 */
using PelroTro.CadBase;


namespace PelroTro.FenteNor
{
    public interface IAlleSignaturenErzeuger
    {
        void DoIt();
    }
}
