/*
 * Reads an OGC Filter element and keeps the feature identifier it names. The fid attribute of a
 * FeatureId child is split into its first 16 characters (FeatureId) and the rest (Beginnt). The
 * rid attribute of a ResourceId child supplies only the first 16 characters. Other children go to
 * the base class.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FM_XmlBasis
{
    public sealed class ogcFilter : PelnoLix
    {
        public ogcFilter (XmlReader xmlR) : base()
        {
            ReadXmlNodes ("Filter", xmlR);
        }

        /// <summary>
        /// Both stay null when no matching child or attribute is found.
        /// </summary>
        public string FeatureId { get; set; }
        public string Beginnt { get; set; }

        public override void AnalyseXML (XmlReader xmlR)
        {

            switch (xmlR.LocalName)
            {
                case "FeatureId":
                    {
                        // A null result means the fid attribute is absent, and nothing is set.
                        string s = GetIdFromAttributeId ("fid", xmlR);
                        if (s != null)
                        {
                            try
                            {
                                // For a 32-character fid, the first 16 characters go to FeatureId
                                // and the last 16 to Beginnt; exactly 16 characters leave Beginnt
                                // empty. A shorter value makes Substring throw. The catch writes
                                // the exception to the console and leaves both properties
                                // unchanged, so reading goes on.
                                FeatureId = s.Substring (0, 16);
                                Beginnt = s.Substring (16);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine (ex.ToString ());
                            }
                        }
                        // The data sits in an attribute and the element content is never read, so
                        // the reader is moved on by hand before the base loop continues.
                        xmlR.Read ();
                        break;
                    }
                case "ResourceId":
                    {
                        string s = GetIdFromAttributeId ("rid", xmlR);
                        if (s != null)
                        {
                            try
                            {
                                // Only the first 16 characters of rid are kept, and Beginnt is not
                                // touched.
                                FeatureId = s.Substring (0, 16);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine (ex.ToString ());
                            }
                        }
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

        #region TestFixture

        /// <summary>
        /// Tests that parse a filter with one 32-character fid and check the 16/16 split.
        /// </summary>
        [TestFixture]
        public sealed class ogcFilterTests
        {
            private ogcFilter ogcFilter;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;

            [SetUp]
            public void Init ()
            {
                Zeile1_Input = "<ogc:Filter xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">\r\n";
                Eingabe = GetEingabe ();

                ogcFilter = new ogcFilter (CreateReader (Zeile1_Input + Eingabe));
                xml_out = new StringBuilder ();
            }

            private string GetEingabe ()
            {
                string sR = "";
                sR += "	<ogc:FeatureId fid=\"DENW07AL0000b52s20100506T052154Z\" />\r\n";
                sR += "</ogc:Filter>\r\n";
                return sR;
            }

            [Test]
            public void Test1_Init_True ()
            {
                Assert.That (ogcFilter != null, Is.True);
            }

            [Test]
            public void Test1_FeatuerId_DENW07AL0000b52s ()
            {
                Assert.That (ogcFilter.FeatureId, Is.EqualTo ("DENW07AL0000b52s"));
            }

            [Test]
            public void Test1_Beginnt_20100506T052154Z ()
            {
                Assert.That (ogcFilter.Beginnt, Is.EqualTo ("20100506T052154Z"));
            }
        }
        #endregion
    }
}
