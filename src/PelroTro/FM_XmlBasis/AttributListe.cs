using System.Collections.Generic;
using PelroTro.FenteNor;

namespace PelroTro.FM_XmlBasis
{
    /// <summary>
    /// All typed attributes of an object, by their short name (KurzBezeichnung); a second
    /// attribute with the same short name replaces the first.
    /// </summary>
    public sealed class AttributListe : Dictionary<string, IFM_NAS_AttributBase>
    {
        public void Add(IFM_NAS_AttributBase attribut)
        {
            this[attribut.KurzBezeichnung] = attribut;
        }
    }
}
