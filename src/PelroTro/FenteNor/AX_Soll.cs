/*
 * Models object type 61010, a geometry object with an optional name. Reading fills name, and the
 * base class handles every other element. Write_XML writes the name after the base content. Accept
 * passes the object to the visitor as IAX_Soll. GetPtoSignatur returns signature 4118, with the
 * name as its text for the kind "NAM".
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Soll (Objektart 61010), eine runde Senke, mit Namen. </summary>
    public sealed class AX_Soll : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln, IAX_Soll
    {
        public IFM_NAS_StringAttribut name { get; set; }

        public AX_Soll() : this(true)
        {
        }

        public AX_Soll(bool leer) : base(leer)
        {
        }

        public AX_Soll(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Soll", xmlR);
        }

        public override string Objektart { get { return "61010"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "name")
            {
                // The last name element read replaces any earlier one.
                name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
                _AlleAttribute.Add(name);
            }
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Soll gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Soll>");
        }

        public override void Accept(IFeatureMemberVisitorInterface visitor)
        {
            // The cast selects the visitor's IAX_Soll overload of Visit.
            visitor.Visit((IAX_Soll)this);
        }

        /// <summary> Der Name (NAM, den ExportierePTOVisitor anlegt) in 4118 wie bei den anderen Reliefformen. </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // The signature is 4118 for every kind. For "NAM" the text is the name, or it stays at
            // its default when no name was read. Any other kind is reported and returns only the
            // number. The struct is passed by value, so ReportGetPtosignatur does not change the
            // returned copy.
            PTO_Signatur signatur = default(PTO_Signatur);
            signatur.Signatur = "4118";
            if (art == "NAM")
            {
                if (name != null)
                    signatur.Schriftinhalt = name.Text;
            }
            else
                ReportGetPtosignatur(art, signatur);
            return signatur;
        }
    }
}
