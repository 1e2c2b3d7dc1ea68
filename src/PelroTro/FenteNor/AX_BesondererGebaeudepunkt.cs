using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{

    public sealed class AX_BesondererGebaeudepunkt : AX_BesondererPunkt
    {
        #region Eigene Attribute

        /// <summary>
        /// art[1]
        /// </summary>
        public AX_Art_Gebaeudepunkt art { get; set; }

        /// <summary>
        /// <para>objekthoehe[0..1]</para>
        /// <para>Alter NRW Wert: KOTI</para>
        /// </summary>
        public AX_RelativeHoehe objekthoehe { get; set; }

        /// <summary>
        /// objekthoehe[0..1]
        /// #####   Warum liste von Hoehe, das schon eine Liste ist   #####
        /// #####
        /// #####   Das Attribut 'objekthoehe' ist eigenlich mit einer 
        /// #####   0..beliebig angegeben.
        /// #####   Da dies beim Anlegen aber nachträglich übersehen wurde,
        /// #####   wurde nachträglich die Liste hinzugefügt.
        /// </summary>
        public List<AX_RelativeHoehe> objekthoehen { get; set; }

        #endregion

        #region Initialisierung

        public AX_BesondererGebaeudepunkt() : this(true) { }

        public AX_BesondererGebaeudepunkt(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            art = new AX_Art_Gebaeudepunkt();
            objekthoehen = new List<AX_RelativeHoehe>();
        }

        public AX_BesondererGebaeudepunkt(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_BesondererGebaeudepunkt", xmlR);
        }

        #endregion

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "sonstigeEigenschaft":
                    {
                        IFM_NAS_StringAttribut neu = GetFM_NAS_StringAttribut(xmlR, "SOE");
                        sonstigeEigenschaften.Add(neu);
                        _AlleAttribute.Add(neu);
                    }
                    break;
                case "objekthoehe":
                    objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
                    objekthoehen.Add(objekthoehe);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "31005"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        public override string KurzBezeichnung3Stellig
        {
            get { return "GbP"; }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_BesondererGebaeudepunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            if (AA_Objekt.SollAusgabe())
            {
                art.Write_XML(xml_out, tabs + "\t");

                foreach (IFM_NAS_StringAttribut sonstigeEigenschaft in sonstigeEigenschaften)
                {
                    sonstigeEigenschaft.Write_XML(xml_out, tabs + "\t");
                }
            }

            foreach (AX_RelativeHoehe hoehe in objekthoehen)
            {
                hoehe.Write_XML(xml_out, tabs + "\t");
            }

            xml_out.AppendLine(tabs + "</AX_BesondererGebaeudepunkt>");
        }

        // Allgemeine neu Vermessung
        public override bool IsPtoSignatur { get { return true; } }

        // Allgemeine neu Vermessung
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            LPO_Signatur lposignatur = new LPO_Signatur();

            if (art == "PKN-Pfeil")
            {
                lposignatur.Signatur = "2004";
            }

            return lposignatur;
        }

        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern signaturNummern = new SOLDEVAN_SignaturNummern();

                // 'signaturNummern.PunktSignaturName' wird im Konverter analysiert

                return signaturNummern;
            }
        }

        // Allgemeine neu Vermessung
        public override PPO_Signatur GetPpoSignatur(string Art)
        {
            PPO_Signatur ppoSig = new PPO_Signatur();

            return ppoSig;
        }

        // Allgemeine neu Vermessung
        public override PTO_Signatur GetPtoSignatur(string Art)
        {
            PTO_Signatur ppoSig = new PTO_Signatur();

            switch (Art)
            {
                case "BPN":
                    ppoSig.Signatur = "4101";
                    ppoSig.Schriftinhalt = PKN;
                    break;
                case "PKN":
                    ppoSig.Signatur = "4101";
                    ppoSig.Schriftinhalt = PKN;
                    break;
                default:
                    ppoSig.Signatur = "4071";
                    ppoSig.Schriftinhalt = Art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BESONDERERGEBAEUDEPUNKT.GETPTOSIGNATUR", LogEventType.Error, " Art: " + Art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
            }

            return ppoSig;
        }


        #region Interne Tests

#if PROJECT_TEST

        [TestFixture]
        public sealed class AX_BesondererGebaeudepunktTests
        {
            private AX_BesondererGebaeudepunkt AX_BesondererGebaeudepunkt;
            string Eingabe;
            StringBuilder xml_out;

            string Zeile1_Input;
            string Zeile1_Output;

            public void InitReader()
            {
                NortaZa.XanaDu = false;

                Zeile1_Input = "<AX_BesondererGebaeudepunkt xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZG6\">\r\n";
                Zeile1_Output = "<AX_BesondererGebaeudepunkt gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe = GetEingabe();
                AX_BesondererGebaeudepunkt = new AX_BesondererGebaeudepunkt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                gml_.VorgabeKoordinatenSystem = null;
                xml_out = new StringBuilder();
            }

            private string GetEingabe()
            {
                string Input = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n"
                         + "\t<lebenszeitintervall>\r\n"
                         + "\t\t<AA_Lebenszeitintervall>\r\n"
                         + "\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n"
                         + "\t\t</AA_Lebenszeitintervall>\r\n"
                         + "\t</lebenszeitintervall>\r\n"
                         + "\t<modellart>\r\n"
                         + "\t\t<AA_Modellart>\r\n"
                         + "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n"
                         + "\t\t</AA_Modellart>\r\n"
                         + "\t</modellart>\r\n"
                         + "\t<modellart>\r\n"
                         + "\t\t<AA_Modellart>\r\n"
                         + "\t\t\t<sonstigesModell>NWABK</sonstigesModell>\r\n"
                         + "\t\t</AA_Modellart>\r\n"
                         + "\t</modellart>\r\n"
                         + "\t<anlass>000000</anlass>\r\n"
                         + "\t<punktkennung>333555864355034</punktkennung>\r\n"
                         + "\t<zustaendigeStelle>\r\n"
                         + "\t\t<AX_Dienststelle_Schluessel>\r\n"
                         + "\t\t\t<land>12</land>\r\n"
                         + "\t\t\t<stelle>0068</stelle>\r\n"
                         + "\t\t</AX_Dienststelle_Schluessel>\r\n"
                         + "\t</zustaendigeStelle>\r\n"
                         + "\t<sonstigeEigenschaft>ENT:C0188/94       </sonstigeEigenschaft>\r\n"
                         + "\t<sonstigeEigenschaft>BEM:20030411          </sonstigeEigenschaft>\r\n"
                         + "</AX_BesondererGebaeudepunkt>\r\n";
                return Input;
            }

            private string GetAusgabeNasErhNrw()
            {
                string Input = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n"
                         + "\t<modellart>\r\n"
                         + "\t\t<AA_Modellart>\r\n"
                         + "\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n"
                         + "\t\t</AA_Modellart>\r\n"
                         + "\t</modellart>\r\n"
                         + "\t<punktkennung>333555864355034</punktkennung>\r\n"
                         + "</AX_BesondererGebaeudepunkt>\r\n";

                return Input;
            }

            [Test]
            public void WriteXml_Reader()
            {
                InitReader();

                AX_BesondererGebaeudepunkt.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe
                    , xml_out.ToString());
            }

            [Test]
            public void WriteXmlNasErhNrw_Reader()
            {
                InitReader();

                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                AX_BesondererGebaeudepunkt.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;

                Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw()
                    , xml_out.ToString());
            }

        }

#endif
    #endregion


    }
}
