/*
 * Reads and writes a GML bounding box. gml_boundedBy wraps one gml_Envelope and forwards the
 * coordinate and format properties to it, and gml_identifier handles an object identifier element.
 * The envelope parses either lowerCorner/upperCorner children or two pos children, and
 * IsUpperLower records which form was read so that Write_XML emits the same form again. Corners
 * start as NaN and count as set only once they are parsed or assigned. Writing an envelope with
 * any NaN corner throws, so gml_boundedBy checks validity first and falls back to gml:Null.
 */
using System;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class gml_boundedBy : FM_AA_XmlBase
    {
        /// <summary>
        /// Not null once either constructor finishes; the forwarding properties below dereference
        /// it without a check.
        /// </summary>
        private gml_Envelope Envelope;
        /// <summary>
        /// Set when a Null child is read; it affects IsValid only, not Write_XML.
        /// </summary>
        private bool IsNull = false;
        public gml_boundedBy(string crs)
        {
            // The new envelope's corners stay NaN, so IsValid is false and Write_XML emits
            // gml:Null until all four corners are assigned.
            this.Envelope = new gml_Envelope(crs);
        }

        /// <summary>
        /// Envelope is read from an Envelope child if present, otherwise an empty one with all
        /// corners NaN is used. The accessors below dereference it directly.
        /// </summary>
        public gml_boundedBy(XmlReader xmlR)
        {
            this.ReadXmlNodes("boundedBy", xmlR);
            // Also reached when only a Null child was present; IsNull then makes IsValid false
            // whatever the fallback envelope holds.
            if (this.Envelope == null)
            {
                this.Envelope = new gml_Envelope();
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "Envelope":
                    Envelope = new gml_Envelope(xmlR);
                    break;
                case "Null":
                    IsNull = true;
                    // Moves the reader one node on, since nothing is taken from the Null element.
                    xmlR.Read();
                    break;
                default:
                    base.AnalyseXML(xmlR); // z.B. null
                    break;
            }
        }
        /// <summary>
        /// Comes from the wrapped envelope: either the constructor argument or a srsName read from
        /// the Envelope element or one of its children.
        /// </summary>
        public string crs
        {
            get
            {
                return this.Envelope.crs;
            }
        }

         /// <summary>
         /// The four corner properties store nothing themselves; they read and write the wrapped
         /// envelope, where an unset corner is NaN.
         /// </summary>
         public double Links
        {
            set
            {
                this.Envelope.Links = value;
            }  get
            {
                return this.Envelope.Links;
            }
        }

        public double Rechts
        {
            set
            {
                this.Envelope.Rechts = value;
            }
            get
            {
                return this.Envelope.Rechts;
            }
        }
        public double Unten
        {
            set
            {
                this.Envelope.Unten = value;
            }
            get
            {
                return this.Envelope.Unten;
            }
        }
        public double Oben
        {
            set
            {
                this.Envelope.Oben = value;
            }
            get
            {
                return this.Envelope.Oben;
            }
        }
        /// <summary>
        /// True selects the lowerCorner/upperCorner output form and false the two-pos form, as
        /// chosen in gml_Envelope.Write_XML.
        /// </summary>
        public bool IsUpperLower
        {
            set
            {
                this.Envelope.IsUpperLower = value;
            }
            get
            {
                return this.Envelope.IsUpperLower;
            }
        }

        /// <summary>
        /// Prüft, ob alle Parameter gesetzt sind. Nur in diesem Falle kann die wkt Ausgabe erfolgen.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A Null child makes the box invalid even if an Envelope with four valid corners
                // was also read.
                if (this.IsNull)
                {
                    return false;
                }
                else
                {
                    return this.Envelope.isValid;
                }
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
                xml_out.AppendLine(tabs + "<gml:boundedBy>");
                // Validity is tested here because Envelope.Write_XML throws when any corner is
                // NaN, so an incomplete envelope is written as gml:Null instead. IsNull is not
                // consulted, so a valid envelope is written even when a Null child was read.
                bool env = false;
                if (Envelope != null)
                {
                    if (Envelope.isValid)
                    {
                        env = true;
                    }
                }
                if (env)
                {
                    Envelope.Write_XML(xml_out, tabs + "\t");
                }
                else
                {
                    xml_out.AppendLine(tabs +"\t<gml:Null />");
                }
                xml_out.AppendLine(tabs + "</gml:boundedBy>");
        }
    }

    /// <summary>
    /// Zusatzattribut im gml_boundedBy
    /// </summary>
    /// <!--
    /// <boundedBy>
    ///		<Envelope  srsName="urn:adv:crs:DE_DHDN_3GK4_NHN" >
    ///			<lowerCorner>      529710.10 5940001.55      </lowerCorner>
    ///			<upperCorner>      529956.20 5941245.18      </upperCorner>
    ///		</Envelope>
    ///	</boundedBy>
    public sealed class gml_Envelope : FM_AA_XmlBase
    {
        /// <summary>
        /// Written after a fixed URN prefix in both output forms; set by the string constructor or
        /// by a srsName on the Envelope element or its children.
        /// </summary>
        public string crs { get; set; }

        /// <summary>
        /// Output form switch: reading a lowerCorner or upperCorner child sets it to true and pos
        /// children leave it false, so a parsed envelope is written back in the form it was read
        /// in.
        /// </summary>
        public bool IsUpperLower { set; get; }

        public double Links
        {
            set { _Links = value; }
            get { return this._Links; }
        }

        /// <summary>
        /// Marks that the lower-left corner has been read, so the next pos child is taken as the
        /// upper-right corner.
        /// </summary>
        private bool Is_Begin;
        public double Rechts
        {
            set { this._Rechts = value; }
            get { return this._Rechts; }
        }
        /// <summary>
        /// Set by an upperCorner child; once both flags are set, further pos children are ignored.
        /// </summary>
        private bool Is_End;
        public double Unten
        {
            set { this._Unten = value; }
            get { return this._Unten; }
        }

        public double Oben
        {
            set { this._Oben = value; }
            get { return this._Oben; }
        }

        /// <summary>
        /// NaN marks a corner as unset; isValid needs all four corners to hold numbers.
        /// </summary>
        private double _Links = double.NaN;
        private double _Rechts = double.NaN;
        private double _Unten = double.NaN;
        private double _Oben = double.NaN;

        public gml_Envelope()
        {
            this.Initialize();
        }

        public gml_Envelope(string crs)
            : this()
        {
            this.crs = crs;
        }

        public gml_Envelope(XmlReader xmlR)
            : this()
        {
            this.ReadXmlNodes("Envelope", xmlR);
            // zweite pos-Wert überlesen
            FM_AA_XmlBase.SkipToEndElement(xmlR, "Envelope");
        }

        private void Initialize()
        {
            // Corners are not touched here; they keep their NaN initial values from the field
            // initializers.
            this.Is_Begin = false;
            this.Is_End = false;
            this.IsUpperLower = false;
        }


        public override void AnalyseXML(XmlReader xmlR)
        {
            char[] delim = new Char[] { ' ' };
            // Checked on every child element handed to this method, so a srsName on a pos element
            // also sets crs. An element without the attribute leaves crs unchanged.
            string xcrs = GetIdFromAttributeId("srsName", xmlR);
            if (xcrs != null)
            {
                this.crs = xcrs;
            }

            double x = double.NaN;
            double y = double.NaN;
            switch (xmlR.LocalName)
            {
                // NBA-Version 5
                case "lowerCorner":

                    // Splitting on spaces with empty entries removed tolerates padding. For
                    // example, '  529710.10 5940001.55  ' gives two tokens, so Links becomes
                    // 529710.1 and Unten becomes 5940001.55. A missing token leaves that corner
                    // NaN, so isValid stays false.
                    string[] atts1 = xmlR.ReadElementContentAsString().Split(delim, StringSplitOptions.RemoveEmptyEntries);
                    if (atts1.Length >= 1)
                    {
                        x = gml_.RVal(atts1[0]);
                        this.Links = x;
                    }
                    if (atts1.Length >= 2)
                    {
                        y = gml_.RVal(atts1[1]);
                        this.Unten = y;
                    }
                    // With Is_Begin set, a later pos child fills the upper-right corner instead of
                    // overwriting this one.
                    this.Is_Begin = true;
                    this.IsUpperLower = true;
                    break;

                case "upperCorner":
                    string[] atts2 = xmlR.ReadElementContentAsString().Split(delim, StringSplitOptions.RemoveEmptyEntries);
                    if (atts2.Length >= 1)
                    {
                        x = gml_.RVal(atts2[0]);
                        this.Rechts = x;
                    }
                    if (atts2.Length >= 2)
                    {
                        y = gml_.RVal(atts2[1]);
                        this.Oben = y;
                    }
                    this.Is_End = true;
                    this.IsUpperLower = true;
                    break;

                // NBA-Version 4
                case "pos":
                    string[] atts = xmlR.ReadElementContentAsString().Split(delim, StringSplitOptions.RemoveEmptyEntries);
                    // The first pos child fills the lower-left corner and the second fills the
                    // upper-right one. IsUpperLower stays false here, so writing uses the pos form
                    // again.
                    if (!this.Is_Begin)
                    {
                        if (atts.Length >= 1)
                        {
                            x = gml_.RVal(atts[0]);
                            this.Links = x;
                        }
                        if (atts.Length >= 2)
                        {
                            y = gml_.RVal(atts[1]);
                            this.Unten = y;
                        }
                        this.Is_Begin = true;
                    }
                    else if (!this.Is_End)
                    {
                        if (atts.Length >= 1)
                        {
                            x = gml_.RVal(atts[0]);
                            this.Rechts = x;
                        }
                        if (atts.Length >= 2)
                        {
                            y = gml_.RVal(atts[1]);
                            this.Oben = y;
                        }
                    }
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // Takes srsName from the Envelope element itself; AnalyseXML separately checks each
            // child element.
            string str = GetIdFromAttributeId("srsName", xmlR);
            if (str != null)
            {
                this.crs = str;
            }
        }

        public bool isValid
        {
            get
            {
                bool valid = true;
                // Only NaN counts as unset. RVal returns 0 for text it cannot parse, so an
                // unparsable coordinate still yields a valid envelope with a zero corner.
                if (!(!double.IsNaN(_Links) && !double.IsNaN(_Rechts) && !double.IsNaN(_Oben) && !double.IsNaN(_Unten)))
                {
                    valid = false;
                }
                return valid;
            }
        }

        private void Write_XML_V5(StringBuilder xml_out, string tabs)
        {
            if (!this.isValid)
            {
                throw new Exception ("Envelope nicht initialisiert.");
            }
            // Writes srsName once on the Envelope element. The corners follow as Links Unten and
            // Rechts Oben, each formatted by gml_.Koord2String.
            xml_out.Append(tabs + "<gml:Envelope srsName=\"urn:adv:crs:");
            xml_out.Append(this.crs);
            xml_out.AppendLine("\">");

            xml_out.Append(tabs + "\t<gml:lowerCorner>");
            xml_out.Append(gml_.Koord2String(this.Links, this.Unten));
            xml_out.AppendLine("</gml:lowerCorner>");

            xml_out.Append(tabs + "\t<gml:upperCorner>");
            xml_out.Append(gml_.Koord2String(this.Rechts, this.Oben));
            xml_out.AppendLine("</gml:upperCorner>");
            xml_out.AppendLine(tabs + "</gml:Envelope>");
        }

            public override void Write_XML(StringBuilder xml_out, string tabs)
            {
                // Throws before anything is appended, so a failed call leaves xml_out unchanged.
                if (!this.isValid)
                {
                    throw new Exception("Envelope nicht initialisiert.");
                }

                // An envelope read from corner elements is written back as corner elements.
                // Otherwise the pos form below repeats srsName on each pos.
                if (this.IsUpperLower)
                {
                    Write_XML_V5(xml_out, tabs);
                    return;
                }
                xml_out.AppendLine(tabs + "<gml:Envelope>");

                xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
                xml_out.Append(this.crs);

                xml_out.Append("\">");
                xml_out.Append(gml_.Koord2String(this.Links, this.Unten));
                xml_out.AppendLine("</gml:pos>");

                xml_out.Append(tabs + "\t<gml:pos srsName=\"urn:adv:crs:");
                xml_out.Append(this.crs);
                xml_out.Append("\">");
                xml_out.Append(gml_.Koord2String(this.Rechts, this.Oben));
                xml_out.AppendLine("</gml:pos>");
                xml_out.AppendLine(tabs + "</gml:Envelope>");
            }

    }

    /// <summary>
    /// Zusatzattribut im gml_boundedBy
    /// </summary>
    /// <!--		<gml:identifier codeSpace="http://www.adv-online.de/">
    ///			urn:adv:oid:DERP911354
    ///		</gml:identifier>
    ///	</boundedBy>
    public sealed class gml_identifier : FM_AA_XmlBase
    {
        //<gml:identifier codeSpace="http://www.adv-online.de/">
        //    urn:adv:oid:DEHE551354
        //</gml:identifier>
        public string codeSpace { set; get; }
        /// <summary>
        /// Holds only the text after the last colon of the identifier; Write_XML puts the fixed oid
        /// URN prefix back in front of it.
        /// </summary>
        public string id { set; get; }

        public gml_identifier(string id)
        {
            this.id = id;
            // Default code space for identifiers created from a string rather than read from XML.
            this.codeSpace = "http://www.adv-online.de/";
        }
        public gml_identifier(XmlReader xmlR)
        {
            // The attribute is read before the content because ReadElementContentAsString moves
            // the reader past the element, after which its attributes can no longer be read.
            this.codeSpace = xmlR.GetAttribute("codeSpace");
            // Keeps the last colon-separated token of the text; for example, 'a:b:c' gives 'c'.
            this.id = gml_.getIdFromInnerText(xmlR.ReadElementContentAsString());
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Uses codeSpace as it was read; a null codeSpace from a missing attribute appends as
            // an empty string.
            xml_out.Append(tabs + "<gml:identifier codeSpace=\"");
            xml_out.Append(this.codeSpace + "\">urn:adv:oid:");
            xml_out.Append(this.id);
            xml_out.AppendLine("</gml:identifier>");
        }
    }
}
