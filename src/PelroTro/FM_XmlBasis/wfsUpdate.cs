/*
 * Reads a WFS Update element, which has a typeName attribute, a list of Property children and a
 * Filter child, and turns the properties into an XML fragment. GetXmlStringFromNameAndValue
 * unfolds each property's slash-separated name into nested elements around the escaped value.
 * GetXmlString wraps all of them in an element named by typeName. FeatureId is read through the
 * Filter.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using NUnit.Framework;

namespace PelroTro.FM_XmlBasis
{
    public sealed class wfsUpdate : PelnoLix
    {

        #region Properties
        /// <summary>
        /// Properties keep their document order, which GetXmlString preserves.
        /// </summary>
        public List<wfsProperty> Properties { get; set; }
        #endregion Properties

        #region #Konstruktoren
        public wfsUpdate (XmlReader xmlR)
            : base()
        {
            // Must come before ReadXmlNodes, because reading leads to AnalyseXML calls that add to
            // this list.
            Properties = new List<wfsProperty>();
            ReadXmlNodes ("Update", xmlR);
        }
        #endregion Konstruktoren

        #region Properties
        /// <summary>
        /// Stores typeName only when the attribute is present; otherwise it stays null.
        /// </summary>
        public override void ReadAttributes (XmlReader xmlR)
        {
            string s = GetIdFromAttributeId ("typeName", xmlR);
            if (s != null)
            {
                typeName = s;
            }      
        }

        public string typeName { get; set; }

        /// <summary>
        /// Writes a diagnostic line to the console and returns a single space when no filter was
        /// read or the filter holds no feature id; otherwise returns the filter's 16-character id.
        /// </summary>
        public string FeatureId
        {
            get
            {
                if (Filter == null)
                {
                    Console.WriteLine ("WFSUPDATE.WFSUPDATE.FEATUREID.GET Filter == NULL");
                    return " ";
                }
                if (Filter.FeatureId == null)
                {
                    Console.WriteLine ("WFSUPDATE.WFSUPDATE.FEATUREID.GET FilterID == NULL");
                    return " ";
                }
                return Filter.FeatureId;
            }
        }

        public ogcFilter Filter { get; set; }
        #endregion Properties

        #region Methoden
        public override void AnalyseXML (XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case ("Filter"):
                    {
                        // A later Filter element replaces an earlier one.
                        Filter = new ogcFilter (xmlR);
                        break;
                    }
                case ("Property"):
                    {
                        Properties.Add (new wfsProperty (xmlR));
                        // After the nested property has been read, the reader is moved one more
                        // node before the base loop continues.
                        xmlR.Read ();
                        break;
                    }
                default:
                    {
                        base.AnalyseXML (xmlR);
                        break;
                    }
            }
        }
        #endregion Methoden

        public string GetXmlString ()
        {

            // Property order is kept: for the test input, the three properties give the nested
            // lebenszeitintervall path followed by two anlass elements inside AX_Namensnummer.
            // typeName is inserted as is, without encoding.
            string sR = "";
            sR += "<" + typeName + ">";
            foreach (wfsProperty wP in Properties)
            {
                sR += GetXmlStringFromNameAndValue (wP.Name, wP.Value);
            }
            sR += "</" + typeName + ">";

            return sR;
        }

        /// <summary>
        /// Builds nested elements from a slash-separated path. Each step is reduced to the part
        /// after its last colon and passed through XmlConvert.EncodeLocalName, so characters not
        /// allowed in names are escaped. The value is escaped with SecurityElement.Escape, and the
        /// tags are closed in reverse order. Example: "adv:anlass" with "000000" gives
        /// &lt;anlass&gt;000000&lt;/anlass&gt;, and a name with three steps gives three nested
        /// tags.
        /// </summary>
        public static string GetXmlStringFromNameAndValue (string name, string value)
        {
            string sr = "";
            string[] ss1 = name.Split ('/');
            string[] ss2;
            for (int a = 0; a <= ss1.Length - 1; a++)
            {
                ss2 = ss1[a].Split (':');
                // Only the last colon-separated part is used, so "a:b:c" yields "c", and a step
                // without a colon is kept whole.
                sr += "<" + XmlConvert.EncodeLocalName (ss2[ss2.Length - 1]) + ">";
            }
            sr += System.Security.SecurityElement.Escape (value);
            // Walks the steps backwards so that the innermost element closes first.
            for (int a = ss1.Length - 1; a >= 0; a += -1)
            {
                string[] ss12 = ss1[a].Split (':');
                sr += "</" + XmlConvert.EncodeLocalName (ss12[ss12.Length - 1]) + ">";
            }
            return sr;
        }


        #region TestFixture

        /// <summary>
        /// Tests that parse a full Update with three properties and a filter, then check typeName,
        /// FeatureId and the generated XML.
        /// </summary>
        [TestFixture]
        public sealed class wfsUpdateTest
        {
            private wfsUpdate wfsUpdate;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;


            [SetUp]
            public void Init ()
            {
                Zeile1_Input = "<wfs:Update  typeName=\"AX_Namensnummer\" xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\" xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">\r\n";
                Eingabe = GetEingabe ();

                wfsUpdate = new wfsUpdate (CreateReader (Zeile1_Input + Eingabe));
                xml_out = new StringBuilder ();
            }

            private string GetEingabe ()
            {
                string sR = "";
                sR += "	<wfs:Property>\r\n";
                sR += "		<wfs:Name>adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet</wfs:Name>\r\n";
                sR += "		<wfs:Value>2013-04-29T21:10:49Z</wfs:Value>\r\n";
                sR += "	</wfs:Property>\r\n";
                sR += "	<wfs:Property>\r\n";
                sR += "		<wfs:Name>adv:anlass</wfs:Name>\r\n";
                sR += "		<wfs:Value>000000</wfs:Value>\r\n";
                sR += "	</wfs:Property>\r\n";
                sR += "	<wfs:Property>\r\n";
                sR += "		<wfs:Name>adv:anlass</wfs:Name>\r\n";
                sR += "		<wfs:Value>050100</wfs:Value>\r\n";
                sR += "	</wfs:Property>\r\n";
                sR += "	<ogc:Filter>\r\n";
                sR += "		<ogc:FeatureId fid=\"DENW07AL0000b52s20100506T052154Z\" />\r\n";
                sR += "	</ogc:Filter>\r\n";
                sR += "</wfs:Update>\r\n";

                return sR;
            }

            [Test]
            public void Init_True ()
            {
                Assert.That (wfsUpdate != null, Is.True);
            }

            [Test]
            public void FeatuerId_DENW07AL0000b52s ()
            {
                Assert.That (wfsUpdate.FeatureId, Is.EqualTo ("DENW07AL0000b52s"));
            }

            [Test]
            public void typeName_AX_Namensnummer ()
            {
                Assert.That (wfsUpdate.typeName, Is.EqualTo ("AX_Namensnummer"));
            }

            [Test]
            public void GetXmlStringFromNameAndValue ()
            {
                string ss1 = "adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet";
                string ss2 = "2012-05-02T13:05:03Z";

                string ss_true = "<lebenszeitintervall><AA_Lebenszeitintervall><endet>";
                ss_true += "2012-05-02T13:05:03Z";
                ss_true += "</endet></AA_Lebenszeitintervall></lebenszeitintervall>";
                Assert.That (wfsUpdate.GetXmlStringFromNameAndValue (ss1, ss2), Is.EqualTo (ss_true));
            }

            [Test]
            public void GetXmlString ()
            {
                string ss = wfsUpdate.GetXmlString ();

                string ss_true = "<AX_Namensnummer>";
                ss_true += "<lebenszeitintervall><AA_Lebenszeitintervall><endet>";
                ss_true += "2013-04-29T21:10:49Z";
                ss_true += "</endet></AA_Lebenszeitintervall></lebenszeitintervall>";
                ss_true += "<anlass>000000</anlass>";
                ss_true += "<anlass>050100</anlass>";
                ss_true += "</AX_Namensnummer>";
                Assert.That (ss, Is.EqualTo (ss_true));

            }
        }
        #endregion
    }
}
