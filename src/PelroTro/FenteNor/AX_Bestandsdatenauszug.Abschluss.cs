using System;
using System.Xml;

using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// Beschreibung für Bestandsdatenauszug.
    /// </summary>
    public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug
    {
        #region      Member, Eigenschaften
        private void VereinigePunkte()
        {
            foreach (IAX_Punkte punkt in Vermessungspunkte.Values)
            {
                if (punkt != null)
                    punkt.ResetPunktorte();
            }

            IAX_Punkte aktuellerVermessungspunkt = null;
            foreach (IAX_Punktort po in Punktorte.Values)
            {
                if (po != null)
                {
                    string PunktId;
                    if (po.istTeilVon.Count > 0)
                        PunktId = po.istTeilVon.GetKey(0);
                    else
                    {
                        PunktId = null;
                        if (aktuellerVermessungspunkt != null)
                            NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE zum Punkt  PKZ"
                                + aktuellerVermessungspunkt.punktkennung.Text + " Kein PunktOrt " + aktuellerVermessungspunkt.id);
                        else
                            NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE zum Punkt  PKZ"
                                + " Kein PunktOrt " + po.id);
                    }

                    if (PunktId != null && Vermessungspunkte.ContainsKey(PunktId))
                    {
                        aktuellerVermessungspunkt = Vermessungspunkte[PunktId];
                        if (po.crs != null)
                            aktuellerVermessungspunkt.SetPunktOrt(po);
                        else
                            NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.VEREINIGEPUNKTE *****  crs NULL VereinP  Punktort:ID "
                                + po.id + " Punkt:Id " + aktuellerVermessungspunkt.id + " " + gml_.VorgabeKoordinatenSystem);
                    }
                }
            }
        }

        private void FindeKoordinatensysteme()
        {
            bool KonkreteNutzungsartBestimmt = false;
            if (StandardKoordinatenSystem != null)
                KonkreteNutzungsartBestimmt = true;

            if (!KonkreteNutzungsartBestimmt)
                KonkreteNutzungsartBestimmt = FindeKoordinatensystem_InAX_PunktortTA();

            if (!KonkreteNutzungsartBestimmt)
                KonkreteNutzungsartBestimmt = FindeKoordinatensystem_InSonstigenGeometrieobjekten();

            FindeKoordinatensystem_SucheÜbrigeKoordinatensysteme(KonkreteNutzungsartBestimmt);
        }

        private bool FindeKoordinatensystem_InAX_PunktortTA()
        {
            bool KonkreteNutzungsartBestimmt = false;
            foreach (AX_Punktort po in Punktorte.Values)
            {
                string psString = po.Objekt_Klassenname;
                if (psString == "AX_PunktortTA" && !koordinatenangaben.ContainsKey(po.Position.Point.crs))
                {
                    IAA_Koordinatenreferenzsystemangaben koord = new AA_Koordinatenreferenzsystemangaben(po.Position.Point.crs, true);
                    koordinatenangaben[po.Position.crs] = koord;
                    StandardKoordinatenSystem = po.Position.crs;
                    KonkreteNutzungsartBestimmt = true;
                }
                if (KonkreteNutzungsartBestimmt)
                {
                    break;
                }
            }
            return KonkreteNutzungsartBestimmt;
        }

        private bool FindeKoordinatensystem_InSonstigenGeometrieobjekten()
        {
            bool KonkreteNutzungsartBestimmt = false;
            foreach (IAA_Objekt ob in featureMember.Values)
            {
                try
                {
                    AX_FM_BasisGeometrieobjekt geom = (AX_FM_BasisGeometrieobjekt)ob;
                    if (!geom.Objekt_Klassenname.StartsWith("AX_Punktort") && !koordinatenangaben.ContainsKey(geom.Position.crs))
                    {
                        IAA_Koordinatenreferenzsystemangaben koord = new AA_Koordinatenreferenzsystemangaben(geom.Position.crs, !KonkreteNutzungsartBestimmt);
                        koordinatenangaben[geom.Position.crs] = koord;
                        KonkreteNutzungsartBestimmt = true;
                        break;
                    }
                }
                catch { }
            }
            return KonkreteNutzungsartBestimmt;
        }

        private void FindeKoordinatensystem_SucheÜbrigeKoordinatensysteme(bool warStandard)
        {
            foreach (AX_Punktort po in Punktorte.Values)
            {
                string psString = po.Objekt_Klassenname;
                if (psString != "AX_PunktortTA" && !koordinatenangaben.ContainsKey(po.Position.crs))
                {
                    IAA_Koordinatenreferenzsystemangaben koord = new AA_Koordinatenreferenzsystemangaben(po.Position.crs, !warStandard);
                    koordinatenangaben[po.Position.crs] = koord;
                    warStandard = true;
                }
            }
        }


        private void ErzeugeFehlendePräsentationsobjekte()
        {
            try
            {
                ErzeugeFehlendePräsentationsobjekteVisitor visitor = new ErzeugeFehlendePräsentationsobjekteVisitor();
                Accept(visitor);
            }
            catch (Exception err)
            {
                NAS_Utility.ReportErrorMessages("Fehler bei Erzeugen der Präsentationsobjekte" + "\r\n" +
                    err.ToString());
            }
        }


        #endregion Member, Eigenschaften

        #region      Methoden
        public void OrdneMöglicheNutzungsartenZu()
        {
            System.Console.WriteLine("Ordne Nutzungen Zu");
            foreach (AX_FM_BasisGeometrieobjekt flst in Flurstuecke)
            {
                if (flst.Objektart == "11001")
                {
                    _OMNZFlurstück(flst);
                }
            }
            _NutzungenSindZugeordnet = true;
        }

        public bool NutzungenSindZugeordnet
        {
            get { return _NutzungenSindZugeordnet; }
        }


        private void _OMNZFlurstück(AX_FM_BasisGeometrieobjekt flurstück)
        {
            long zähler = 0;
            AX_Flurstueck flurst = (AX_Flurstueck)flurstück;
            flurst.möglicheNutzungsart.Clear();
            flurst.NutzungsartFlächen.Clear();

            foreach (AX_TatsaechlicheNutzung nutzungskandidat in TatsächlicheNutzungen)
            {
                zähler++;
                _OMNZNutzungskandidat(nutzungskandidat, flurst);
            }
        }

        private void _OMNZNutzungskandidat(IAX_TatsaechlicheNutzung nutzungskandidat, AX_Flurstueck flurstück)
        {
            try
            {
                ISimplePolygon[] nutzungsart = new SimplePolygon[1];
                ISimplePolygon[] flurstPolys = nutzungsart; 
                
                if (flurstück.Overlaps((IAX_FM_BasisGeometrieobjekt)nutzungskandidat, ref flurstPolys))
                {
                    flurstück.möglicheNutzungsart.Add(nutzungskandidat.id, nutzungskandidat); 
                    
                    for(int c=0; c <= flurstPolys.Length-1; c++)
                    {
                        ISimplePolygon nutzungspart = flurstPolys[c];
                        flurstück.NutzungsartFlächen.Add(nutzungskandidat.id + "_" + c.ToString(), nutzungspart.Area); 
                    }
                }
            }
            catch (Exception err)
            {
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG._OMNZNUTZUNGSKANDIDAT \r\n" + err.ToString());
                NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG._OMNZNUTZUNGSKANDIDAT "
                    + flurstück.id + " " + nutzungskandidat.id);
            }
        }

        public void Lese_KS_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
        {
            KS_BauRaumOderBodenordnungsrecht kS_BauRaumOderBodenordnungsrecht = new KS_BauRaumOderBodenordnungsrecht(xmlR);
            featureMember.Add(kS_BauRaumOderBodenordnungsrecht);
        }
        public void Lese_KS_BauwerkAnlagenFuerVerUndEntsorgung(XmlReader xmlR)
        {
            KS_BauwerkAnlagenFuerVerUndEntsorgung bauwerkAnlagenFuerVerUndEntsorgung = new KS_BauwerkAnlagenFuerVerUndEntsorgung(xmlR);
            featureMember.Add(bauwerkAnlagenFuerVerUndEntsorgung);
        }
        public void Lese_KS_BauwerkImGewaesserbereich(XmlReader xmlR)
        {
            KS_BauwerkImGewaesserbereich bauwerkImGewaesserbereich = new KS_BauwerkImGewaesserbereich(xmlR);
            featureMember.Add(bauwerkImGewaesserbereich);
        }
        public void Lese_KS_EinrichtungImBahnverkehr(XmlReader xmlR)
        {
            KS_EinrichtungImBahnverkehr einrichtungImBahnverkehr = new KS_EinrichtungImBahnverkehr(xmlR);
            featureMember.Add(einrichtungImBahnverkehr);
        }
        public void Lese_KS_EinrichtungImStrassenverkehr(XmlReader xmlR)
        {
            KS_EinrichtungImStrassenverkehr einrichtungImStrassenverkehr = new KS_EinrichtungImStrassenverkehr(xmlR);
            featureMember.Add(einrichtungImStrassenverkehr);
        }
        public void Lese_KS_EinrichtungInOeffentlichenBereichen(XmlReader xmlR)
        {
            KS_EinrichtungInOeffentlichenBereichen einrichtungInOeffentlichenBereichen = new KS_EinrichtungInOeffentlichenBereichen(xmlR);
            featureMember.Add(einrichtungInOeffentlichenBereichen);
        }
        public void Lese_KS_KommunalerBesitz(XmlReader xmlR)
        {
            KS_KommunalerBesitz kommunalerBesitz = new KS_KommunalerBesitz(xmlR);
            featureMember.Add(kommunalerBesitz);
        }
        public void Lese_KS_SonstigesBauwerk(XmlReader xmlR)
        {
            KS_SonstigesBauwerk sonstigesBauwerk = new KS_SonstigesBauwerk(xmlR);
            featureMember.Add(sonstigesBauwerk);
        }
        public void Lese_KS_Vegetationsmerkmal(XmlReader xmlR)
        {
            KS_Vegetationsmerkmal vegetationsmerkmal = new KS_Vegetationsmerkmal(xmlR);
            featureMember.Add(vegetationsmerkmal);
        }
        public void Lese_KS_Verkehrszeichen(XmlReader xmlR)
        {
            KS_Verkehrszeichen verkehrszeichen = new KS_Verkehrszeichen(xmlR);
            featureMember.Add(verkehrszeichen);
        }
        IAX_Comment IAX_Bestandsdatenauszug.AddComment(string comment)
        {
            IAX_Comment k = new AX_Comment(comment);
            this.AddFeature(k);
            return k;
        }

        string IAX_Bestandsdatenauszug.StandardKoordinatenSystem
        {
            get
            {
                return StandardKoordinatenSystem;
            }
            set
            {
                StandardKoordinatenSystem = value;
            }
        }

        #endregion

        #region Teststoff
