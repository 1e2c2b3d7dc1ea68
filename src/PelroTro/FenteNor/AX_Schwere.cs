/*
 * Models object type 19005, a gravity object read from XML and written back. A single real-valued
 * schwerewert is stored. The schwereanomalie element may occur any number of times, and each
 * occurrence is appended to a list in reading order. Write_XML writes the base content, then the
 * value if it was read, then each anomaly.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary> Schwere an einem Festpunkt (Objektart 19005): Schwerewert und Schwereanomalien. </summary>
    public sealed class AX_Schwere : AA_Objekt
    {
        public IFM_NAS_RealAttribut schwerewert { get; set; }
        public List<AX_Schwereanomalie_Schwere> schwereanomalien { get; private set; }

        public AX_Schwere() : this(true)
        {
        }

        public AX_Schwere(bool leer) : base(leer)
        {
            // The list is created in both constructor paths, so it is never null; with no anomaly
            // elements it simply stays empty.
            schwereanomalien = new List<AX_Schwereanomalie_Schwere>();
        }

        public AX_Schwere(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Schwere", xmlR);
        }

        public override string Objektart { get { return "19005"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schwerewert":
                    // The last schwerewert element read replaces any earlier one.
                    schwerewert = gml_Object.GetFM_NAS_RealAttribut(xmlR, "SWW");
                    _AlleAttribute.Add(schwerewert);
                    break;
                case "schwereanomalie":
                    // Anomalies are kept only in schwereanomalien and are not added to
                    // _AlleAttribute.
                    schwereanomalien.Add(new AX_Schwereanomalie_Schwere(xmlR, "SAN"));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Schwere gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (schwerewert != null)
                schwerewert.Write_XML(xml_out, tabs + "\t");
            // The anomalies are written in the order they were read; an empty list writes nothing.
            foreach (AX_Schwereanomalie_Schwere anomalie in schwereanomalien)
                anomalie.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Schwere>");
        }
    }
}
