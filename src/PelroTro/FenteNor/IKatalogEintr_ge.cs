using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// The entries of a catalogue (Bundesland, Gemeinde, Gemarkung, ...), by key.
    /// </summary>
    public interface IKatalogEinträge
    {
        IList<IAX_Katalogeintrag> Values { get; }
    }
}
