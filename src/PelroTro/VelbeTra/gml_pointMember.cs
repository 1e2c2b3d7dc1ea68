/*
 * Wraps one pointMember element: reading collects each Point child as a point wrapper in a list,
 * and writing emits that list back inside the element.
 */
using System.Text;
using System.Xml;
using PelroTro.FenteNor;
using PelroTro.FM_XmlBasis;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Wrapper für ein gml:pointMember XML-Fragment.
    /// </summary>
    public sealed class gml_pointMember
        : PelnoLix,
        Igml_pointMember
    {
        #region Properties
        /// <summary>
        /// List of parsed points, created by Initialize; it must exist before reading adds to it.
        /// </summary>
        private Points m_points;
        public Points points { get { return this.m_points; } }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Leerer Konstruktor
        /// </summary>
        public gml_pointMember()
        {
            this.Initialize();
        }

        /// <summary>
        /// Konstruktor, soll die XML-Struktur einlesen
        /// </summary>
        /// <param name="xmlR"></param>
        public gml_pointMember(gml_MultiPoint owner, System.Xml.XmlReader xmlR)
        {
            // Creating the list first matters because AnalyseXML adds to it while the fragment is
            // read.
            this.Initialize();
            ReadXmlNodes("pointMember", xmlR);
        }



        #endregion

        #region public

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName) // Name des aktuellen Knotens ohne Namespace-Prefix
            {
                // Each Point element becomes a gml_point read from the current reader position;
                // other names go to the base class.
                case "Point":
                  this.m_points.Add(new gml_point(xmlR));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public void Initialize()
        {
            this.m_points = new Points();
        }

        /// <summary>
        /// Writes the element with its points one tab deeper; a null list still gives an empty
        /// element.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:pointMember>");
            if (m_points != null)
            {
                foreach (gml_point point in this.points)
                {
                    point.Write_XML(xml_out, tabs + "\t");
                }
            }
            xml_out.AppendLine(tabs + "</gml:pointMember>");
        }
        #endregion

        #region private

        #endregion

        #region usw.
        #endregion
    }
}
