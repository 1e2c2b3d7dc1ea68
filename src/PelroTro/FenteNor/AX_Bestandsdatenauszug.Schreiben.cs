/*
 * Builds and finishes an AX_Bestandsdatenauszug extract. Read handlers turn an XmlReader into
 * feature objects collected in featureMember, and event helpers report status, progress and errors
 * to subscribers. Write_XML serialises the whole extract into one string: a header, the head data,
 * the feature collection and a footer, all appended to one StringBuilder. AbschlussAktion
 * post-processes the features after reading by calling a fixed sequence of steps, and later steps
 * read lists that earlier ones fill, so their order matters. The two progress events share the
 * start and end values that the init call stores.
 */
using System;

using System.Collections.Generic;

using System.IO.Compression;
using System.Linq;
using System.Text;

using System.Xml;
using PelroTro.FM_XmlBasis;


namespace PelroTro.FenteNor
{
    public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug
    {

        #region Lese-Funktionen

        /// <summary>
        /// Each Lese_ method passes the reader, at the position the caller left it, to the feature
        /// type's constructor and adds the new object to featureMember. The Lese_ methods below
        /// repeat this two-step pattern for their own feature types.
        /// </summary>
        public void Lese_AX_UnlandVegetationsloseFlaeche(XmlReader xmlR)
        {
            AX_UnlandVegetationsloseFlaeche neu = new AX_UnlandVegetationsloseFlaeche(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Wald(XmlReader xmlR)
        {
            AX_Wald neu = new AX_Wald(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Weg(XmlReader xmlR)
        {
            AX_Weg neu = new AX_Weg(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Wohnbauflaeche(XmlReader xmlR)
        {
            AX_Wohnbauflaeche neu = new AX_Wohnbauflaeche(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_AndereFestlegungNachStrassenrecht(XmlReader xmlR)
        {
            AX_AndereFestlegungNachStrassenrecht neu = new AX_AndereFestlegungNachStrassenrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_AndereFestlegungNachWasserrecht(XmlReader xmlR)
        {
            AX_AndereFestlegungNachWasserrecht neu = new AX_AndereFestlegungNachWasserrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
        {
            AX_BauRaumOderBodenordnungsrecht neu = new AX_BauRaumOderBodenordnungsrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Denkmalschutzrecht(XmlReader xmlR)
        {
            AX_Denkmalschutzrecht neu = new AX_Denkmalschutzrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Forstrecht(XmlReader xmlR)
        {
            AX_Forstrecht neu = new AX_Forstrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_KlassifizierungNachStrassenrecht(XmlReader xmlR)
        {
            AX_KlassifizierungNachStrassenrecht neu = new AX_KlassifizierungNachStrassenrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_KlassifizierungNachWasserrecht(XmlReader xmlR)
        {
            AX_KlassifizierungNachWasserrecht neu = new AX_KlassifizierungNachWasserrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_NaturUmweltOderBodenschutzrecht(XmlReader xmlR)
        {
            AX_NaturUmweltOderBodenschutzrecht neu = new AX_NaturUmweltOderBodenschutzrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(XmlReader xmlR)
        {
            AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht neu = new AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_SchutzgebietNachWasserrecht(XmlReader xmlR)
        {
            AX_SchutzgebietNachWasserrecht neu = new AX_SchutzgebietNachWasserrecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Schutzzone(XmlReader xmlR)
        {
            AX_Schutzzone neu = new AX_Schutzzone(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_SonstigesRecht(XmlReader xmlR)
        {
            AX_SonstigesRecht neu = new AX_SonstigesRecht(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_TopographischeLinie(XmlReader xmlR)
        {
            AX_TopographischeLinie neu = new AX_TopographischeLinie(xmlR);
            featureMember.Add(neu);
        }


        public void Lese_AX_Gebaeudeausgestaltung(XmlReader xmlR)
        {
            AX_Gebaeudeausgestaltung neu = new AX_Gebaeudeausgestaltung(xmlR);
            featureMember.Add(neu);
        }


        public void Lese_AA_Antragsgebiet(XmlReader xmlR)
        {
        }





        public void Lese_AX_Landschaft(XmlReader xmlR)
        {
            AX_Landschaft neu = new AX_Landschaft(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Insel(XmlReader xmlR)
        {
            AX_Insel neu = new AX_Insel(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_KleinraeumigerLandschaftsteil(XmlReader xmlR)
        {
            AX_KleinraeumigerLandschaftsteil neu = new AX_KleinraeumigerLandschaftsteil(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Wohnplatz(XmlReader xmlR)
        {
            AX_Wohnplatz neu = new AX_Wohnplatz(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Baublock(XmlReader xmlR)
        {
            AX_Baublock neu = new AX_Baublock(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_WirtschaftlicheEinheit(XmlReader xmlR)
        {
            AX_WirtschaftlicheEinheit neu = new AX_WirtschaftlicheEinheit(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_KommunalesGebiet(XmlReader xmlR)
        {
            AX_KommunalesGebiet neu = new AX_KommunalesGebiet(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Gebietsgrenze(XmlReader xmlR)
        {
            AX_Gebietsgrenze neu = new AX_Gebietsgrenze(xmlR);
            featureMember.Add(neu);
        }

        public void Lese_AX_Gebiet_Verwaltungsgemeinschaft(XmlReader xmlR)
        {
            AX_Gebiet_Verwaltungsgemeinschaft neu = new AX_Gebiet_Verwaltungsgemeinschaft(xmlR);
            featureMember.Add(neu);
        }

        #endregion Lese-Funktionen

        #region Implementierung der Events

        /// <summary>
        /// Raised through OnFehlerOderWarnungenGefunden, with status, message and error number
        /// packed into one FehlerWarnungenEventArgs.
        /// </summary>
        public event FehlerWarnungenEventHandler FehlerOderWarnungenGefunden;
        /// <summary>
        /// The event is raised only when a handler is attached; with no subscribers the message is
        /// dropped and reported nowhere else.
        /// </summary>
        private void OnFehlerOderWarnungenGefunden(FehlerOderWarnungenStatus status, String meldung, Int32 fehlerNummer)
        {
            if (FehlerOderWarnungenGefunden != null)
            {
                FehlerWarnungenEventArgs e = new FehlerWarnungenEventArgs(status, meldung, fehlerNummer);
                FehlerOderWarnungenGefunden(this, e);
            }
        }

        /// <summary>
        /// Event wird ausgelöst, wenn die Interne xml-Datei gelesen wird.
        /// </summary>
        public event LeseXmlInitProgressBarEventHandler LeseXmlStartend;

        /// <summary>
        /// Starts a progress sequence. The start and end values are kept in _progressStartValue and
        /// _progressEndValue so that later LöseLeseXmlUpdateProgressBarEventAus calls, which pass
        /// only the current value, can report the same range. Call this first, otherwise updates
        /// carry whatever range the fields held before.
        /// </summary>
        public void LöseLeseXmlInitProgressBarEventAus(Int32 startValue, Int32 endValue, Int32 currentValue)
        {
            _progressStartValue = startValue;
            _progressEndValue = endValue;
            OnLeseXmlStartend(new LeseXmlInitProgressBarEventArgs(startValue, endValue, currentValue));
        }

        public void OnLeseXmlStartend(LeseXmlInitProgressBarEventArgs leseXmlInitProgressBarArgs)
        {
            // Wenn jemand diesem Event zugehört, ist LeseXmlStartend nicht null...
            if (LeseXmlStartend != null)
                // Löse LeseXmlStartend-Event aus.
                LeseXmlStartend(this, leseXmlInitProgressBarArgs);
        }



        /// <summary>
        /// Event wird ausgelöst, wenn die Interne xml-Datei gelesen wird
        /// um den Fortschritt der Progress Bar zu melden
        /// </summary>
        public event LeseXmlUpdateProgressBarEventHandler LeseXmlFortschreitend;

        /// <summary>
        /// Combines the stored range with the new current value. For example, after an init with 0
        /// and 500, a call with 120 reports 0, 500, 120. The update event is given the init
        /// event-args type as well.
        /// </summary>
        public void LöseLeseXmlUpdateProgressBarEventAus(Int32 currentValue)
        {
            OnLeseXmlFortschreitend(new LeseXmlInitProgressBarEventArgs(_progressStartValue, _progressEndValue, currentValue));
        }

        public void OnLeseXmlFortschreitend(LeseXmlInitProgressBarEventArgs leseXmlInitProgressBarArgs)
        {
            // Wenn jemand diesem Event zugehört, ist LeseXmlFortschreitend nicht null...
            if (LeseXmlFortschreitend != null)
                // Löse LeseXmlFortschreitend-Event aus.
                LeseXmlFortschreitend(this, leseXmlInitProgressBarArgs);
        }

        public event StatusmeldungEventHandler Statusmeldend;

        /// <summary>
        /// Sends a status text to Statusmeldend subscribers, if there are any. AbschlussAktion
        /// calls this before each of its steps, each time with the current time appended.
        /// </summary>
        public void OnStatusmeldend(String meldung)
        {
            if (Statusmeldend != null)
                Statusmeldend(this, new StatusmeldungEventArgs(meldung));
        }

        #endregion

        #region IAX_Bestandsdatenauszug-Element

        /// <summary>
        /// These interface members are setters only. A null value leaves the earlier value in
        /// place, and the values end up in the generation comment of the header and footer.
        /// </summary>
        string IAX_Bestandsdatenauszug.Lizenznehmer { set { if (value != null) { _Lizenznehmer = value; } } }
        /// <summary>
        /// Besides the instance field, the setter writes the value to the static
        /// AA_Objekt.GeoInfoDokVersion on every set, even when it is unchanged. Code reading that
        /// static therefore sees the version last set on any extract. The instance field alone
        /// picks the header variant in Write_XML_Kopf.
        /// </summary>
        Double IAX_Bestandsdatenauszug.GeoInfoDokVersion
        {
            get { return _GeoInfoDokVersion; }
            set
            {
                if (_GeoInfoDokVersion != value)
                {
                    _GeoInfoDokVersion = value;
                }
                AA_Objekt.GeoInfoDokVersion = _GeoInfoDokVersion;
            }
        }
        string IAX_Bestandsdatenauszug.MainProgrammAndVersion { set { if (value != null) { _MainProgrammAndVersion = value; } } }
        string IAX_Bestandsdatenauszug.CreationDay { set { if (value != null) { _CreationDay = value; } } }
        string IAX_Bestandsdatenauszug.CreationTime { set { if (value != null) { _CreationTime = value; } } }

        #endregion

        #region Write-Functions .xml

        /// <summary>
        /// The parts are written in a fixed order into one builder. Kopf opens the root element and
        /// Fuss closes it, so leaving either out gives unbalanced XML. Head data and features are
        /// indented by one tab. The whole extract is held in memory as one string.
        /// </summary>
        public String Write_XML()
        {
            StringBuilder xml_out = new StringBuilder();
            Write_XML_Kopf(xml_out);
            Write_XML_VorFeatures(xml_out, "\t");
            Write_XML_Features(xml_out, "\t");
            Write_XML_Fuss(xml_out);
            return xml_out.ToString();
        }

        /// <summary>
        /// Picks the header from _GeoInfoDokVersion. Below 7.0 (for example 6.0), the declaration
        /// carries standalone="yes" and the 6.0 namespaces are declared. At 7.0 or above (for
        /// example 7.1), the 7.1 namespaces are used, in one of two sets chosen by the static
        /// FM_AA_XmlBase.AusgabeArt.
        /// </summary>
        void Write_XML_Kopf(StringBuilder xml_out)
        {
            if (_GeoInfoDokVersion < 7.0)
                xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            else
                xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            // String concatenation turns a field that was never set, and is still null, into an
            // empty part of the comment rather than throwing.
            xml_out.AppendLine("<!-- Erzeugt von " + _MainProgrammAndVersion + ", lizensiert für " + _Lizenznehmer + ", erzeugt am " + _CreationDay + " " + _CreationTime + " -->");
            // The root element is opened without its closing bracket, so the namespace lines below
            // become its attributes; the ">" written after the branch ends the start tag.
            xml_out.Append("<");
            xml_out.AppendLine("AX_Bestandsdatenauszug");
            if (_GeoInfoDokVersion < 7.0)
            {
                xml_out.AppendLine("	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
                xml_out.AppendLine("	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
                xml_out.AppendLine("	xmlns:gco=\"http://www.isotc211.org/2005/gco\"");
                xml_out.AppendLine("	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
                xml_out.AppendLine("	xmlns:gml=\"http://www.opengis.net/gml/3.2\"");
                xml_out.AppendLine("	xmlns:ows=\"http://www.opengis.net/ows\"");
                xml_out.AppendLine("	xmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"");
                xml_out.AppendLine("	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"");
                xml_out.AppendLine("	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
                xml_out.AppendLine("	xmlns:xlink=\"http://www.w3.org/1999/xlink\"");
                xml_out.AppendLine("	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                xml_out.AppendLine("	xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
                xml_out.AppendLine("	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"");
            }
            else
            {
                // AusgabeArt is static, so the chosen form applies to every extract written while
                // it holds that value. NasErhBrB_BA gets a tab-indented set with the fes and wfs
                // 2.0 prefixes; any other value gets the second set.
                if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhBrB_BA)
                {
                    xml_out.AppendLine("	xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
                    xml_out.AppendLine("	xmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
                    xml_out.AppendLine("	xmlns:fes=\"http://www.opengis.net/fes/2.0\"");
                    xml_out.AppendLine("	xmlns:gco=\"http://www.isotc211.org/2005/gco\"");
                    xml_out.AppendLine("	xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
                    xml_out.AppendLine("	xmlns:gml=\"http://www.opengis.net/gml/3.2\"");
                    xml_out.AppendLine("	xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"");
                    xml_out.AppendLine("	xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"");
                    xml_out.AppendLine("	xmlns:xlink=\"http://www.w3.org/1999/xlink\"");
                    xml_out.AppendLine("	xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
                    xml_out.AppendLine("	xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                    // Append rather than AppendLine, so the closing ">" written after the branch
                    // lands on this same line.
                    xml_out.Append("	xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd \"");
                }
                else
                {
                    // This set has no leading tabs and declares the default namespace last;
                    // attribute order carries no meaning in XML.
                    xml_out.AppendLine("xmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
                    xml_out.AppendLine("xmlns:xlink=\"http://www.w3.org/1999/xlink\"");
                    xml_out.AppendLine("xmlns:wfs=\"http://www.opengis.net/wfs/2.0\"");
                    xml_out.AppendLine("xmlns:gts=\"http://www.isotc211.org/2005/gts\"");
                    xml_out.AppendLine("xmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
                    xml_out.AppendLine("xmlns:fes=\"http://www.opengis.net/fes/2.0\"");
                    xml_out.AppendLine("xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"");
                    xml_out.AppendLine("xmlns:gsr=\"http://www.isotc211.org/2005/gsr\"");
                    xml_out.AppendLine("xmlns:ows=\"http://www.opengis.net/ows/1.1\"");
                    xml_out.AppendLine("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
                    xml_out.AppendLine("xmlns:fc=\"http://www.adv-online.de/namespaces/adv/gid/fc/6.0\"");
                    xml_out.AppendLine("xmlns:gml=\"http://www.opengis.net/gml/3.2\"");
                    xml_out.AppendLine("xmlns:gco=\"http://www.isotc211.org/2005/gco\"");
                    xml_out.AppendLine("xmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"");
                    xml_out.AppendLine("xmlns:gss=\"http://www.isotc211.org/2005/gss\"");
                    xml_out.AppendLine("xsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd\"");
                    xml_out.AppendLine("xmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
                }
            }
            xml_out.AppendLine(">");
            // These markers only describe the layout. Of them, only the Kopfdaten marker is
            // written again, by Write_XML_VorFeatures, where that section actually begins.
            xml_out.AppendLine("<!-- Aufbau der Datei -->");
            xml_out.AppendLine("<!-- ######################### Kopfdaten ######################### -->");
            xml_out.AppendLine("<!-- ######################### Features ######################### -->");
            xml_out.AppendLine("<!-- ######################### Fussdaten ######################### -->");
            xml_out.AppendLine("");
        }

        /// <summary>
        /// Writes the head elements in a fixed order: erlaeuterung, _erfolgreich, _antragsnummer,
        /// allgemeineAngaben, every coordinate reference entry in the enumeration order of
        /// koordinatenangaben.Values, then _auftragsnummer. Each of these members must be non-null,
        /// or the call throws part way through and leaves a partly written builder.
        /// </summary>
        private void Write_XML_VorFeatures(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine("<!-- ######################### Kopfdaten ######################### -->");
            erlaeuterung.Write_XML(xml_out, tabs);
            _erfolgreich.Write_XML(xml_out, tabs);
            _antragsnummer.Write_XML(xml_out, tabs);
            allgemeineAngaben.Write_XML(xml_out, tabs);
            foreach (AA_Koordinatenreferenzsystemangaben koord_angab in koordinatenangaben.Values)
                koord_angab.Write_XML(xml_out, tabs);
            _auftragsnummer.Write_XML(xml_out, tabs);
            xml_out.AppendLine("");
            xml_out.AppendLine("");
        }

        private void Write_XML_Features(StringBuilder xml_out, String tabs)
        {
            // Features are nested as enthaelt, then wfs:FeatureCollection, then one member element
            // per object, with one more tab for each level.
            xml_out.AppendLine(tabs + "<enthaelt>");
            // The WFS 2.0 form (timeStamp, wfs:member) only for NasErhBrB_BA; otherwise the
            // collection carries a gml:id and the objects are gml:featureMembers. DateTime.Now is
            // local time, the "Z" is copied as a literal character.
            String member = "gml:featureMember";
            if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhBrB_BA)
            {
                member = "wfs:member";
                // numberMatched and numberReturned are written as 0 whatever number of members
                // follows.
                xml_out.AppendLine(tabs + "\t<wfs:FeatureCollection timeStamp=\"" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ssZ") + "\" numberMatched=\"0\" numberReturned=\"0\">");
            }
            else
                xml_out.AppendLine(tabs + "\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">");

            // Any exception from the validity check or from writing the bounding box is caught and
            // dropped, so the feature output always continues. Text appended before such an
            // exception stays in the builder.
            try { if (BoundedBy.IsValid) BoundedBy.Write_XML(xml_out, tabs + "\t\t"); }
            catch { }

            // featureMember must be an FM_Bestand_featureMemberDictionary here or the cast throws.
            // Objects of type "Comment" are written without a member wrapper and without
            // indentation.
            foreach (IAA_Objekt aa_obj in ((FM_Bestand_featureMemberDictionary)featureMember).UnsortierteFeatureListe)
                if (aa_obj.Objektart != "Comment")
                {
                    // The object's own output is indented three tabs below tabs, inside its member
                    // element.
                    xml_out.AppendLine(tabs + "\t\t<" + member + ">");
                    aa_obj.Write_XML(xml_out, tabs + "\t\t\t");
                    xml_out.AppendLine(tabs + "\t\t</" + member + ">");
                }
                else
                    aa_obj.Write_XML(xml_out, "");
            xml_out.AppendLine(tabs + "\t</wfs:FeatureCollection>");

            xml_out.AppendLine(tabs + "</enthaelt>");
        }

        /// <summary>
        /// Repeats the generation comment from the header and closes the root element opened in
        /// Write_XML_Kopf.
        /// </summary>
        private void Write_XML_Fuss(StringBuilder xml_out)
        {
            xml_out.AppendLine("<!-- Erzeugt von " + _MainProgrammAndVersion + ", lizensiert für " + _Lizenznehmer + ", erzeugt am " + _CreationDay + " " + _CreationTime + " -->");
            xml_out.Append("</"); xml_out.AppendLine("AX_Bestandsdatenauszug>");
        }

        #endregion Write-Functions .xml


        #region Beginn und Ende der Verbindung

        /// <summary>
        /// These properties read and write the attribute objects that Write_XML_VorFeatures
        /// serialises, so values set here appear in the head data. Each backing object must exist
        /// before its property is used.
        /// </summary>
        public string Erläuterung { get { return erlaeuterung.Text; } set { erlaeuterung.Text = value; } }
        private IFM_NAS_StringAttribut erlaeuterung { get; set; }
        public bool Erfolgreich { get { return _erfolgreich.Wert; } set { _erfolgreich.Wert = value; } }
        public string Antragsnummer { get { return _antragsnummer.Text; } set { _antragsnummer.Text = value; } }
        public string Auftragsnummer { get { return _auftragsnummer.Text; } set { _auftragsnummer.Text = value; } }

        /// <summary>
        /// Goes through allgemeineAngaben, which is also written as part of the head data.
        /// </summary>
        public bool EmpfängerDirekt { get { return allgemeineAngaben.EmpfängerDirekt; } set { allgemeineAngaben.EmpfängerDirekt = value; } }

        #endregion

        #region Feature hinzufügen
        /// <summary>
        /// Returns the object it was given, so a caller can add it and keep using it in one
        /// expression.
        /// </summary>
        public IAA_Objekt AddFeature(IAA_Objekt aa_objekt)
        {
            featureMember.Add(aa_objekt);
            return aa_objekt;
        }

        /// <summary>
        /// Same as AddFeature, but goes through featureMember.AddWithoutFilter instead of Add.
        /// </summary>
        public IAA_Objekt AddFeatureWithoutFilter(IAA_Objekt aa_objekt)
        {
            featureMember.AddWithoutFilter(aa_objekt);
            return aa_objekt;
        }
        #endregion

        #region Funktionen rund um Memberlisten
        /// <summary>
        /// Abschlussaktion nach dem Lesen:
        /// Baut die Memberlisten auf, löst die Referenzen auf, bildet alle Listen,
        /// ordnet die AP_PPOs zu, vereinigt Punkte, findet Koordinatensysteme,
        /// ordnet die AP_PTOs zu und erzeugt fehlende Präsentationsobjekte.
        /// Gibt die Anzahl der Features zurück.
        /// </summary>
        public override int AbschlussAktion()
        {
            // Every step below is bracketed by a status event and a ReportUnbehandelteNAS_Tags
            // line carrying the current time. Together they give a timing trace of the
            // post-processing.
            OnStatusmeldend("Abschlussaktion: " + DateTime.Now.ToString());
            NAS_Utility.ReportUnbehandelteNAS_Tags("Abschlussaktion: " + DateTime.Now.ToString());
            if (featureMember != null)
            {
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor BaueMemberlistenAuf");
                OnStatusmeldend("Baue Memberlisten auf: " + DateTime.Now.ToString());
                featureMember.BaueMemberlistenAuf();
                NAS_Utility.ReportUnbehandelteNAS_Tags("BaueMemberlistenAuf: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor LöseReferenzenAuf");
                OnStatusmeldend("Ordne LöseReferenzenAuf: " + DateTime.Now.ToString());
                // Runs after BaueMemberlistenAuf and before any list is built, so the typed lists
                // are formed from objects that have already been through LöseReferenzenAuf.
                LöseReferenzenAuf();
                NAS_Utility.ReportUnbehandelteNAS_Tags("OrdneRelationenZu: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor BildeAlleListen");
                OnStatusmeldend("Bilde alle Listen: " + DateTime.Now.ToString());
                // Must come before OrdneAP_PPOsZu, which iterates the AP_PPOs list that
                // BildeAlleListen fills.
                BildeAlleListen();
                NAS_Utility.ReportUnbehandelteNAS_Tags("BildeAlleListen: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor OrdneAP_PPOsZu");
                OnStatusmeldend("Ordne AP_PPOs zu: " + DateTime.Now.ToString());
                OrdneAP_PPOsZu();
                NAS_Utility.ReportUnbehandelteNAS_Tags("OrdneAP_PPOsZu: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor VereinigePunkte");
                OnStatusmeldend("Vereinige Punkte: " + DateTime.Now.ToString());
                VereinigePunkte();
                NAS_Utility.ReportUnbehandelteNAS_Tags("VereinigePunkte: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor FindeKoordinatensysteme");
                OnStatusmeldend("Finde Koordinatensysteme: " + DateTime.Now.ToString());
                FindeKoordinatensysteme();
                NAS_Utility.ReportUnbehandelteNAS_Tags("FindeKoordinatensysteme: " + DateTime.Now.ToString());
                OnStatusmeldend("Ordne AP_PTOs zu: " + DateTime.Now.ToString());
                // The PTOs read are registered with the objects they present, so the next step
                // creates only the labels that are missing.
                Accept(new OrdneAP_PTOsZuVisitor());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor ErzeugeFehlendePräsentationsobjekte");
                OnStatusmeldend("Erzeuge fehlende Präsentationsobjekte: " + DateTime.Now.ToString());
                ErzeugeFehlendePräsentationsobjekte();
                NAS_Utility.ReportUnbehandelteNAS_Tags("ErzeugeFehlendePräsentationsobjekte: " + DateTime.Now.ToString());
                Console.WriteLine("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION vor Gebe Modellarten aus");
                NAS_Utility.ReportUnbehandelteNAS_Tags(" ");
                // Logs each key of the static AA_Objekt.AlleModellArten, one line per key.
                foreach (string s in AA_Objekt.AlleModellArten.Keys) NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BESTANDSDATENAUSZUG.ABSCHLUSSAKTION " + s);
            }
            else
            {
                OnStatusmeldend("Keine Feature gelesen." + DateTime.Now.ToString());
                NAS_Utility.ReportUnbehandelteNAS_Tags("Keine Feature gelesen.");
            }
            OnStatusmeldend("Abschlussaktion beendet: " + DateTime.Now.ToString());
            // The count is read from featureMember after all steps have run.
            return featureMember.Count;
        }


        /// <summary>
        /// Each value is cast to AA_Objekt and handed the whole featureMember collection. A value
        /// that is not an AA_Objekt makes the cast throw and stops the loop.
        /// </summary>
        public void LöseReferenzenAuf()
        {
            foreach (AA_Objekt aa_objekt in featureMember.Values)
            {
                aa_objekt.LöseReferenzenAuf(featureMember);
            }
        }

        /// <summary>
        /// Creates every typed list anew on each call, so nothing from an earlier run remains. Each
        /// feature is then sorted by its Objektart code: explicit codes first, then the code's
        /// first character, then Objektartengruppe. A feature can land in two lists, as 21003 goes
        /// to Anschriften and PersonenDaten, or in none.
        /// </summary>
        void BildeAlleListen()
        {
            _AP_PPOs = new FeatureListe();
            AP_LPOs = new FeatureListe();
            AP_FPOs = new FeatureListe();
            _AP_PTOs = new FeatureListe();
            _AP_LTOs = new FeatureListe();
            AP_Darstellungen = new FeatureListe();
            Flurstuecke = new FeatureListe();
            Vermessungspunkte = new Dictionary<string, IAX_Punkte>();
            VermessungspunktePKN = new SortedList<string, IAX_Punkte>();
            Punktorte = new Dictionary<string, IAX_Punktort>();
            Gebaeude = new FeatureListe();
            TatsächlicheNutzungen = new FeatureListe();
            BauwerkeEinrichtungenUndSonstigeAngaben = new FeatureListe();
            ÖffentlichRechtlicheFestlegungen = new FeatureListe();
            Bodenschaetzungen = new FeatureListe();
            Relief = new FeatureListe();
            Anschriften = new FeatureListe();
            PersonenDaten = new FeatureListe();
            Migrationsobjekte = new FeatureListe();
            GeographischeGebietseinheiten = new FeatureListe();
            AdministrativeGebietseinheiten = new FeatureListe();
            foreach (IAA_Objekt aa_objekt in featureMember.Values)
            {
                switch (aa_objekt.Objektart)
                {
                    case "02310":
                        AP_PPOs.Add(aa_objekt); break;
                    case "02320":
                        AP_LPOs.Add(aa_objekt); break;
                    case "02330":
                        AP_FPOs.Add(aa_objekt); break;
                    case "02341":
                        AP_PTOs.Add(aa_objekt); break;
                    case "02342":
                        AP_LTOs.Add(aa_objekt); break;
                    case "02350":
                        AP_Darstellungen.Add(aa_objekt); break;
                    case "11001":
                    case "11002":
                        Flurstuecke.Add(aa_objekt);
                        break;
                    // These codes are added to no list. Without these cases they would fall to the
                    // default branch, where for example 31005 would go to Gebaeude, 51011 to
                    // BauwerkeEinrichtungenUndSonstigeAngaben and 61009 to Relief.
                    case "11003":
                    case "13001":
                    case "13002":
                    case "13003":
                    case "19001":
                    case "19002":
                    case "19003":
                    case "19004":
                    case "31005":
                    case "51011":
                    case "61009":
                        break;
                    case "21003":
                        Anschriften.Add(aa_objekt);
                        PersonenDaten.Add(aa_objekt);
                        break;
                    // For these codes, the feature must be an AX_Punktort and istTeilVon.Objekt an
                    // IAX_Punkte, or a cast throws. The parent is keyed by its own id and the
                    // feature by the feature's id, so several features of one parent share a
                    // single Vermessungspunkte entry. A repeated key overwrites the entry instead
                    // of throwing. A parent with a non-empty PKN is also keyed by it, and a later
                    // parent with the same PKN replaces the earlier one.
                    case "14002":
                    case "14003":
                    case "14004":
                    case "14005":
                        IAX_Punkte ipk;
                        if (aa_objekt.istTeilVon.IsObjekt)
                        {
                            ipk = (IAX_Punkte)aa_objekt.istTeilVon.Objekt;
                            Vermessungspunkte[aa_objekt.istTeilVon.Objekt.id] = ipk;
                            Punktorte[aa_objekt.id] = (AX_Punktort)aa_objekt;
                            if (!String.IsNullOrEmpty(ipk.PKN))
                                VermessungspunktePKN[ipk.PKN] = ipk;
                        }
                        else
                        {
                            // A feature whose istTeilVon holds no object is only logged to the
                            // console and appears in none of the point lists.
                            Console.WriteLine("BildeAlleListen: nicht gefunden");
                        }
                        break;
                    // Any other code is sorted by its first character, for example 21001 into
                    // PersonenDaten and 31001 into Gebaeude. Objektart must have at least one
                    // character here, or Substring throws.
                    default:
                        switch (aa_objekt.Objektart.Substring(0, 1))
                        {
                            case "2":
                                PersonenDaten.Add(aa_objekt); break;
                            case "3":
                                Gebaeude.Add(aa_objekt); break;
                            case "4":
                                // continue, not break: it jumps to the next feature, so 42002,
                                // 44002 and 44003 end up in no list, while for example 41001 goes
                                // to TatsächlicheNutzungen.
                                if (aa_objekt.Objektart == "42002" || aa_objekt.Objektart == "44002" || aa_objekt.Objektart == "44003")
                                    continue;
                                TatsächlicheNutzungen.Add(aa_objekt); break;
                            case "5":
                                BauwerkeEinrichtungenUndSonstigeAngaben.Add(aa_objekt); break;
                            case "6":
                                Relief.Add(aa_objekt); break;
                            // Codes starting with any other character are sorted by
                            // Objektartengruppe instead. A feature whose group is "72" goes to
                            // Bodenschaetzungen, and a group other than the five listed puts the
                            // feature in no list.
                            default:
                                switch (aa_objekt.Objektartengruppe)
                                {
                                    case "71":
                                        ÖffentlichRechtlicheFestlegungen.Add(aa_objekt); break;
                                    case "72":
                                        Bodenschaetzungen.Add(aa_objekt); break;
                                    case "74":
                                        GeographischeGebietseinheiten.Add(aa_objekt); break;
                                    case "75":
                                        AdministrativeGebietseinheiten.Add(aa_objekt); break;
                                    case "91":
                                        Migrationsobjekte.Add(aa_objekt); break;
                                }
                                break;
                        }
                        break;
                }
            }
            // The two counts can differ: Vermessungspunkte holds each parent found through a
            // feature's istTeilVon, while VermessungspunktePKN holds only those with a non-empty
            // PKN, one per distinct PKN.
            Console.WriteLine("Anzahl VermessungspunktePKN: " + VermessungspunktePKN.Count.ToString());
            NAS_Utility.ReportUnbehandelteNAS_Tags("Anzahl Vermessungspunkte: " + Vermessungspunkte.Count.ToString());
            NAS_Utility.ReportUnbehandelteNAS_Tags("vor BaueListePunkteNachPKNauf: " + DateTime.Now.ToString());
        }

        /// <summary>
        /// For each entry of AP_PPOs, every object in its dientZurDarstellungVon is flagged with
        /// Hat_AP_PPO and linked to that entry; null entries are skipped. If several entries list
        /// the same object, the last one in AP_PPOs stays in its AP_PPO. Each entry must be an
        /// IAP_PPO, or the foreach cast throws.
        /// </summary>
        void OrdneAP_PPOsZu()
        {
            foreach (IAP_PPO ap_ppo in AP_PPOs)
            {
                foreach (IAA_Objekt aa_objekt in ap_ppo.dientZurDarstellungVon.Objekte)
                {
                    if (aa_objekt == null) continue;
                    aa_objekt.Hat_AP_PPO = true;
                    aa_objekt.AP_PPO = ap_ppo;
                }
            }
        }

        #endregion

    }
}
