/*
 * Static class whose only member is an empty static constructor.
 */
using PelroTro.CadBase;

namespace MelreRa
{
    public static class DXFWriter
    {
        static DXFWriter()
        {
        }
    }
}
