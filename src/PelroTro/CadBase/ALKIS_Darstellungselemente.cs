/*
 * List of signature elements that is also exposed through IALKIS_Darstellungselemente; because the
 * constructor is internal, new instances can be created only from within its assembly.
 */
using System.Collections.Generic;
using PelroTro.CadBase;
using PelroTro.FenteNor;

namespace PelroTro.CadBase
{
    /// <summary>
    /// Eine Liste für ALKIS_Darstellungselement-Objekte
    /// </summary>
    public sealed class ALKIS_Darstellungselemente
        :List<IALKIS_Signatur_ElementBase>, IALKIS_Darstellungselemente
    {
        internal ALKIS_Darstellungselemente()
            : base(){}
    }
}
