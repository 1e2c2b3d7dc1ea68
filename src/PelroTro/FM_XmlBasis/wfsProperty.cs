/*
 * Reads a WFS Property element into a name and a value, both kept as plain text. Name and
 * ValueReference children both set Name, Value sets Value, and other children go to the base
 * class. wfsUpdate collects these objects and turns each name and value pair into nested XML.
 */
using System.Text;
using System.Windows.Forms;
using System.Xml;

using NUnit.Framework;

namespace PelroTro.FM_XmlBasis
{
    public sealed class wfsProperty : PelnoLix
    {
        public wfsProperty (XmlReader xmlR) : base()
        {
            ReadXmlNodes ("Property", xmlR);
        }

        /// <summary>
        /// Null until the matching child is read; if both Name and ValueReference appear, the later
        /// one wins.
        /// </summary>
        public string Name { get; set; }
        public string Value { get; set; }

        public override void AnalyseXML (XmlReader xmlR)
        {

            switch (xmlR.LocalName)
            {
                case "Name":
                case "ValueReference":
                    {
                        // ReadElementContentAsString returns the text and moves the reader past
                        // the end tag, so no extra Read is needed here.
                        Name = xmlR.ReadElementContentAsString ();
                        break;
                    }
                case "Value":
                    {
                        Value = xmlR.ReadElementContentAsString ();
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
        /// Tests that the name path and the value text are taken over unchanged from the child
        /// elements.
        /// </summary>
        [TestFixture]
        public sealed class wfsPropertyTest
        {
            private wfsProperty wfsProperty;
            private string Eingabe;
            private StringBuilder xml_out;

            private string Zeile1_Input;

            [SetUp]
            public void Init ()
            {
                Zeile1_Input = "<wfs:Property xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/ogc\">\r\n";
                Eingabe = GetEingabe ();

                wfsProperty = new wfsProperty (CreateReader (Zeile1_Input + Eingabe));
                xml_out = new StringBuilder ();
            }

            private string GetEingabe ()
            {
                string sR = "";
                sR += "	<wfs:Name>adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet</wfs:Name>\r\n";
                sR += "	<wfs:Value>2013-04-29T21:10:49Z</wfs:Value>\r\n";
                sR += "</wfs:Property>\r\n";
                return sR;
            }

            [Test]
            public void Init_True ()
            {
                Assert.That (wfsProperty != null, Is.True);
            }

            [Test]
            public void Name_endet ()
            {
                Assert.That (wfsProperty.Name, Is.EqualTo ("adv:lebenszeitintervall/adv:AA_Lebenszeitintervall/adv:endet"));
            }

            [Test]
            public void Value_Datum ()
            {
                Assert.That (wfsProperty.Value, Is.EqualTo ("2013-04-29T21:10:49Z"));
            }
        }
        #endregion
    }
}
