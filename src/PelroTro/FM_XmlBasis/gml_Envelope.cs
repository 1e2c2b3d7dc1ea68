/*
 * Holds a GML envelope, a rectangle given by a lower and an upper coordinate pair, and converts it
 * between XML and a bounding box. Reading accepts either two gml:pos children or
 * lowerCorner/upperCorner children. AnalyseXML fills the four edge values and records in
 * IsUpperLower which form was seen. Writing requires all four edges to be set. It emits the form
 * that was read, and a newly constructed envelope uses the pos form unless IsUpperLower is set.
 * crs is written after a prefix that the writer chooses.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
    // <gml:Envelope>
    //    <gml:pos srsName="urn:adv:crs:ETRS89_UTM32">391114.430 5787553.404</gml:pos>
    //    <gml:pos srsName="urn:adv:crs:ETRS89_UTM32">397338.208 5792313.592</gml:pos>
    // </gml:Envelope>
    //
    // oder:
    // <gml:Envelope srsName="urn:ogc:def:crs:EPSG::25832">
    //     <gml:lowerCorner>311221.026 5794100.567</gml:lowerCorner>
    //     <gml:upperCorner>316052.230 5798927.351</gml:upperCorner>
    // </gml:Envelope>

    public sealed class gml_Envelope : PelnoLix
    {
        /// <summary>
        /// Set once the first corner (lowerCorner or the first gml:pos) has been read; any later
        /// gml:pos is then taken as the upper corner.
        /// </summary>
        private bool m_Is_Begin;
        /// <summary>
        /// Set only by upperCorner; once it is true, further gml:pos elements no longer overwrite
        /// Rechts and Oben.
        /// </summary>
        private bool m_Is_End;
        /// <summary>
        /// True after either corner element was read; Write_XML then writes lowerCorner/upperCorner
        /// instead of two gml:pos elements.
        /// </summary>
        public bool IsUpperLower { get; set; }          // Für AAA-Modell: <gml:Envelope srsName="urn:ogc:def:crs:EPSG::25832">

        /// <summary>
        /// Written directly after the prefix chosen by the writers, so a value such as ETRS89_UTM32
        /// comes out as urn:adv:crs:ETRS89_UTM32.
        /// </summary>
        public string crs { get; set; }             // Für ALKIS-Format: <gml:pos srsName="EPSG::25832"> oder
        // "urn:adv:crs:DE_DHDN_3GK2_BW" "urn:adv:crs:DE_DHDN_3GK2_BE_HH_NW_ST" "urn:adv:crs:DE_DHDN_3GK3_BB" "urn:adv:crs:DE_DHDN_3GK3_BE_BB_ST"
        // "urn:adv:crs:DE_DHDN_3GK3_NW" "urn:adv:crs:DE_DHDN_3GK3_SH" "urn:adv:crs:DE_DHDN_3GK3_SN" "urn:adv:crs:DE_DHDN_3GK3_TH" "urn:adv:crs:DE_DHDN_3GK4_MV" "urn:adv:crs:DE_DHDN_3GK5_HE"
        // "urn:adv:crs:DE_DHDN_3GK5_NI" "urn:adv:crs:DE_DHDN_3GK5_RP_SL" "urn:adv:crs:DE_DHDN_3GK5_SN"  "urn:adv:crs:ETRS89_UTM32"  "urn:adv:crs:ETRS89_UTM33"

        private double m_Links = double.NaN;
        /// <summary>
        /// All four edges start as NaN, meaning unset. Links and Unten hold the first coordinate
        /// pair, and Rechts and Oben hold the second.
        /// </summary>
        public double Links
        {
            get { return m_Links; }
            set { m_Links = value; }
        }

        private double m_Rechts = double.NaN;
        public double Rechts
        {
            get { return m_Rechts; }
            set { m_Rechts = value; }
        }

        private double m_Unten = double.NaN;
        public double Unten
        {
            get { return m_Unten; }
            set { m_Unten = value; }
        }

        private double m_Oben = double.NaN;
        public double Oben
        {
            get { return m_Oben; }
            set { m_Oben = value; }
        }

        /// <summary>
        /// Read only by Write_XML_V5 to pick the srsName prefix; any value other than XPlan gives
        /// the ALKIS prefix.
        /// </summary>
        private string m_ArtAuszug = "ALKIS"; // "XPlan"

        public gml_Envelope()
        {
            Initialize();
        }

        public gml_Envelope(string crs)
            : this()
        {
            this.crs = crs;
        }

        /// <summary>
        /// The chained constructor parses first, so m_ArtAuszug is assigned after reading; that is
        /// enough because only writing uses it.
        /// </summary>
        public gml_Envelope(XmlReader xmlR, string artAuszug)
            : this(xmlR)
        {
            m_ArtAuszug = artAuszug;  
        }

        /// <summary>
        /// Private, so outside callers that parse must go through the overload that also supplies
        /// the output mode.
        /// </summary>
        private gml_Envelope(XmlReader xmlR)
            : this()
        {
            ReadXmlNodes("Envelope", xmlR);
            SkipToEndElement(xmlR, "Envelope");
        }

        /// <summary>
        /// A fresh envelope counts as pos form with no corners read yet.
        /// </summary>
        private void Initialize()
        {
            m_Is_Begin = false;
            m_Is_End = false;
            IsUpperLower = false;
        }

        /// <summary>
        /// srsName is looked up on whatever element the reader is on when this runs, so a gml:pos
        /// carrying its own srsName also overwrites crs, and the last one seen wins.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            char[] Space = { ' ' };
            string sVal = GetIdFromAttributeId("srsName", xmlR);
            // Falls XML-Wert vorhanden, dann übernehmen
            if (sVal != null) { crs = sVal; } 

            double X1 = double.NaN;
            double X2 = double.NaN;
            // Matching on LocalName ignores the gml namespace prefix.
            switch (xmlR.LocalName)
            {
                case "lowerCorner":
                    // ReadElementContentAsString consumes the whole element. Splitting on spaces,
                    // with empty entries dropped, yields X then Y, so "391114.430 5787553.404"
                    // sets Links to 391114.430 and Unten to 5787553.404. A missing value leaves
                    // its edge at NaN, which keeps IsValid false.
                    string[] words1 = xmlR.ReadElementContentAsString().Split(Space, StringSplitOptions.RemoveEmptyEntries);
                    if (words1.Length != 0) { X1 = gml_.RVal(words1[0]); this.Links = X1; }
                    if (words1.Length > 1)  { X2 = gml_.RVal(words1[1]); this.Unten = X2; }
                    m_Is_Begin = true;
                    IsUpperLower = true;
                    break;

                case "upperCorner":
                    string[] words2 = xmlR.ReadElementContentAsString().Split(Space, StringSplitOptions.RemoveEmptyEntries);
                    if (words2.Length != 0) { X1 = gml_.RVal(words2[0]); this.Rechts = X1; }
                    if (words2.Length > 1)  { X2 = gml_.RVal(words2[1]); this.Oben = X2;  }
                    m_Is_End = true;
                    IsUpperLower = true;
                    break;

                case "pos":
                    string[] words = xmlR.ReadElementContentAsString().Split(Space, StringSplitOptions.RemoveEmptyEntries);

                    // The first gml:pos is the lower corner. Any later one is the upper corner
                    // unless upperCorner was already read.
                    if (!m_Is_Begin)
                    {
                        if (words.Length != 0) { X1 = gml_.RVal(words[0]); this.Links = X1; }
                        if (words.Length > 1)  { X2 = gml_.RVal(words[1]); this.Unten = X2;  }
                        m_Is_Begin = true;
                    }
                    else
                    {
                        if (!m_Is_End)
                        {
                            if (words.Length != 0) { X1 = gml_.RVal(words[0]); this.Rechts = X1; }
                            if (words.Length > 1)  { X2 = gml_.RVal(words[1]); this.Oben = X2;  }
                        }
                    }
                    break;
                default:
                    // Elements not named here are handled by the base class.
                    base.AnalyseXML(xmlR);
                    break;
            } 
        }

        /// <summary>
        /// Takes srsName from the current element, so an srsName on Envelope itself, as in the
        /// corner form, fills crs.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            string sVal = GetIdFromAttributeId("srsName", xmlR);
            // Falls XML-Wert vorhanden, dann übernehmen
            if (sVal != null) { crs = sVal; } 
        }

        /// <summary>
        /// True only when none of the four edges is NaN; a newly constructed envelope stays invalid
        /// until all four are assigned.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool bRt = true;
                if (!(!double.IsNaN(m_Links) && !double.IsNaN(m_Rechts) && !double.IsNaN(m_Oben) && !double.IsNaN(m_Unten)))
                { bRt = false; }
                return bRt;
            }
        }

        /// <summary>
        /// Returns null while invalid. Otherwise it passes Links, the width Rechts - Links, Unten
        /// and the height Oben - Unten; for the sample envelope that is 391114.430, 6223.778,
        /// 5787553.404 and 4760.188.
        /// </summary>
        public ISimpleBoundingBox GetBoundingBox()
        {
            ISimpleBoundingBox bb = null;
            if (IsValid)
            {
                bb = new SimpleBoundingBox(Links, Rechts - Links, Unten, Oben - Unten);
            }
            return bb;
        }
        /// <summary>
        /// Writes the corner form with srsName on Envelope. The prefix depends on m_ArtAuszug:
        /// EPSG: plus crs for XPlan, and urn:adv:crs: plus crs otherwise.
        /// </summary>
        private void Write_XML_V5(StringBuilder xml_out, string tabs)
        {
            if (!IsValid)
            {
                throw new System.Exception("Envelope nicht initialisiert.");
            }
            xml_out.Append(tabs + "<gml:Envelope srsName=\"");
            switch (m_ArtAuszug)
            {
                case "ALKIS":
                    xml_out.Append("urn:adv:crs:");
                    break;
                case "XPlan":
                    xml_out.Append("EPSG:");
                    break;
                default:
                    xml_out.Append("urn:adv:crs:");
                    break;
            }
            xml_out.Append(crs);
            xml_out.AppendLine("\">");
            xml_out.Append(tabs + "\t<gml:lowerCorner>");
            xml_out.Append(gml_.Koord2String(Links, Unten));
            xml_out.AppendLine("</gml:lowerCorner>");
            xml_out.Append(tabs + "\t<gml:upperCorner>");
            xml_out.Append(gml_.Koord2String(Rechts, Oben));
            xml_out.AppendLine("</gml:upperCorner>");
            xml_out.AppendLine(tabs + "</gml:Envelope>");
        }

        /// <summary>
        /// Throws when any edge is unset; gml_boundedBy checks IsValid before calling. The pos form
        /// always puts the urn:adv:crs: prefix on each gml:pos, whatever m_ArtAuszug holds.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            if (!IsValid)
            {
                throw new Exception("Envelope nicht initialisiert.");
            }
            // Für AAA-Modell: <gml:Envelope srsName="urn:ogc:def:crs:EPSG::25832">
            if (IsUpperLower)
            {
                Write_XML_V5(xml_out, tabs); 
            }
            else
            {
                xml_out.AppendLine(tabs + "<gml:Envelope>");
                xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
                xml_out.Append(crs);
                xml_out.Append("\">");
                // Lower corner first, then upper, matching the order in which AnalyseXML assigns
                // them when reading back.
                xml_out.Append(gml_.Koord2String(Links, Unten));
                xml_out.AppendLine("</gml:pos>");
                xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
                xml_out.Append(crs);
                xml_out.Append("\">");
                xml_out.Append(gml_.Koord2String(Rechts, Oben));
                xml_out.AppendLine("</gml:pos>");
                xml_out.AppendLine(tabs + "</gml:Envelope>");
            }
        }
    }
}
