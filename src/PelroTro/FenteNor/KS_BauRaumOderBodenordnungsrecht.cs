using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{

    public sealed class KS_BauRaumOderBodenordnungsrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// artDerFestlegung[1]
        /// </summary>
        public KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht artDerFestlegung { get; set; }

        /// <summary>
        /// [0..1]
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public KS_BauRaumOderBodenordnungsrecht() : this(true) { }

        public KS_BauRaumOderBodenordnungsrecht(bool leer)
            : base(leer)
        {
            Initialize();
        }

        public KS_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("KS_BauRaumOderBodenordnungsrecht", xmlR);
        }

        private void Initialize()
        {
            artDerFestlegung = new KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht();
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "artDerFestlegung":
                    artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(artDerFestlegung);
                    break;
                case "bezeichnung":
                    bezeichnung = GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "59401"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string LayerRing
        {
            get
            {
                string Layer = base.LayerRing;

                if (artDerFestlegung.IsSchlüssel)
                {
                    Layer += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
                }

                return Layer;
            }
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern signaturNummern = new SOLDEVAN_SignaturNummern();

                signaturNummern.FlächenSignaturName = "KS_3002";
                signaturNummern.LinienSignaturName = "KS_2001";

                return signaturNummern;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<asdkom:KS_BauRaumOderBodenordnungsrecht gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            artDerFestlegung.Write_XML(xml_out, tabs + "\t", "asdkom:");
            if (bezeichnung != null)
            {
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            }
            xml_out.AppendLine("</asdkom:KS_BauRaumOderBodenordnungsrecht>");
        }

#if PROJECT_TEST

        [TestFixture]
        public sealed class KS_BauRaumOderBodenordnungsrechtTests
        {
            private KS_BauRaumOderBodenordnungsrecht _KS_BauRaumOderBodenordnungsrecht;
            string Eingabe;
            StringBuilder xml_out;

            string Zeile1_Input;
            string Zeile1_Output;

            public void InitReader()
            {
                NortaZa.XanaDu = false;

                Zeile1_Input = "<asdkom:KS_BauRaumOderBodenordnungsrecht xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<asdkom:KS_BauRaumOderBodenordnungsrecht gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                _KS_BauRaumOderBodenordnungsrecht = new KS_BauRaumOderBodenordnungsrecht(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string Input = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n"
                         + "\t<lebenszeitintervall>\r\n"
                         + "\t\t<AA_Lebenszeitintervall>\r\n"
                         + "\t\t\t<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n"
                         + "\t\t</AA_Lebenszeitintervall>\r\n"
                         + "\t</lebenszeitintervall>\r\n"
                         + "\t<modellart>\r\n"
                         + "\t\t<AA_Modellart>\r\n"
                         + "\t\t\t<sonstigesModell>NWDKOM</sonstigesModell>\r\n"
                         + "\t\t</AA_Modellart>\r\n"
                         + "\t</modellart>\r\n"
                         + "\t<anlass>000000</anlass>\r\n"
                         + "\t<position>\r\n"
                         + "\t\t<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n"
                         + "\t\t\t<gml:pos>320867.195 5675982.021</gml:pos>\r\n"
                         + "\t\t</gml:Point>\r\n"
                         + "\t</position>\r\n"
                         + "\t<asdkom:artDerFestlegung>1715</asdkom:artDerFestlegung>\r\n"
                         + "\t<bezeichnung>Bodenordnung</bezeichnung>\r\n"
                         + "</asdkom:KS_BauRaumOderBodenordnungsrecht>\r\n";
                return Input;
            }

            [Test]
            public void Reader_WriteXml()
            {
                InitReader();

                _KS_BauRaumOderBodenordnungsrecht.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe
                    , xml_out.ToString());
            }
        }

#endif
    }
}
