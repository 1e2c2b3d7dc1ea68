/*
 * Holds the single PolygonPatch inside a GML patches or polygonPatches element, reads it from XML
 * and writes it back under the same tag name.
 */
using System;
using System.Xml;
using System.Text;

namespace PelroTro.VelbeTra
{
    internal sealed class gml_patches : PelnoLix
    {
        private String m_TagName;

        public gml_PolygonPatch PolygonPatch { get; set; }

        #region Konstruktoren()
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gml_patches() { PolygonPatch = new gml_PolygonPatch(); m_TagName = "patches"; }
        
        /// <summary>
        /// Keeps the tag it was created on, so Write_XML writes patches or polygonPatches back
        /// unchanged; with any other tag nothing is read and PolygonPatch stays null.
        /// </summary>
        public gml_patches(XmlReader xmlR) { m_TagName = xmlR.LocalName; switch (m_TagName) { case "patches": ReadXmlNodes("patches", xmlR); break; case "polygonPatches": ReadXmlNodes("polygonPatches", xmlR); break; } }
        #endregion

        #region AnalyseXML()
        /// <summary>
        /// AnalyseXML()
        /// </summary>
        /// <param name="xmlR"></param>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "PolygonPatch":
                    // A later PolygonPatch replaces an earlier one, so only the last is written.
                    PolygonPatch = new gml_PolygonPatch(xmlR);

                    // A patch without an exterior is reported and printed to the console but still
                    // kept.
                    if (PolygonPatch.exterior==null)
                    {
                        NAS_Utility.ReportUnbehandelteNAS_Tags("PolygonPatch hat kein exterior: ");
                        Console.WriteLine("PolygonPatch hat kein exterior: ");
                    }


                    break;
            }

        }
        #endregion

        #region Write_XML
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<gml:" + m_TagName + ">");

            if (PolygonPatch != null)
                PolygonPatch.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</gml:" + m_TagName + ">");

        }
        #endregion
    }
}
