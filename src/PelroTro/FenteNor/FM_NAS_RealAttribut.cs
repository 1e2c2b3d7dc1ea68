/*
 * Holds a decimal attribute with an optional unit of measure, built from an XML element, from a
 * decimal or from a text. Setting uom chooses the number format: m2 gives two decimals, m gives
 * three, and any other unit gives G. ToString and Write_XML both format Wert with that format and
 * turn any comma into a point. Text is set only when the object is built, so changing uom later
 * changes ToString and the XML output but not Text. Write_XML adds the unit as an attribute when
 * uom is not null, prefixed with urn:adv:uom: except under the xplan: namespace or for ms-2.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Compression;
using System.Xml;

namespace PelroTro.FenteNor
{
    public sealed class FM_NAS_RealAttribut : FM_NAS_StringAttribut, IFM_NAS_RealAttribut, IFM_NAS_AttributBase
    {
        #region Konstruktoren

        public FM_NAS_RealAttribut(XmlReader xmlR, string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // Parsed with the invariant culture, so "-123.98" reads as -123.98 whatever the
            // machine's regional setting. When parsing fails Wert stays 0.
            decimal.TryParse(this.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out this._Wert);
            // Rewrites Text from the parsed value so that Text matches ToString. With _Format F2,
            // an input of 1.5 becomes 1.50, and an unparsable input becomes 0.00. If uom is not
            // set yet, _Format is null, which decimal.ToString treats as G.
            this.Text = this.ToString();
        }
        /// <summary>
        /// The value goes through the uom setter, so _Format follows from it. Write_XML prepends
        /// urn:adv:uom: itself, so the prefix appears once in the output only if the stored value
        /// is the bare unit, such as m2.
        /// </summary>
        public override void ReadAttributes(XmlReader xmlR)
        {
            uom = this.GetIdFromAttributeId("uom", xmlR);
        }


        /// <summary>
        /// The unit is set before the text is formatted, so the text already uses the unit's
        /// format. For example, 1.2345678m with rad gives G and the text 1.2345678, while with m2
        /// it would give 1.23. A null unit falls to the default G, and Write_XML then writes no uom
        /// attribute.
        /// </summary>
        public FM_NAS_RealAttribut(decimal wert, string xmlBezeichnung, string kurzbezeichnung, string uom)
        {
            this.Wert = wert;
            this.uom = uom;

            // This local Text hides the inherited property and is only handed to _Constructor.
            string Text = this.ToString(this._Format);
            this._Constructor(Text, xmlBezeichnung, kurzbezeichnung);
        }

        /// <summary>
        /// The unit is stored as in the other constructors, so it picks _Format, and Wert is parsed
        /// from the text with the invariant culture; when parsing fails Wert stays 0.
        /// </summary>
        public FM_NAS_RealAttribut(string Text, string xmlBezeichnung, string kurzbezeichnung, string uom)
            : base(Text, xmlBezeichnung, kurzbezeichnung)
        {
            // Unlike the XmlReader constructor, this one does not rewrite Text from Wert. ToString
            // can therefore differ from the text passed in: text 1.5 with m2 gives ToString 1.50.
            this.uom = uom;
            decimal.TryParse(Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out this._Wert);
        }

        #endregion
        #region Properties
        /// <summary>
        /// This is a field rather than only a property because the constructors pass it as the out
        /// argument of decimal.TryParse, which a property cannot be.
        /// </summary>
        private decimal _Wert;
        string _uom;
        /// <summary>
        /// Every set chooses _Format again, but Text and Wert keep their values. Matching is exact
        /// and case-sensitive, so M2 or urn:adv:uom:m2 fall to the default G, and so does null.
        /// </summary>
        public string uom
        {
            get
            {
                return _uom;
            }
            set
            {
                _uom = value;

                switch (_uom)
                {
                    case "rad":
                        _Format = "G";
                        break;
                    // F2 rounds to two decimals and keeps trailing zeros: 1.2345678 gives 1.23 and
                    // 5 gives 5.00.
                    case "m2":
                        _Format = "F2";
                        break;
                    // F3 gives three decimals: 1.2345678 gives 1.235.
                    case "m":
                        _Format = "F3";
                        break;
                    case "ms-2":
                        _Format = "G";
                        break;
                    default:
                        _Format = "G";
                        break;
                }
            }
        }
        string _Format;
        /// <summary>
        /// Exposes the format chosen by uom; it can only be changed by setting uom.
        /// </summary>
        internal string Format
        {
            get
            {
                return _Format;
            }
        }
        /// <summary>
        /// Setting Wert does not update Text. ToString and Write_XML use the new value, while Text
        /// keeps the old one.
        /// </summary>
        public decimal Wert
        {
            get
            {
                return this._Wert;
            }
            set
            {
                this._Wert = value;
            }
        }



        #endregion

        /// <summary>
        /// The value is formatted with the current culture, and then any comma becomes a point, so
        /// a culture with a decimal comma still gives 1.23. F and G add no group separators, but a
        /// format such as N would also have its group commas turned into points.
        /// </summary>
        public string ToString(string format)
        {
            return this.Wert.ToString(format).Replace(',', '.');
        }
        /// <summary>
        /// Uses the unit's format, or G when _Format is null.
        /// </summary>
        public override string ToString()
        {
            return ToString(_Format);
        }

        /// <summary>
        /// Passes _Format from uom on with an empty namespace, so the uom attribute gets the
        /// urn:adv:uom: prefix.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            this.Write_XML(xml_out, tabs, this._Format);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs, string format)
        {
            this.Write_XML(xml_out, tabs, this._Format, "");
        }
        /// <summary>
        /// Writes one line made of tabs, the opening tag with its namespace prefix, the optional
        /// uom attribute, the formatted Wert, the closing tag and a newline. Text itself is not
        /// written. For example, with empty tabs and namespace, xmlBezeichnung FM_NAS_Attribut, uom
        /// m2, Wert -123.98 and format F2, the line is &lt;FM_NAS_Attribut
        /// uom="urn:adv:uom:m2"&gt;-123.98&lt;/FM_NAS_Attribut&gt;.
        /// </summary>
        public void Write_XML(StringBuilder xml_out, string tabs, string format, string nameSpace)
        {
            string AttUom = "";
            // Only the exact namespace xplan: gets bare unit codes; every other namespace,
            // including the empty one, gets the prefix.
            if (nameSpace != "xplan:")
            {
                AttUom = "urn:adv:uom:";
            }
            xml_out.Append(tabs + "<" + nameSpace + xmlBezeichnung);
            // A null unit writes no attribute. An empty string is not null, so it writes the
            // prefix alone.
            if (uom != null)
            {
                switch (this.uom)
                {
                    // ms-2 is written without the prefix under every namespace.
                    case "ms-2":
                        xml_out.Append(" uom=\"" + this.uom + "\"");
                        break;
                    default:
                        xml_out.Append(" uom=\"" + AttUom + this.uom + "\"");
                        break;
                }
            }
            // The value is formatted with the format argument, so a caller of this overload can
            // pick a format other than the unit's.
            xml_out.AppendLine(">" + this.ToString(format) + "</" + nameSpace + xmlBezeichnung + ">");
        }

        /// <summary>
        /// SetUp rebuilds every object before each test, so a test that changes uom on
        /// FM_NAS_RealAttribut4 does not affect the others.
        /// </summary>
        [NUnit.Framework.TestFixture]
        public class FM_NAS_RealAttributTests
        {

            protected FM_NAS_RealAttribut FM_NAS_RealAttribut;
            protected string Soll_xml;
            protected FM_NAS_RealAttribut FM_NAS_RealAttribut2;
            protected string Soll_xml2;
            protected FM_NAS_RealAttribut FM_NAS_RealAttribut3;
            protected string Soll_xml3;
            protected FM_NAS_RealAttribut FM_NAS_RealAttribut4;
            protected string Soll_xml4;
            protected string Soll_xml5;

            [NUnit.Framework.SetUp]
            public void Init()
            {
                string Eingabe = "<FM_NAS_Attribut uom=\"urn:adv:uom:m2\">-123.98</FM_NAS_Attribut>\r\n";
                this.FM_NAS_RealAttribut = new FM_NAS_RealAttribut(PelnoLix.CreateReader(Eingabe), "ATB");

                this.Soll_xml = "<FM_NAS_Attribut uom=\"urn:adv:uom:m2\">-123.98</FM_NAS_Attribut>\r\n";
                
                Eingabe = "<FM_NAS_Attribut uom=\"urn:adv:uom:m2\">1.23</FM_NAS_Attribut>\r\n";
                FM_NAS_RealAttribut2 = new FM_NAS_RealAttribut(PelnoLix.CreateReader(Eingabe), "ATB");
                Soll_xml2 = "<FM_NAS_Attribut uom=\"urn:adv:uom:m2\">1.23</FM_NAS_Attribut>\r\n";

                // A null unit gives G format, so Soll_xml3 has no uom attribute.
                FM_NAS_RealAttribut3 = new FM_NAS_RealAttribut(1.234m, "FM_NAS_Attribut", "ATB", null);
                Soll_xml3 = "<FM_NAS_Attribut>1.234</FM_NAS_Attribut>\r\n";


                // rad selects G, so all seven decimals stay.
                FM_NAS_RealAttribut4 = new FM_NAS_RealAttribut(1.2345678m, "FM_NAS_Attribut", "ATB", "rad");
                Soll_xml4 = "<FM_NAS_Attribut uom=\"urn:adv:uom:rad\">1.2345678</FM_NAS_Attribut>\r\n";
                // Soll_xml5 is the output expected once FM_NAS_RealAttribut4 is switched to m2,
                // where F2 rounds 1.2345678 to 1.23.
                Soll_xml5 = "<FM_NAS_Attribut uom=\"urn:adv:uom:m2\">1.23</FM_NAS_Attribut>\r\n";
            }

            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_Text__123_98()
            {
                NUnit.Framework.Assert.AreEqual("-123.98", this.FM_NAS_RealAttribut.Text);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_Wert__123_98()
            {
                NUnit.Framework.Assert.AreEqual(-123.98, this.FM_NAS_RealAttribut.Wert);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_KurzBezeichnung()
            {
                NUnit.Framework.Assert.AreEqual("ATB", this.FM_NAS_RealAttribut.KurzBezeichnung);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_Beschreibung()
            {
                NUnit.Framework.Assert.AreEqual("-123.98", this.FM_NAS_RealAttribut.Beschreibung);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_ToString()
            {
                NUnit.Framework.Assert.AreEqual("-123.98", this.FM_NAS_RealAttribut.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_Write_XML_xml_out()
            {
                StringBuilder xml_out = new StringBuilder();
                this.FM_NAS_RealAttribut.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(this.Soll_xml, xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_Write_XML_xml_out_2()
            {
                StringBuilder xml_out = new StringBuilder();
                // The expected output is the line preceded by two tab characters.
                this.FM_NAS_RealAttribut.Write_XML(xml_out, 2);
                NUnit.Framework.Assert.AreEqual("\t\t" + this.Soll_xml, xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_Write_XML_xml_out_2tabs()
            {
                StringBuilder xml_out = new StringBuilder();
                this.FM_NAS_RealAttribut.Write_XML(xml_out, "\t\t");
                NUnit.Framework.Assert.AreEqual("\t\t" + this.Soll_xml, xml_out.ToString());
            }

            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests2_Text_1_23()
            {
                NUnit.Framework.Assert.AreEqual("1.23", this.FM_NAS_RealAttribut2.Text);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests2_Wert_1_23()
            {
                NUnit.Framework.Assert.AreEqual(1.23, this.FM_NAS_RealAttribut2.Wert);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests2_Beschreibung()
            {
                NUnit.Framework.Assert.AreEqual("1.23", this.FM_NAS_RealAttribut2.Beschreibung);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests2_ToString()
            {
                NUnit.Framework.Assert.AreEqual("1.23", this.FM_NAS_RealAttribut2.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests2_Write_XML_xml_out()
            {
                StringBuilder xml_out = new StringBuilder();
                this.FM_NAS_RealAttribut2.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Soll_xml2, xml_out.ToString());
            }




            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests3_Text_1_23()
            {
                NUnit.Framework.Assert.AreEqual("1.234", this.FM_NAS_RealAttribut3.Text);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests3_Wert_1_23()
            {
                NUnit.Framework.Assert.AreEqual(1.234, this.FM_NAS_RealAttribut3.Wert);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests3_Beschreibung()
            {
                NUnit.Framework.Assert.AreEqual("1.234", this.FM_NAS_RealAttribut3.Beschreibung);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests3_ToString()
            {
                NUnit.Framework.Assert.AreEqual("1.234", this.FM_NAS_RealAttribut3.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests3_Write_XML_xml_out()
            {
                StringBuilder xml_out = new StringBuilder();
                this.FM_NAS_RealAttribut3.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Soll_xml3, xml_out.ToString());
            }



            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests4_Text_1_23()
            {
                NUnit.Framework.Assert.AreEqual("1.2345678", this.FM_NAS_RealAttribut4.Text);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests4_Wert_1_23()
            {
                NUnit.Framework.Assert.AreEqual(1.2345678, this.FM_NAS_RealAttribut4.Wert);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests4_Beschreibung()
            {
                NUnit.Framework.Assert.AreEqual("1.2345678", this.FM_NAS_RealAttribut4.Beschreibung);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests4_ToString()
            {
                NUnit.Framework.Assert.AreEqual("1.2345678", this.FM_NAS_RealAttribut4.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests4_Write_XML_xml_out()
            {
                StringBuilder xml_out = new StringBuilder();
                this.FM_NAS_RealAttribut4.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Soll_xml4, xml_out.ToString());
            }


            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests5_Text_1_23()
            {
                // Text was set at construction and the uom setter does not touch it, so it stays
                // 1.2345678.
                this.FM_NAS_RealAttribut4.uom="m2";
                NUnit.Framework.Assert.AreEqual("1.2345678", this.FM_NAS_RealAttribut4.Text);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests5_Wert_1_23()
            {
                this.FM_NAS_RealAttribut4.uom="m2";
                NUnit.Framework.Assert.AreEqual(1.2345678, this.FM_NAS_RealAttribut4.Wert);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests5_Beschreibung()
            {
                this.FM_NAS_RealAttribut4.uom="m2";
                NUnit.Framework.Assert.AreEqual("1.2345678", this.FM_NAS_RealAttribut4.Beschreibung);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests5_ToString()
            {
                this.FM_NAS_RealAttribut4.uom="m2";
                // After the switch to m2, ToString uses F2, so 1.2345678 becomes 1.23.
                NUnit.Framework.Assert.AreEqual("1.23", this.FM_NAS_RealAttribut4.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests5_Write_XML_xml_out()
            {
                this.FM_NAS_RealAttribut4.uom="m2";
                StringBuilder xml_out = new StringBuilder();
                this.FM_NAS_RealAttribut4.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Soll_xml5, xml_out.ToString());
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_uomrad_G()
            {
                this.FM_NAS_RealAttribut4.uom="rad";
                NUnit.Framework.Assert.AreEqual("G", this.FM_NAS_RealAttribut4.Format);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_uomm2_F2()
            {
                this.FM_NAS_RealAttribut4.uom="m2";
                NUnit.Framework.Assert.AreEqual("F2", this.FM_NAS_RealAttribut4.Format);
            }
            [NUnit.Framework.Test]
            public void FM_NAS_RealAttributTests_uomm_F2()
            {
                this.FM_NAS_RealAttribut4.uom="m";
                NUnit.Framework.Assert.AreEqual("F3", this.FM_NAS_RealAttribut4.Format);
            }
        }
    }
}
