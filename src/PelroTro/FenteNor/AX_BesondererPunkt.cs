using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Besondere Punkte (Gebäude-, Bauwerks-, topographische Punkte) mit Punktkennung und Punktorten.
    /// </summary>
    public abstract class AX_BesondererPunkt : AX_Punkte
    {
        protected AX_BesondererPunkt() : this(true)
        {
        }

        protected AX_BesondererPunkt(bool leer) : base(leer)
        {
        }

        /// <summary> Jede sonstige Eigenschaft wird als Text gelesen. </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "sonstigeEigenschaft")
            {
                IFM_NAS_StringAttribut eigenschaft = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
                sonstigeEigenschaften.Add(eigenschaft);
                _AlleAttribute.Add(eigenschaft);
            }
            else
                base.AnalyseXML(xmlR);
        }
    }
}
