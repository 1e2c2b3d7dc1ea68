using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Header entry koordinatenangaben of a NAS extract: a coordinate reference system, its number
    /// of decimal places and whether it is the standard system of the extract.
    /// </summary>
    public sealed class AA_Koordinatenreferenzsystemangaben : IAA_Koordinatenreferenzsystemangaben
    {
        public string crs { get; set; }
        public int anzahlDerNachkommastellen { get; set; }
        public bool standard { get; set; }
        public string xmlBezeichnung { get; set; }
        public string KurzBezeichnung { get; set; }

        public AA_Koordinatenreferenzsystemangaben(string crs, int nachkomma, bool standard, string xmlBezeichnung, string kurzbezeichnung)
        {
            this.crs = crs;
            anzahlDerNachkommastellen = nachkomma;
            this.standard = standard;
            this.xmlBezeichnung = xmlBezeichnung;
            KurzBezeichnung = kurzbezeichnung;
        }

        public AA_Koordinatenreferenzsystemangaben(string crs, bool standard)
            : this(crs, 3, standard, "koordinatenangaben", "CRS")
        {
        }

        /// <summary>
        /// Reads the element the reader stands on (koordinatenangaben) and leaves the reader on its
        /// end tag. The crs is the last part of the xlink:href, e.g. ETRS89_UTM33 from
        /// urn:adv:crs:ETRS89_UTM33.
        /// </summary>
        public AA_Koordinatenreferenzsystemangaben(XmlReader xmlR, string kurzbezeichnung)
            : this(null, 3, false, xmlR.LocalName, kurzbezeichnung)
        {
            if (xmlR.IsEmptyElement)
                return;
            int tiefe = xmlR.Depth;
            xmlR.Read();
            while (!xmlR.EOF && !(xmlR.NodeType == XmlNodeType.EndElement && xmlR.Depth == tiefe))
            {
                if (xmlR.NodeType == XmlNodeType.Element && xmlR.LocalName == "anzahlDerNachkommastellen")
                    anzahlDerNachkommastellen = xmlR.ReadElementContentAsInt();
                else if (xmlR.NodeType == XmlNodeType.Element && xmlR.LocalName == "standard")
                    standard = xmlR.ReadElementContentAsBoolean();
                else
                {
                    if (xmlR.NodeType == XmlNodeType.Element && xmlR.LocalName == "crs")
                        crs = PelnoLix._GetIdFromAttributeId("xlink:href", xmlR);
                    xmlR.Read();
                }
            }
        }

        public void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<adv:" + xmlBezeichnung + ">");
            xml_out.AppendLine(tabs + "\t<adv:AA_Koordinatenreferenzsystemangaben>");
            xml_out.AppendLine(tabs + "\t\t<adv:crs xlink:href=\"urn:adv:crs:" + crs + "\"></adv:crs>");
            xml_out.AppendLine(tabs + "\t\t<adv:anzahlDerNachkommastellen>" + anzahlDerNachkommastellen + "</adv:anzahlDerNachkommastellen>");
            xml_out.AppendLine(tabs + "\t\t<adv:standard>" + (standard ? "true" : "false") + "</adv:standard>");
            xml_out.AppendLine(tabs + "\t</adv:AA_Koordinatenreferenzsystemangaben>");
            xml_out.AppendLine(tabs + "</adv:" + xmlBezeichnung + ">");
        }
    }
}
