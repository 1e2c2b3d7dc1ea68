using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Node of the object-type tree: all types, area ("1".."9"), group, object type ("11001 ...").
    /// </summary>
    public interface IObjektMenge
    {
        string Name { get; }
        IEnumerable<IObjektMenge> Nodes { get; }
    }
}
