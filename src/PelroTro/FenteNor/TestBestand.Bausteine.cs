/*
 * Builds, as one growing string, the NAS XML of a small data extract that the tests read.
 * InitBestand starts the string and switches off rounding, ErzeugeKopf and FinishBestand wrap the
 * feature collection, and each Add* method appends one or more featureMember elements.
 * Objektbeginn and Objektende open and close every object the same way. Relation writes xlink
 * references in the same urn:adv:oid form that Objektbeginn uses for identifiers. Punktort and
 * Flurstück combine these with fixed geometry and attributes. Nothing here checks that the parts
 * are closed in order or that a referenced id exists.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Baut den NAS-Text eines kleinen Bestandsdatenauszugs für die Tests: InitBestand, ErzeugeKopf, dann die
    /// Add*-Bausteine (je ein oder mehrere featureMember), zuletzt FinishBestand. Jeder Schritt hängt an den Text
    /// des vorigen an. Ids, Koordinaten und Schlüssel sind die, die die erwarteten Zeilen der Tests festlegen.
    /// </summary>
    public static partial class TestBestand
    {
        /// <summary>
        /// XML-Deklaration und öffnendes Wurzelelement. Die erwarteten Zeilen der Tests enthalten die Koordinaten
        /// ungerundet, daher wird ohne die Rundung der Demo-Version gelesen.
        /// </summary>
        public static string InitBestand()
        {
            // The flag is a static field, so switching rounding off here holds for every later
            // read in the same process, not only for this text. InitBestand therefore has to run
            // before the data is read.
            FM_XmlBasis.NortaZa.XanaDu = false;
            // Every line ends with CR LF and is indented with tabs, so expected results that
            // compare raw text depend on this exact layout.
            string text = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
            text += "<AX_Bestandsdatenauszug\r\n";
            text += "\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
            text += "\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
            text += "\txmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
            text += "\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
            text += "\txmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
            text += "\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
            text += "\txmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
            text += "\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
            text += ">\r\n";
            return text;
        }

        /// <summary>
        /// Kopfdaten mit ETRS89_UTM32 als Standardsystem und Beginn der FeatureCollection.
        /// </summary>
        public static string ErzeugeKopf(string text)
        {
            // Everything from here down to the opening FeatureCollection is left open until
            // FinishBestand closes it.
            text += "\t<erfolgreich>true</erfolgreich>\r\n";
            text += "\t<adv:koordinatenangaben>\r\n";
            text += "\t\t<adv:AA_Koordinatenreferenzsystemangaben>\r\n";
            // The standard system's name becomes the system that the other point locations are
            // told apart from; only one entry is marked standard.
            text += "\t\t\t<adv:crs xlink:href=\"urn:adv:crs:ETRS89_UTM32\"></adv:crs>\r\n";
            // Three decimals match the three decimals written in every position below.
            text += "\t\t\t<adv:anzahlDerNachkommastellen>3</adv:anzahlDerNachkommastellen>\r\n";
            text += "\t\t\t<adv:standard>true</adv:standard>\r\n";
            text += "\t\t</adv:AA_Koordinatenreferenzsystemangaben>\r\n";
            text += "\t</adv:koordinatenangaben>\r\n";
            text += "\t<enthaelt>\r\n";
            text += "\t\t<wfs:FeatureCollection gml:id=\"DE00TEST00000000\">\r\n";
            return text;
        }

        /// <summary>
        /// Schließt FeatureCollection, enthaelt und das Wurzelelement.
        /// </summary>
        public static string FinishBestand(string text)
        {
            // Closes the three elements in the reverse order of ErzeugeKopf and InitBestand; it
            // assumes every Add* fragment in between is complete.
            text += "\t\t</wfs:FeatureCollection>\r\n";
            text += "\t</enthaelt>\r\n";
            text += "</AX_Bestandsdatenauszug>\r\n";
            return text;
        }

        /// <summary>
        /// Aufnahmepunkt 323105662000107 mit Punktorten im Standardsystem (ETRS89_UTM32), in DE_DHDN_3GK2_NW177
        /// und in DE_DHDN_3GK2_NW101 (Landessystem-Kennung über hinweise "NW_LST::201").
        /// </summary>
        public static string AddAufnahmepunkt177_101_Std(string text)
        {
            // The point object comes first and its three point locations follow as separate
            // objects. Each location refers back to DENW44AL0000AP01 through istTeilVon.
            text += Objektbeginn("AX_Aufnahmepunkt", "DEZN58UU6076IG33");
            text += "\t\t\t\t\t<punktkennung>323105662000107</punktkennung>\r\n";
            text += "\t\t\t\t\t<sonstigeEigenschaft>NW_GKA::25215660100107</sonstigeEigenschaft>\r\n";
            text += "\t\t\t\t\t<sonstigeEigenschaft>NW_SP::Stuetz- und Anschlusspunkt</sonstigeEigenschaft>\r\n";
            text += "\t\t\t\t\t<sonstigeEigenschaft>NW_TEX::AP-KARTE VORHANDEN (02091998)S</sonstigeEigenschaft>\r\n";
            text += "\t\t\t\t\t<vermarkung_Marke>1100</vermarkung_Marke>\r\n";
            text += Objektende("AX_Aufnahmepunkt");
            // The first two locations carry koordinatenstatus and genauigkeitsstufe but no
            // herkunft or hinweise.
            text += Punktort("AX_PunktortAU", "DENW44AL0000AO01", "DEZN58UU6076IG33", "ETRS89_UTM32", "310923.646 5662183.054", "1000", "2000", null, null);
            text += Punktort("AX_PunktortAU", "DENW44AL0000AO02", "DEZN58UU6076IG33", "DE_DHDN_3GK2_NW177", "521107.900 5660584.570", "1000", "2100", null, null);
            // This location has no genauigkeitsstufe but carries herkunft and hinweise, so it
            // exercises the other branches of Punktort.
            text += Punktort("AX_PunktortAU", "DENW44AL0000AO03", "DEZN58UU6076IG33", "DE_DHDN_3GK2_NW101", "521107.930 5660584.580", "3000", null, "9998", "NW_LST::201");
            return text;
        }

        /// <summary>
        /// Besonderer Gebäudepunkt 323105662100101 mit Punktorten im Standardsystem und in DE_DHDN_3GK2_NW101.
        /// </summary>
        public static string AddBesGebpunktStd_101(string text)
        {
            text += Objektbeginn("AX_BesondererGebaeudepunkt", "DEYH70NS3566JM49");
            text += "\t\t\t\t\t<punktkennung>323105662100101</punktkennung>\r\n";
            text += Objektende("AX_BesondererGebaeudepunkt");
            // Same pattern as the survey point, with two locations, one in the standard system and
            // one in DE_DHDN_3GK2_NW101.
            text += Punktort("AX_PunktortAG", "DENW44AL0000BO01", "DEYH70NS3566JM49", "ETRS89_UTM32", "310950.120 5662201.330", "1000", "2000", null, null);
            text += Punktort("AX_PunktortAG", "DENW44AL0000BO02", "DEYH70NS3566JM49", "DE_DHDN_3GK2_NW101", "521134.410 5660602.860", "3000", null, "9998", "NW_LST::201");
            return text;
        }

        /// <summary>
        /// Flurstück 07256600000007______ (id DEBBAL680003HZG6) ohne Buchung, Lage und Nutzung.
        /// </summary>
        public static string AddFlurstück(string text)
        {
            // The empty relationen string adds nothing, so this parcel has no istGebucht, weistAuf
            // or other references.
            return text + Flurstück("DEBBAL680003HZG6", "07256600000007______", "7", "2013-01-31T04:33:53Z", "");
        }

        /// <summary>
        /// Flurstück der Gemarkung 072566, Flur 0, 6229 m²; relationen sind fertige Relationszeilen
        /// (istGebucht, weistAuf, gehoertAnteiligZu ...).
        /// </summary>
        public static string Flurstück(string id, string kennzeichen, string zaehler, string beginnt, string relationen)
        {
            // Unlike the point objects, the parcel passes its own beginnt instead of the default
            // in Objektbeginn.
            string text = Objektbeginn("AX_Flurstueck", id, beginnt);
            text += "\t\t\t\t\t<position>\r\n";
            // Surface and curve ids are the object id plus S or C, which keeps them unique as long
            // as the object ids differ.
            text += "\t\t\t\t\t\t<gml:Surface gml:id=\"" + id + "S\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
            text += "\t\t\t\t\t\t\t<gml:patches>\r\n";
            text += "\t\t\t\t\t\t\t\t<gml:PolygonPatch>\r\n";
            text += "\t\t\t\t\t\t\t\t\t<gml:exterior>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t<gml:Ring>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"" + id + "C\">\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            // The ring is closed by repeating the first point. Its width is 349700 − 349600 = 100
            // and its height is 5530762.29 − 5530700 = 62.29, so its area is 100 × 62.29 = 6229,
            // matching amtlicheFlaeche below.
            text += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349600.000 5530700.000 349700.000 5530700.000 349700.000 5530762.290 349600.000 5530762.290 349600.000 5530700.000</gml:posList>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            text += "\t\t\t\t\t\t\t\t\t\t</gml:Ring>\r\n";
            text += "\t\t\t\t\t\t\t\t\t</gml:exterior>\r\n";
            text += "\t\t\t\t\t\t\t\t</gml:PolygonPatch>\r\n";
            text += "\t\t\t\t\t\t\t</gml:patches>\r\n";
            text += "\t\t\t\t\t\t</gml:Surface>\r\n";
            text += "\t\t\t\t\t</position>\r\n";
            text += "\t\t\t\t\t<gemarkung>\r\n";
            text += "\t\t\t\t\t\t<AX_Gemarkung_Schluessel>\r\n";
            // Land 07 and gemarkungsnummer 2566 give the district key 072566. The kennzeichen
            // parameter is taken as given, and nothing checks it against these values or against
            // zaehler.
            text += "\t\t\t\t\t\t\t<land>07</land>\r\n";
            text += "\t\t\t\t\t\t\t<gemarkungsnummer>2566</gemarkungsnummer>\r\n";
            text += "\t\t\t\t\t\t</AX_Gemarkung_Schluessel>\r\n";
            text += "\t\t\t\t\t</gemarkung>\r\n";
            text += "\t\t\t\t\t<flurstuecksnummer>\r\n";
            text += "\t\t\t\t\t\t<AX_Flurstuecksnummer>\r\n";
            text += "\t\t\t\t\t\t\t<zaehler>" + zaehler + "</zaehler>\r\n";
            text += "\t\t\t\t\t\t</AX_Flurstuecksnummer>\r\n";
            text += "\t\t\t\t\t</flurstuecksnummer>\r\n";
            text += "\t\t\t\t\t<flurstueckskennzeichen>" + kennzeichen + "</flurstueckskennzeichen>\r\n";
            text += "\t\t\t\t\t<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.00</amtlicheFlaeche>\r\n";
            text += "\t\t\t\t\t<flurnummer>0</flurnummer>\r\n";
            text += "\t\t\t\t\t<zeitpunktDerEntstehung>2008-01-01</zeitpunktDerEntstehung>\r\n";
            text += "\t\t\t\t\t<gemeindezugehoerigkeit>\r\n";
            text += "\t\t\t\t\t\t<AX_Gemeindekennzeichen>\r\n";
            text += "\t\t\t\t\t\t\t<land>07</land>\r\n";
            text += "\t\t\t\t\t\t\t<regierungsbezirk>2</regierungsbezirk>\r\n";
            text += "\t\t\t\t\t\t\t<kreis>31</kreis>\r\n";
            text += "\t\t\t\t\t\t\t<gemeinde>103</gemeinde>\r\n";
            text += "\t\t\t\t\t\t</AX_Gemeindekennzeichen>\r\n";
            text += "\t\t\t\t\t</gemeindezugehoerigkeit>\r\n";
            // Relations go after all attributes and just before the closing element, whatever the
            // caller passes.
            text += relationen;
            text += Objektende("AX_Flurstueck");
            return text;
        }

        /// <summary>
        /// featureMember, öffnendes Element des Objekts und die Angaben jedes AA_Objekts.
        /// </summary>
        public static string Objektbeginn(string objektart, string id, string beginnt = "2010-05-12T08:37:48Z")
        {
            // Leaves the object element open, so the caller must append Objektende with the same
            // objektart.
            string text = "\t\t\t<gml:featureMember>\r\n";
            text += "\t\t\t\t<" + objektart + " gml:id=\"" + id + "\">\r\n";
            // The identifier has the same urn:adv:oid form that Relation writes into xlink:href,
            // which is what lets a reference point to this object.
            text += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:" + id + "</gml:identifier>\r\n";
            text += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            text += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            text += "\t\t\t\t\t\t\t<beginnt>" + beginnt + "</beginnt>\r\n";
            text += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            text += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            text += "\t\t\t\t\t<modellart>\r\n";
            text += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            text += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            text += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            text += "\t\t\t\t\t</modellart>\r\n";
            text += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            return text;
        }

        /// <summary>
        /// Closes the object element and then featureMember, in the reverse order of Objektbeginn.
        /// </summary>
        public static string Objektende(string objektart)
        {
            return "\t\t\t\t</" + objektart + ">\r\n\t\t\t</gml:featureMember>\r\n";
        }

        /// <summary>
        /// Relationszeile name auf das Objekt id.
        /// </summary>
        public static string Relation(string name, string id)
        {
            // A self-closing element that carries only the reference, with no content.
            return "\t\t\t\t\t<" + name + " xlink:href=\"urn:adv:oid:" + id + "\" />\r\n";
        }

        /// <summary>
        /// Punktort des Punktes punktId im System crs. Ohne genauigkeitsstufe bleibt GST leer; herkunft gibt die
        /// Datenerhebung an, sonst folgt sie aus GST; hinweise wird nur mit Inhalt geschrieben.
        /// </summary>
        private static string Punktort(string objektart, string id, string punktId, string crs, string pos,
                                       string koordinatenstatus, string genauigkeitsstufe, string herkunft, string hinweise)
        {
            // A point location is an object of its own, and its istTeilVon reference follows
            // straight after the common object data.
            string text = Objektbeginn(objektart, id);
            text += Relation("istTeilVon", punktId);
            text += "\t\t\t\t\t<position>\r\n";
            // The Point id is the object id plus P. The pos string is copied as given, east then
            // north, and is not checked or reformatted.
            text += "\t\t\t\t\t\t<gml:Point gml:id=\"" + id + "P\" srsName=\"urn:adv:crs:" + crs + "\">\r\n";
            text += "\t\t\t\t\t\t\t<gml:pos>" + pos + "</gml:pos>\r\n";
            text += "\t\t\t\t\t\t</gml:Point>\r\n";
            text += "\t\t\t\t\t</position>\r\n";
            text += "\t\t\t\t\t<kartendarstellung>true</kartendarstellung>\r\n";
            text += "\t\t\t\t\t<koordinatenstatus>" + koordinatenstatus + "</koordinatenstatus>\r\n";
            // hinweise is placed before qualitaetsangaben and is left out entirely when null.
            if (hinweise != null)
                text += "\t\t\t\t\t<hinweise>" + hinweise + "</hinweise>\r\n";
            text += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            text += "\t\t\t\t\t\t<AX_DQPunktort>\r\n";
            // The description of the process step is fixed, and only the herkunft value varies.
            if (herkunft != null)
            {
                text += "\t\t\t\t\t\t\t<herkunft>\r\n";
                text += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
                text += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t<gmd:source>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>" + herkunft + "</AX_Datenerhebung_Punktort>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t\t</gmd:source>\r\n";
                text += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
                text += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
                text += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
                text += "\t\t\t\t\t\t\t</herkunft>\r\n";
            }
            // When both herkunft and genauigkeitsstufe are null, an empty AX_DQPunktort element is
            // still written.
            if (genauigkeitsstufe != null)
                text += "\t\t\t\t\t\t\t<genauigkeitsstufe>" + genauigkeitsstufe + "</genauigkeitsstufe>\r\n";
            text += "\t\t\t\t\t\t</AX_DQPunktort>\r\n";
            text += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            text += Objektende(objektart);
            return text;
        }
    }
}
