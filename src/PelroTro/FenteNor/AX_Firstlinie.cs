/*
 * Defines a sealed geometry object type that can be created empty or filled from XML, reports
 * fixed type codes, and writes itself out as an XML element wrapping the base class output.
 */
using System.Xml;
using System.Text;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class AX_Firstlinie : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_Firstlinie()
            : this(true)
        {
        }

        /// <summary>
        /// The flag goes straight to the base constructor, and Initialize runs afterwards.
        /// </summary>
        public AX_Firstlinie(bool leer): base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
        }

        /// <summary>
        /// Chains through this(false), so the base is set up as non-empty before ReadXmlNodes reads
        /// the element named AX_Firstlinie.
        /// </summary>
        public AX_Firstlinie(System.Xml.XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Firstlinie", xmlR);
        }

        public override string Objektart
        { get { return "31004"; } }

        public override string Objekt_Kurzbezeichnung
        { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<adv:AX_Firstlinie gml:id=\"" + id + "\">");

            // The base output must sit between the opening and closing tags.
            base.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</adv:AX_Firstlinie>");
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // A new object is built on every get, so changing one result leaves later results
                // untouched.
                SOLDEVAN_SignaturNummern r = new SOLDEVAN_SignaturNummern();
                r.LinienSignaturName = "2303";
                return r;
            }
        }
    }
}
