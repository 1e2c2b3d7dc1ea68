/*
 * Area-shaped presentation object that adds only its object type code to the base and reads its
 * XML under the element name AP_FPO.
 */
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Flächenförmiges Präsentationsobjekt. </summary>
    public class AP_FPO : AP_GPO
    {
        public AP_FPO() : this(true)
        {
        }

        public AP_FPO(bool leer) : base(leer)
        {
        }

        public AP_FPO(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AP_FPO", xmlR);
        }

        public override string Objektart { get { return "02330"; } }
    }
}
