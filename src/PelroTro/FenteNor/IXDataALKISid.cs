using PelroTro.CadBase;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Extended data that carries the ALKIS object type and id of a drawn element.
    /// </summary>
    public interface IXDataALKISid : IXDATA
    {
        string Objektart { get; set; }
        string id { get; set; }
    }
}
