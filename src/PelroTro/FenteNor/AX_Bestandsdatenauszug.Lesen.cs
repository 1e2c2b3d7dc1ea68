/*
 * Reads NAS XML content into the featureMember dictionary of this partial class with a
 * forward-only XmlReader. Two wrapper paths feed the object readers: enthaelt leads to
 * FeatureCollection, and geaenderteObjekte leads to Transaction, then to Insert, Replace, Delete
 * or Update. Each Lese method expects the reader to sit on its own start element, throws
 * FenteNorException when the local name differs, and reads until the matching end element or EOF.
 * Insert, Replace and Delete set the static AA_Objekt._FortführungsArt and then call
 * LeseALKISObjekte, so that static value must be set before that call. CreateJumpTableReader maps
 * object element names to per-type readers, and featureMember is created lazily through
 * GetFeatureListe.
 */
namespace PelroTro.FenteNor
{
    using System;
    using System.Collections;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using PelroTro.FM_XmlBasis;

    /// <summary>
    /// Datei lt. Beschreibung NAS Bestandsdatenauszug oder Übernahmedaten
    /// </summary>
    public sealed partial class AX_Bestandsdatenauszug : PelroTro.FM_XmlBasis.gml_Auszug, IAX_Bestandsdatenauszug
    {
        /// <summary>
        /// flexibles Dispatchen.
        /// </summary>
        JumpTableReader CreateJumpTableReader()
        {
            // Builds the name-to-reader table for object elements; each key is an element name and
            // each value is the method that reads that object type. Several keys can share one
            // reader, so the table also works as an alias list.
            JumpTableReader result = new JumpTableReader();
            result.Add("Filter", Lese_Filter);
            result.Add("AP_PPO", Lese_AP_PPO);
            result.Add("AP_LPO", Lese_AP_LPO);
            result.Add("AP_FPO", Lese_AP_FPO);
            result.Add("AP_LTO", Lese_AP_LTO);
            result.Add("AP_PTO", Lese_AP_PTO);
            result.Add("AP_Darstellung", Lese_AP_Darstellung);

            result.Add("AX_Flurstueck", Lese_AX_Flurstueck);  // nicht doppelt!!!
            // The short name "Flurstueck" is a second key for the same reader, so both element
            // spellings produce the same parcel object. The interpolated string has no
            // placeholders and is just a literal.
            result.Add($"Flurstueck", Lese_AX_Flurstueck);
            result.Add("AX_BesondereFlurstuecksgrenze", Lese_AX_BesondereFlurstuecksgrenze);
            result.Add("AX_Grenzpunkt", Lese_AX_Grenzpunkt);
            result.Add("AX_LagebezeichnungOhneHausnummer", Lese_AX_LagebezeichnungOhneHausnummer);
            result.Add("AX_LagebezeichnungMitHausnummer", Lese_AX_LagebezeichnungMitHausnummer);
            result.Add("AX_LagebezeichnungMitPseudonummer", Lese_AX_LagebezeichnungMitPseudonummer);
            result.Add("AX_GeoreferenzierteGebaeudeadresse", Lese_AX_GeoreferenzierteGebaeudeadresse);
            result.Add("AX_Aufnahmepunkt", Lese_AX_Aufnahmepunkt);
            result.Add("AX_Sicherungspunkt", Lese_AX_Sicherungspunkt);
            result.Add("AX_SonstigerVermessungspunkt", Lese_AX_SonstigerVermessungspunkt);
            result.Add("AX_PunktortAG", Lese_AX_PunktortAG);
            result.Add("AX_PunktortAU", Lese_AX_PunktortAU);
            result.Add("AX_PunktortTA", Lese_AX_PunktortTA);
            result.Add("AX_Schwere", Lese_AX_Schwere);
            // These two record types have no reader of their own. The placeholder logs them and
            // skips their content, so they add nothing to featureMember.
            result.Add("AX_FortfuehrungsnachweisDeckblatt", Lese_UnbehandeltesObjektReader);
            result.Add("AX_Fortfuehrungsfall", Lese_UnbehandeltesObjektReader);
            result.Add("AX_Reservierung", Lese_AX_Reservierung);
            result.Add("AX_PunktkennungUntergegangen", Lese_AX_PunktkennungUntergegangen);
            result.Add("AX_HistorischesFlurstueck", Lese_AX_HistorischesFlurstueck);
            result.Add("AX_HistorischesFlurstueckALB", Lese_AX_HistorischesFlurstueckALB);
            result.Add("AX_HistorischesFlurstueckOhneRaumbezug", Lese_AX_HistorischesFlurstueckOhneRaumbezug);
            result.Add("AX_Lagefestpunkt", Lese_AX_Lagefestpunkt);
            result.Add("AX_Hoehenfestpunkt", Lese_AX_Hoehenfestpunkt);
            result.Add("AX_Schwerefestpunkt", Lese_AX_Schwerefestpunkt);
            result.Add("AX_Referenzstationspunkt", Lese_AX_Referenzstationspunkt);
            result.Add("AX_Skizze", Lese_AX_Skizze);
            result.Add("AX_Person", Lese_AX_Person);
            result.Add("AX_Personengruppe", Lese_AX_Personengruppe);
            result.Add("AX_Anschrift", Lese_AX_Anschrift);
            result.Add("AX_Verwaltung", Lese_AX_Verwaltung);
            result.Add("AX_Vertretung", Lese_AX_Vertretung);
            result.Add("AX_Namensnummer", Lese_AX_Namensnummer);
            result.Add("AX_Buchungsblatt", Lese_AX_Buchungsblatt);
            result.Add("AX_Buchungsstelle", Lese_AX_Buchungsstelle);
            result.Add("AX_Gebaeude", Lese_AX_Gebaeude);
            // "GebaeudeBauwerk" is an alias key that reuses the building reader registered just
            // above.
            result.Add($"GebaeudeBauwerk", Lese_AX_Gebaeude);
            result.Add("AX_Bauteil", Lese_AX_Bauteil);
            result.Add("AX_BesondereGebaeudelinie", Lese_AX_BesondereGebaeudelinie);
            result.Add("AX_Firstlinie", Lese_AX_Firstlinie);
            result.Add("AX_BesondererGebaeudepunkt", Lese_AX_BesondererGebaeudepunkt);
            //  Tatsächliche Nutzung

            result.Add("AX_Wohnbauflaeche", Lese_AX_Wohnbauflaeche);
            result.Add("AX_IndustrieUndGewerbeflaeche", Lese_AX_IndustrieUndGewerbeflaeche);
            result.Add("AX_Halde", Lese_AX_Halde);
            result.Add("AX_Bergbaubetrieb", Lese_AX_Bergbaubetrieb);
            result.Add("AX_TagebauGrubeSteinbruch", Lese_AX_TagebauGrubeSteinbruch);
            result.Add("AX_FlaecheGemischterNutzung", Lese_AX_FlaecheGemischterNutzung);
            result.Add("AX_FlaecheBesondererFunktionalerPraegung", Lese_AX_FlaecheBesondererFunktionalerPraegung);
            result.Add("AX_SportFreizeitUndErholungsflaeche", Lese_AX_SportFreizeitUndErholungsflaeche);
            result.Add("AX_Friedhof", Lese_AX_Friedhof);

            ////  Verkehr
            result.Add("AX_Strasse", Lese_AX_Strasse);
            result.Add("AX_Strassenverkehr", Lese_AX_Strassenverkehr);
            result.Add("AX_Strassenachse", Lese_AX_Strassenachse);
            result.Add("AX_Fahrbahnachse", Lese_AX_Fahrbahnachse);
            result.Add("AX_Fahrwegachse", Lese_AX_Fahrwegachse);
            result.Add("AX_Weg", Lese_AX_Weg);
            result.Add("AX_Platz", Lese_AX_Platz);
            result.Add("AX_Bahnverkehr", Lese_AX_Bahnverkehr);
            result.Add("AX_Bahnstrecke", Lese_AX_Bahnstrecke);
            result.Add("AX_Flugverkehr", Lese_AX_Flugverkehr);
            result.Add("AX_Schiffsverkehr", Lese_AX_Schiffsverkehr);
            

            ////  Vegetation
            result.Add("AX_Landwirtschaft", Lese_AX_Landwirtschaft);
            result.Add("AX_Wald", Lese_AX_Wald);
            result.Add("AX_Gehoelz", Lese_AX_Gehoelz);
            result.Add("AX_Heide", Lese_AX_Heide);
            result.Add("AX_Moor", Lese_AX_Moor);
            result.Add("AX_Sumpf", Lese_AX_Sumpf);
            result.Add("AX_UnlandVegetationsloseFlaeche", Lese_AX_UnlandVegetationsloseFlaeche);


            ////  Gewässer
            result.Add("AX_Fliessgewaesser", Lese_AX_Fliessgewaesser);
            result.Add("AX_Gewaesserachse", Lese_AX_Gewaesserachse);
            result.Add("AX_Hafenbecken", Lese_AX_Hafenbecken);
            result.Add("AX_StehendesGewaesser", Lese_AX_StehendesGewaesser);
            result.Add("AX_Meer", Lese_AX_Meer);
            result.Add("AX_Wasserlauf", Lese_AX_Wasserlauf);
            result.Add("AX_Kanal", Lese_AX_Kanal);
            result.Add("AX_Schleuse", Lese_AX_Schleuse);
            result.Add("AX_Insel", Lese_AX_Insel);

            ////  historische Reste Netzknoten, Nullpunkte

            result.Add("AX_Netzknoten", Lese_AX_Netzknoten);
            result.Add("AX_Nullpunkt", Lese_AX_Nullpunkt);

            ////  Kataster- und Vermessungsbehörde spezifische Objekte
            result.Add("KS_BauRaumOderBodenordnungsrecht", Lese_KS_BauRaumOderBodenordnungsrecht);
            result.Add("KS_BauwerkAnlagenFuerVerUndEntsorgung", Lese_KS_BauwerkAnlagenFuerVerUndEntsorgung);
            result.Add("KS_BauwerkImGewaesserbereich", Lese_KS_BauwerkImGewaesserbereich);
            result.Add("KS_EinrichtungImBahnverkehr", Lese_KS_EinrichtungImBahnverkehr);
            result.Add("KS_EinrichtungImStrassenverkehr", Lese_KS_EinrichtungImStrassenverkehr);
            result.Add("KS_EinrichtungInOeffentlichenBereichen", Lese_KS_EinrichtungInOeffentlichenBereichen);
            result.Add("KS_KommunalerBesitz", Lese_KS_KommunalerBesitz);
            result.Add("KS_SonstigesBauwerk", Lese_KS_SonstigesBauwerk);
            result.Add("KS_Vegetationsmerkmal", Lese_KS_Vegetationsmerkmal);
            result.Add("KS_Verkehrszeichen", Lese_KS_Verkehrszeichen);


            ////  sonstige Objekte
            result.Add("AX_Turm", Lese_AX_Turm);
            result.Add("AX_BauwerkOderAnlageFuerIndustrieUndGewerbe", Lese_AX_BauwerkOderAnlageFuerIndustrieUndGewerbe);
            result.Add("AX_VorratsbehaelterSpeicherbauwerk", Lese_AX_VorratsbehaelterSpeicherbauwerk);
            result.Add("AX_Transportanlage", Lese_AX_Transportanlage);
            result.Add("AX_Leitung", Lese_AX_Leitung);
            result.Add("AX_BauwerkOderAnlageFuerSportFreizeitUndErholung", Lese_AX_BauwerkOderAnlageFuerSportFreizeitUndErholung);
            result.Add("AX_HistorischesBauwerkOderHistorischeEinrichtung", Lese_AX_HistorischesBauwerkOderHistorischeEinrichtung);
            result.Add("AX_HeilquelleGasquelle", Lese_AX_HeilquelleGasquelle);
            result.Add("AX_SonstigesBauwerkOderSonstigeEinrichtung", Lese_AX_SonstigesBauwerkOderSonstigeEinrichtung);
            result.Add("AX_EinrichtungInOeffentlichenBereichen", Lese_AX_EinrichtungInOeffentlichenBereichen);
            result.Add("AX_BesondererBauwerkspunkt", Lese_AX_BesondererBauwerkspunkt);
            result.Add("AX_BauwerkImVerkehrsbereich", Lese_AX_BauwerkImVerkehrsbereich);
            result.Add("AX_Strassenverkehrsanlage", Lese_AX_Strassenverkehrsanlage);
            result.Add("AX_WegPfadSteig", Lese_AX_WegPfadSteig);
            result.Add("AX_Bahnverkehrsanlage", Lese_AX_Bahnverkehrsanlage);
            result.Add("AX_SeilbahnSchwebebahn", Lese_AX_SeilbahnSchwebebahn);
            result.Add("AX_Gleis", Lese_AX_Gleis);
            result.Add("AX_Flugverkehrsanlage", Lese_AX_Flugverkehrsanlage);
            result.Add("AX_EinrichtungenFuerDenSchiffsverkehr", Lese_AX_EinrichtungenFuerDenSchiffsverkehr);
            result.Add("AX_BauwerkImGewaesserbereich", Lese_AX_BauwerkImGewaesserbereich);
            result.Add("AX_Ortslage", Lese_AX_Ortslage);
            result.Add("AX_Hafen", Lese_AX_Hafen);
            result.Add("AX_Vegetationsmerkmal", Lese_AX_Vegetationsmerkmal);
            result.Add("AX_Gewaessermerkmal", Lese_AX_Gewaessermerkmal);
            result.Add("AX_UntergeordnetesGewaesser", Lese_AX_UntergeordnetesGewaesser);
            result.Add("AX_Wasserspiegelhoehe", Lese_AX_Wasserspiegelhoehe);
            result.Add("AX_SchifffahrtslinieFaehrverkehr", Lese_AX_SchifffahrtslinieFaehrverkehr);
            result.Add("AX_Gewaesserstationierungsachse", Lese_AX_Gewaesserstationierungsachse);
            result.Add("AX_BoeschungKliff", Lese_AX_BoeschungKliff);
            result.Add("AX_Boeschungsflaeche", Lese_AX_Boeschungsflaeche);
            result.Add("AX_DammWallDeich", Lese_AX_DammWallDeich);
            result.Add("AX_Hoehleneingang", Lese_AX_Hoehleneingang);
            result.Add("AX_FelsenFelsblockFelsnadel", Lese_AX_FelsenFelsblockFelsnadel);
            result.Add("AX_Duene", Lese_AX_Duene);
            result.Add("AX_Hoehenlinie", Lese_AX_Hoehenlinie);
            result.Add("AX_BesondererTopographischerPunkt", Lese_AX_BesondererTopographischerPunkt);
            result.Add("AX_Soll", Lese_AX_Soll);
            result.Add("AX_Gelaendekante", Lese_AX_Gelaendekante);
            result.Add("AX_Punkt3D", Lese_AX_Punkt3D);
            result.Add("AX_Strukturlinie3D", Lese_AX_Strukturlinie3D);
            result.Add("AX_MarkanterGelaendepunkt", Lese_AX_MarkanterGelaendepunkt);
            result.Add("AX_BesondererHoehenpunkt", Lese_AX_BesondererHoehenpunkt);
            result.Add("AX_KlassifizierungNachStrassenrecht", Lese_AX_KlassifizierungNachStrassenrecht);
            result.Add("AX_AndereFestlegungNachStrassenrecht", Lese_AX_AndereFestlegungNachStrassenrecht);
            result.Add("AX_KlassifizierungNachWasserrecht", Lese_AX_KlassifizierungNachWasserrecht);
            result.Add("AX_AndereFestlegungNachWasserrecht", Lese_AX_AndereFestlegungNachWasserrecht);
            result.Add("AX_SchutzgebietNachWasserrecht", Lese_AX_SchutzgebietNachWasserrecht);
            result.Add("AX_NaturUmweltOderBodenschutzrecht", Lese_AX_NaturUmweltOderBodenschutzrecht);
            result.Add("AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht", Lese_AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht);
            result.Add("AX_BauRaumOderBodenordnungsrecht", Lese_AX_BauRaumOderBodenordnungsrecht);
            result.Add("AX_Denkmalschutzrecht", Lese_AX_Denkmalschutzrecht);
            result.Add("AX_Forstrecht", Lese_AX_Forstrecht);
            result.Add("AX_SonstigesRecht", Lese_AX_SonstigesRecht);
            result.Add("AX_Schutzzone", Lese_AX_Schutzzone);


            // Soil-assessment object types, each with its own reader.
            result.Add("AX_Bodenschaetzung", Lese_AX_Bodenschaetzung);
            result.Add("AX_MusterUndVergleichsstueck", Lese_AX_MusterUndVergleichsstueck);
            result.Add("AX_MusterLandesmusterUndVergleichsstueck", Lese_AX_MusterLandesmusterUndVergleichsstueck);
            result.Add("AX_GrablochDerBodenschaetzung", Lese_AX_GrablochDerBodenschaetzung);
            result.Add("AX_Bewertung", Lese_AX_Bewertung);


            //  tatsächliche Gebiete
            result.Add("AX_Tagesabschnitt", Lese_AX_Tagesabschnitt);
            result.Add("AX_Bundesland", Lese_AX_Bundesland);
            result.Add("AX_Regierungsbezirk", Lese_AX_Regierungsbezirk);
            result.Add("AX_KreisRegion", Lese_AX_KreisRegion);
            result.Add("AX_Gemeinde", Lese_AX_Gemeinde);
            result.Add("AX_Gemeindeteil", Lese_AX_Gemeindeteil);
            result.Add("AX_Gemarkung", Lese_AX_Gemarkung);
            result.Add("AX_GemarkungsteilFlur", Lese_AX_GemarkungsteilFlur);
            result.Add("AX_Verwaltungsgemeinschaft", Lese_AX_Verwaltungsgemeinschaft);
            result.Add("AX_Buchungsblattbezirk", Lese_AX_Buchungsblattbezirk);
            result.Add("AX_Dienststelle", Lese_AX_Dienststelle);



            //  gesetzliche Gebiete
            result.Add("AX_LagebezeichnungKatalogeintrag", Lese_AX_LagebezeichnungKatalogeintrag);
            result.Add("AX_Landschaft", Lese_AX_Landschaft);
            result.Add("AX_KleinraeumigerLandschaftsteil", Lese_AX_KleinraeumigerLandschaftsteil);
            result.Add("AX_Wohnplatz", Lese_AX_Wohnplatz);
            result.Add("AX_Baublock", Lese_AX_Baublock);
            result.Add("AX_WirtschaftlicheEinheit", Lese_AX_WirtschaftlicheEinheit);
            result.Add("AX_KommunalesGebiet", Lese_AX_KommunalesGebiet);
            result.Add("AX_Gebietsgrenze", Lese_AX_Gebietsgrenze);
            result.Add("AX_Gebiet_Verwaltungsgemeinschaft", Lese_AX_Gebiet_Verwaltungsgemeinschaft);

            //  Objektarten ohne Objekte
            result.Add("AX_Gebaeudeausgestaltung", Lese_AX_Gebaeudeausgestaltung);
            result.Add("AX_TopographischeLinie", Lese_AX_TopographischeLinie);

            //  Objektarten außerhalb eines AAA-Datenbestandes

            result.Add("AA_Antragsgebiet", Lese_AA_Antragsgebiet);
            return result;
        }

