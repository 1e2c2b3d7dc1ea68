/*
 * Key-value attribute backed by one static list, built once in the static constructor with the
 * single entry Erhebung mapped to itself and shared by every instance. Each constructor points
 * InterneListe at that list, and the parameterless constructor starts from a four-space key.
 */
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public sealed class AX_LI_ProcessStep_MitDatenerhebung_Description : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_LI_ProcessStep_MitDatenerhebung_Description()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("Erhebung", "Erhebung");
        }

        public AX_LI_ProcessStep_MitDatenerhebung_Description(XmlReader xmlR, string KurzBezeichnung)
            : base(xmlR, KurzBezeichnung)
        {
            InterneListe = Liste;
        }

        public AX_LI_ProcessStep_MitDatenerhebung_Description()
            : this("    ")
        { }

        private AX_LI_ProcessStep_MitDatenerhebung_Description(string schlüssel)
            : base(schlüssel, "AX_LI_ProcessStep_MitDatenerhebung_Description", "DES")
        {
            InterneListe = Liste;
        }
    }
}
