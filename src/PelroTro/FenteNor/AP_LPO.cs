using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Linienförmiges Präsentationsobjekt. </summary>
    public class AP_LPO : AP_GPO
    {
        public AP_LPO() : this(true)
        {
        }

        public AP_LPO(bool leer) : base(leer)
        {
        }

        public AP_LPO(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AP_LPO", xmlR);
        }

        public override string Objektart { get { return "02320"; } }

        /// <summary> Die erste Linie der Position (z. B. der Anfang eines Pfeils) oder null. </summary>
        public IFM_NAS_Linie Linie
        {
            get { return Position != null && Position.IsCurve ? Position.Curve.LineOne : null; }
        }
    }
}