#if true
        [NUnit.Framework.TestFixture]
        public sealed partial class AX_Bestandsdatenauszug_WriteXml_Tests
        {
            private IAX_Bestandsdatenauszug AX_Bestandsdatenauszug1;
            private string Eingabe;

            public void Init1Constructed6()
            {
                NortaZa.XanaDu = false;
                Eingabe = GetEingabeConstructed6();
                gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                AX_Bestandsdatenauszug1 = new AX_Bestandsdatenauszug();
                AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
                AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
                AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
                AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
                AX_Bestandsdatenauszug1.Erläuterung = "Erläuterung";
                AX_Bestandsdatenauszug1.Erfolgreich = true;
                AX_Bestandsdatenauszug1.Antragsnummer = "Antragsnummer";
                AX_Bestandsdatenauszug1.EmpfängerDirekt = true;
                AX_Bestandsdatenauszug1.boundedByLinks = 1.23;
                AX_Bestandsdatenauszug1.boundedByRechts = 4.23;
                AX_Bestandsdatenauszug1.boundedByUnten = 2.23;
                AX_Bestandsdatenauszug1.boundedByOben = 6.23;
                AX_Bestandsdatenauszug1.AddKoordinatensystem("Hallo", 2);
                gml_._ID_Static = 0;
                AA_Objekt._FortführungsArt = Fortführungsart.Insert;
                try {
                    AX_Bestandsdatenauszug1.AddFeatureWithoutFilter(new AX_PunktortAU()).id = "DE_0000000000001";
                }
                catch (Exception err) { System.Console.WriteLine(err.ToString()); }
                AX_Bestandsdatenauszug1.AddFeature(new AX_Anschrift()).id = "DEBBAL680003HZG6";
            }

            public static string GetEingabeConstructed6()
            {
                DateTime now = System.DateTime.Now;
                string LetztePräsentationZeit = now.ToString("yyyy-MM-ddT") + "00:00:00Z";

                string Eingabe = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
                Eingabe += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                Eingabe += "<AX_Bestandsdatenauszug\r\n";
                Eingabe += "\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Eingabe += "\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
                Eingabe += "\txmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
                Eingabe += "\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
                Eingabe += "\txmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
                Eingabe += "\txmlns:ows=\"http://www.opengis.net/ows\"\r\n";
                Eingabe += "\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
                Eingabe += "\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
                Eingabe += "\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
                Eingabe += "\txmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
                Eingabe += "\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
                Eingabe += "\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
                Eingabe += "\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
                Eingabe += ">\r\n";
                Eingabe += "<!-- Aufbau der Datei -->\r\n";
                Eingabe += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Eingabe += "<!-- ######################### Features ######################### -->\r\n";
                Eingabe += "<!-- ######################### Fussdaten ######################### -->\r\n";
                Eingabe += "\r\n";
                Eingabe += "<!-- ######################### Kopfdaten ######################### -->\r\n";
                Eingabe += "\t<erlaeuterung>Erläuterung</erlaeuterung>\r\n";
                Eingabe += "\t<erfolgreich>true</erfolgreich>\r\n";
                Eingabe += "\t<antragsnummer>Antragsnummer</antragsnummer>\r\n";
                Eingabe += "\t<allgemeineAngaben>\r\n";
                Eingabe += "\t\t<AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t\t\t<empfaenger>\r\n";
                Eingabe += "\t\t\t\t<AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t\t\t<direkt>true</direkt>\r\n";
                Eingabe += "\t\t\t\t</AA_Empfaenger>\r\n";
                Eingabe += "\t\t\t</empfaenger>\r\n";
                Eingabe += "\t\t</AX_K_Benutzungsergebnis>\r\n";
                Eingabe += "\t</allgemeineAngaben>\r\n";
                Eingabe += "\t<adv:koordinatenangaben>\r\n";
                Eingabe += "\t\t<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Eingabe += "\t\t\t<adv:crs xlink:href=\"urn:adv:crs:Hallo\"></adv:crs>\r\n";
                Eingabe += "\t\t\t<adv:anzahlDerNachkommastellen>2</adv:anzahlDerNachkommastellen>\r\n";
                Eingabe += "\t\t\t<adv:standard>false</adv:standard>\r\n";
                Eingabe += "\t\t</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
                Eingabe += "\t</adv:koordinatenangaben>\r\n";
                Eingabe += "\t<auftragsnummer></auftragsnummer>\r\n";
                Eingabe += "\r\n";
                Eingabe += "\r\n";
                Eingabe += "\t<enthaelt>\r\n";
                Eingabe += "\t\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
                Eingabe += "\t\t\t<gml:boundedBy>\r\n";
                Eingabe += "\t\t\t\t<gml:Envelope>\r\n";
                Eingabe += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">1.230 2.230</gml:pos>\r\n";
                Eingabe += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">4.230 6.230</gml:pos>\r\n";
                Eingabe += "\t\t\t\t</gml:Envelope>\r\n";
                Eingabe += "\t\t\t</gml:boundedBy>\r\n";
                Eingabe += "\t\t\t<gml:featureMember>\r\n";
                Eingabe += "\t\t\t\t<AX_PunktortAU gml:id=\"DE_0000000000001\">\r\n";
                Eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DE_0000000000001</gml:identifier>\r\n";
                Eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<beginnt>" + LetztePräsentationZeit + "</beginnt>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t<modellart>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Eingabe += "\t\t\t\t\t</modellart>\r\n";
                Eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
                Eingabe += "\t\t\t\t\t<position>\r\n";
                Eingabe += "\t\t\t\t\t\t<gml:Point gml:id=\"POS1\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
                Eingabe += "\t\t\t\t\t\t\t<gml:pos>NaN. NaN.</gml:pos>\r\n";
                Eingabe += "\t\t\t\t\t\t</gml:Point>\r\n";
                Eingabe += "\t\t\t\t\t</position>\r\n";
                Eingabe += "\t\t\t\t\t<kartendarstellung>true</kartendarstellung>\r\n";
                Eingabe += "\t\t\t\t</AX_PunktortAU>\r\n";
                Eingabe += "\t\t\t</gml:featureMember>\r\n";
                Eingabe += "\t\t\t<gml:featureMember>\r\n";
                Eingabe += "\t\t\t\t<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
                Eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<beginnt>" + LetztePräsentationZeit + "</beginnt>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
                Eingabe += "\t\t\t\t\t<modellart>\r\n";
                Eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
                Eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
                Eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
                Eingabe += "\t\t\t\t\t</modellart>\r\n";
                Eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
                Eingabe += "\t\t\t\t</AX_Anschrift>\r\n";
                Eingabe += "\t\t\t</gml:featureMember>\r\n";
                Eingabe += "\t\t</wfs:FeatureCollection>\r\n";
                Eingabe += "\t</enthaelt>\r\n";
                Eingabe += "<!-- Erzeugt von UnitTestProgramm, lizensiert für UnitTestLizenz, erzeugt am Sonntag, 11. September 2016 14:36:01 -->\r\n";
                Eingabe += "</AX_Bestandsdatenauszug>\r\n";
                return Eingabe;
            }

            [NUnit.Framework.Test]
            public void DirektConstructed_Init1()
            {
                this.Init1Constructed6();
                AX_Bestandsdatenauszug1.GeoInfoDokVersion = 6.0;
                NUnit.Framework.Assert.That(AX_Bestandsdatenauszug1.Write_XML(), NUnit.Framework.Is.EqualTo(Eingabe));

            }

            public void Init2Reader()
            {
                NortaZa.XanaDu = false;
                Eingabe = GetEingabeReader6();
                gml_.VorgabeKoordinatenSystem = "ETRS89_UTM33";
                AX_Bestandsdatenauszug1 = (AX_Bestandsdatenauszug)TestBestand.ErzeugeBestandsdatenauszug(Eingabe);
                AX_Bestandsdatenauszug1.Lizenznehmer = "UnitTestLizenz";
                AX_Bestandsdatenauszug1.MainProgrammAndVersion = "UnitTestProgramm";
                AX_Bestandsdatenauszug1.CreationDay = "Sonntag, 11. September 2016";
                AX_Bestandsdatenauszug1.CreationTime = "14:36:01";
            }

            #region Constructor

            public AX_Bestandsdatenauszug_WriteXml_Tests()
            {
            }

            #endregion
        }

#endif

        #endregion
    }
}