        void Lese_UnbehandeltesObjektReader(XmlReader xmlR)
        {
            // Logs an information message with the qualified element name and the id of the most
            // recently added object. The id is null when no object has been added yet, because of
            // the null-conditional access.
            NAS_Utility.ReportMessages("BT1025", LogEventType.Information, "Beim Lesen von " + xmlR.Name + ": noch nicht implementiert.", featureMember.Lastaddedobject?.id);
            // Name is the qualified name including the prefix, so this branch matches only when
            // the prefix is literally "gml".
            if (xmlR.Name is "gml:featureMember")
            {   // mit <gml:featureMember><AX_Anschrift...> <AX_Anschrift> kann es direkt auf xmlR.Read() angewendet werden.
                xmlR.Read();
            }
            else
            {
                // ReadInnerXml consumes the element's whole content and moves the reader past its
                // end tag. The returned string is discarded, so the unknown object is skipped in
                // one step.
                xmlR.ReadInnerXml();
            }
        }

        /// <summary>
        /// Walks the children of an enthaelt element and returns false once a FeatureCollection
        /// read fails. It returns true when there is no FeatureCollection or when every one read
        /// succeeds.
        /// </summary>
        bool LeseEnthaelt(XmlReader xmlR)
        {
            bool FlagOk = true;
            if (xmlR.LocalName == "enthaelt")
            {
                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    // The end check comes before the element check so that </enthaelt> ends the
                    // loop. EOF is the other exit.
                    if (xmlR.LocalName == "enthaelt" && xmlR.NodeType == XmlNodeType.EndElement) { break; }

                    if (xmlR.NodeType is XmlNodeType.Element)
                    {
                        switch (xmlR.LocalName)
                        {
                            case "FeatureCollection":
                                OnStatusmeldend("FeatureCollection");
                                FlagOk = LeseFeatureCollection(xmlR);
                                break;
                            default:
                                // Child elements other than FeatureCollection are only reported,
                                // not skipped explicitly. The next Read therefore enters their
                                // content, and its elements are reported one by one too.
                                NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseEnthaelt: " + xmlR.LocalName);
                                break;
                        }

                        // A failed collection stops the walk at once and leaves the reader
                        // wherever the collection reader stopped. The caller learns of the failure
                        // only through the false return value.
                        if (FlagOk == false) { break; }
                    }

                }
            }
            else
            {
                // The method is entered on the wrong element, so it refuses to read rather than
                // misinterpret the content.
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. enthaelt erwartet");
            }
            return FlagOk;
        }

