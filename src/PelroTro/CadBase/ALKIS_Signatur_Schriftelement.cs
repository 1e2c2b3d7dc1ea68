/*
 * Text element of a signature: it pairs an ALKIS_SchriftSignatur font definition with a reference
 * point string and the text to show, parses them from a Schriftelement XML element and writes them
 * back in that form.
 */
namespace PelroTro.CadBase
{
    using System.Text;
    using System.Xml;
    #region Signaturansicht

    public sealed class ALKIS_Signatur_Schriftelement : ALKIS_Signatur_ElementBase, SignaturToXMLInterface
    {
        #region Variablen

        public ALKIS_SchriftSignatur SchriftDef;
        public string Bezugspunkt;
        public string Text;

        #endregion

        #region Getter/Setter Implementierung einer abstrakten Definition.

        internal override ALKIS_Signatur_ElementTyp Elementyp { get { return ALKIS_Signatur_ElementTyp.ALKIS_Signatur_Schriftelement; } }

        #endregion

        #region Parser

        public ALKIS_Signatur_Schriftelement()
        {
            SchriftDef = new ALKIS_SchriftSignatur();
            Bezugspunkt = "0 0";
            Text = " ";
        }

        /// <summary>
        /// Does not chain to the default constructor, so fields absent from the element stay null.
        /// </summary>
        public ALKIS_Signatur_Schriftelement(XmlReader xmlN)
        {
            ReadXmlNodes("Schriftelement", xmlN);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.Name)
            {
                case "SchriftSignatur":
                    SchriftDef = new ALKIS_SchriftSignatur(xmlR);
                    // The nested constructor parses the SchriftSignatur element; this extra Read
                    // moves one more node, whereas the other cases are advanced by
                    // ReadElementContentAsString.
                    xmlR.Read();
                    break;
                case "BezugsPunkt":
                    Bezugspunkt = xmlR.ReadElementContentAsString();
                    break;
                case "Text":
                    Text = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #region schreiben

        public override void GetXml(StringBuilder sb)
        {
            sb.AppendLine("<Schriftelement>");
            SchriftDef.GetXml(sb); ;
            sb.AppendLine("<BezugsPunkt>" + Bezugspunkt + "</BezugsPunkt>");
            // Only Text is escaped; the BezugsPunkt name matches the one AnalyseXML expects.
            sb.AppendLine("<Text>" + System.Security.SecurityElement.Escape(Text) + "</Text>");
            sb.AppendLine("</Schriftelement>");
        }
        #endregion
    }

    #endregion
}
