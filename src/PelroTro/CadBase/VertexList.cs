/*
 * A list of Vertex objects that adds no members of its own.
 */
using System.Collections.Generic;

namespace PelroTro.CadBase
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class VertexList : List<Vertex>
    {
    }
}