        /// <summary>
        /// Walks the children of geaenderteObjekte and passes each Transaction element to
        /// LeseTransaction. It returns on &lt;/geaenderteObjekte&gt; and has no result value.
        /// </summary>
        void LeseGeaenderteObjekte(XmlReader xmlR)
        {
            if (xmlR.LocalName == "geaenderteObjekte")
            {
                OnStatusmeldend("Geänderte Objekte");
                // cntR counts every node read, including whitespace, text and end tags, not only
                // elements.
                int cntR = 0;
                while (!xmlR.EOF)
                {
                    cntR++;
                    xmlR.Read();
                    // Sends one status message per node, for example "Geänderte Objekte: Element
                    // 3" for the third node read.
                    OnStatusmeldend("Geänderte Objekte: " + xmlR.NodeType.ToString() + " " + cntR.ToString());
                    if (xmlR.LocalName == "geaenderteObjekte" && xmlR.NodeType == XmlNodeType.EndElement) { return; }

                    if (xmlR.NodeType is XmlNodeType.Element)
                    {
                        switch (xmlR.LocalName)
                        {
                            case "Transaction":
                                LeseTransaction(xmlR);
                                break;
                            default:
                                NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseGeaenderteObjekte: " + xmlR.LocalName);
                                break;
                        }
                    }
                }
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. geaenderteObjekte erwartet");
            }
        }

