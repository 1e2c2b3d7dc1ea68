/*
 * Reads an OGC Filter element and splits the fid attribute of its FeatureId child into a
 * 16-character feature id and the rest of the text.
 */
using System;
using System.IO.Compression;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PelroTro.FenteNor
{
    public sealed class ogcFilter : FM_AA_XmlBase

    {
        public ogcFilter(XmlReader xmlR)
        {
            ReadXmlNodes("Filter", xmlR); 
        }

        public String FeatureId { get; set; }
        public String Beginnt { get; set; }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "FeatureId":
                    // A 20-character id gives its first 16 characters as FeatureId and the last 4
                    // as Beginnt; exactly 16 characters leave Beginnt empty. A shorter id makes
                    // Substring throw, which is printed to the console and leaves both properties
                    // unset.
                    String id = GetIdFromAttributeId("fid", xmlR);
                    if (null != id)
                    {
                        try
                        {
                            FeatureId = id.Substring(0, 16);
                            Beginnt = id.Substring(16);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.ToString());
                        }

                    }
                    // Advances the reader one node once the attribute has been taken.
                    xmlR.Read();
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

    }

}