        /// <summary>
        /// Reads one FeatureCollection by handing the reader and this object to a FeatureCollection
        /// instance. The bool returned by its Lese method is passed straight through.
        /// </summary>
        bool LeseFeatureCollection(XmlReader xmlR)
        {
            bool FlagOk = true;
            if (xmlR.LocalName == "FeatureCollection")
            {
                // Resets the progress display to the range 0 to 100000, starting at 0, before the
                // objects are read.
                LöseLeseXmlInitProgressBarEventAus(0, 100000, 0);
                // featureMember is created only when it is null. A second collection read into the
                // same object therefore adds to the existing dictionary instead of replacing it.
                if (featureMember is null) { featureMember = GetFeatureListe(); }
                var myFeatureCollection = new FeatureCollection(this, xmlR);
                FlagOk = myFeatureCollection.Lese();
            }
            else
            {
               throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                       " ist der falsche Nodename. wfs:FeatureCollection erwartet");
            }
            return FlagOk;
        }

        /// <summary>
        /// Reads a Transaction and dispatches its Delete, Insert, Replace and Update children. It
        /// also throttles progress updates by counting the elements it sees.
        /// </summary>
        void LeseTransaction(XmlReader xmlR)
        {
            int cnt = 0;
            // The dictionary is created before the name check so that every operation handler can
            // rely on featureMember being non-null.
            if (featureMember is null) { featureMember = GetFeatureListe(); }

            if (xmlR.LocalName == "Transaction")
            {
                LöseLeseXmlInitProgressBarEventAus( 0, 100000, 0);
                // nots is the throttle threshold for progress updates.
                int nots = 5000;
                
                while (!xmlR.EOF)
                {
                    xmlR.Read();
                    if (xmlR.LocalName == "Transaction" && xmlR.NodeType == XmlNodeType.EndElement) { return; }

                    if (xmlR.NodeType is XmlNodeType.Element)
                    {
                        // NumberOfNodes is checked before it is incremented. After a reset, it
                        // first exceeds 5000 when it reads 5001, so the progress bar updates about
                        // once every 5001 elements.
                        if (NumberOfNodes > nots)
                        {
                            try
                            {
                                // The progress bar gets the running element count cnt, which is
                                // never reset within a transaction and can pass the 100000 maximum
                                // set above.
                                LöseLeseXmlUpdateProgressBarEventAus(cnt);
                            }
                            catch { };
                            NumberOfNodes = 0;
                        }
                        NumberOfNodes += 1;
                        cnt += 1;
                        // Handled operations use continue, so they skip the report line below.
                        // Only elements that match no case fall out of the switch and get
                        // reported.
                        switch (xmlR.LocalName)
                        {
                            case "Delete":
                                 LeseDelete(xmlR);
                                 continue;
                            case "Insert":
                                LeseInsert(xmlR);
                                continue;
                            case "Replace":
                                LeseReplace(xmlR);
                                continue;
                            case "Update":
                                LeseUpdate(xmlR);
                                continue;
                        }
                        // This line also reports elements nested inside operations that their
                        // handlers did not consume, because the loop keeps calling Read on them.
                        NAS_Utility.ReportUnbehandelteNAS_Tags("unbeh LeseTransaction:" + xmlR.LocalName);
                    }
                }
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. Transaction erwartet");
            }
        }

        /// <summary>
        /// Sets the operation mode to Insert and reads the contained objects with the shared object
        /// reader.
        /// </summary>
        void LeseInsert(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Insert")
            {
                // The mode must be set before LeseALKISObjekte runs, because the objects read
                // there see it. It is not reset afterwards, so it stays Insert until another
                // handler changes it.
                AA_Objekt._FortführungsArt = Fortführungsart.Insert;
                LeseALKISObjekte(xmlR);
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. wfs:Insert erwartet");
            }
        }

        void LeseReplace(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Replace")
            {
                // Replace uses the same object reader as Insert; only the static mode value
                // distinguishes the two.
                AA_Objekt._FortführungsArt = Fortführungsart.Replace;
                LeseALKISObjekte(xmlR);
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. wfs:Replace erwartet");
            }
        }

        void LeseDelete(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Delete")
            {
                // Delete also goes through the object reader, so a delete is handled as reading
                // objects while the mode is Delete. Any removal is left to the code that reads
                // that mode.
                AA_Objekt._FortführungsArt = Fortführungsart.Delete;
                LeseALKISObjekte(xmlR);
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. wfs:Delete erwartet");
            }
        }

        /// <summary>
        /// Applies a wfs Update to an object already in featureMember by re-reading the update's
        /// XML into that object. It then drops the object if its lifetime has ended.
        /// </summary>
        void LeseUpdate(XmlReader xmlR)
        {
            if (xmlR.LocalName == "Update")
            {
                AA_Objekt._FortführungsArt = Fortführungsart.Update;
                // wfsUpdate parses the update element from the reader and provides FeatureId,
                // typeName and the XML string of the changed properties.
                var Updateobjekt = new wfsUpdate(xmlR);
                if (featureMember.ContainsKey(Updateobjekt.FeatureId))
                {
                     var myXmlString0 = Updateobjekt.GetXmlString();
                     Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R4 " + myXmlString0);
                    // Sonderfunktionen
                    myXmlString0 = myXmlString0.Replace("><", ">\r\n\t<");
                     Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R41 \r\n" + myXmlString0);
                     // A separate reader over the fragment lets the object's own ReadXmlNodes
                     // handle the update without touching the main reader's position.
                     XmlReader lesefenster = PelnoLix.CreateReader(myXmlString0);
                     // The stored value is cast to AA_Objekt; an entry of another type throws
                     // InvalidCastException here.
                     var lo = (AA_Objekt)featureMember[Updateobjekt.FeatureId];
                     Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R5" + lesefenster.LocalName);
                     // Advances the fragment reader one node before the object reads its nodes for
                     // typeName.
                     lesefenster.Read();
                     Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.LESEUPDATE R51" + lesefenster.LocalName);
                     lo.ReadXmlNodes(Updateobjekt.typeName, lesefenster);
                     // After the update, an object whose lifetime interval has an end is removed
                     // from featureMember. A later Update with the same id is then reported as
                     // missing.
                     if (!(lo.lebenszeitintervall.endet is null))
                     {
                         ((IDictionary<string, IAA_Objekt>)featureMember).Remove(Updateobjekt.FeatureId);
                     }
                }
                else
                {
                    // An Update for an id that is not loaded is only reported; nothing is created.
                    NAS_Utility.ReportUnbehandelteNAS_Tags("Fehler beim Update von:" + xmlR.LocalName + ":\r\nALKIS-Id " + Updateobjekt.FeatureId + " ist nicht vorhanden.");
                }
                // Skips ahead on the main reader. It reads at least one node, then stops on the
                // first end tag it reaches, which the caller's next Read steps past.
                xmlR.Read();
                while (!xmlR.EOF)
                {// E-schleife
                    if (xmlR.NodeType is XmlNodeType.EndElement) { break; }
                    xmlR.Read();
                }
            }
            else
            {
                throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. wfs:Update erwartet");
            }

            // Resets the mode to Insert so that later reads default to inserting. An exception
            // thrown above skips this reset.
            AA_Objekt._FortführungsArt = Fortführungsart.Insert;
        }

        /// <summary>
        /// Reads one feature member in Insert mode. The two element names "featureMember" and
        /// "member" are handled the same way, and any other name throws.
        /// </summary>
        void LeseFeatureMember(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "featureMember" : 
                        AA_Objekt._FortführungsArt = Fortführungsart.Insert;
                        LeseALKISObjekte(xmlR);
                        break;
                case "member":
                        AA_Objekt._FortführungsArt = Fortführungsart.Insert;
                        LeseALKISObjekte(xmlR);
                        break;

                default:
                    throw new FenteNorException(LogEventType.Error, xmlR.LocalName +
                        " ist der falsche Nodename. gml:featureMembern erwartet");
            }
        }

        /// <summary>
        /// Each call returns a new empty dictionary. Callers use it only when featureMember is
        /// null, so existing entries are never discarded by it.
        /// </summary>
        FM_Bestand_featureMemberDictionary GetFeatureListe() => new FM_Bestand_featureMemberDictionary();
    }
}
