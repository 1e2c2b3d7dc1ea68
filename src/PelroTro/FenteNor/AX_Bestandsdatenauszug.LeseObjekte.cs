/*
 * Reads the feature elements of a stock-data extract from an XmlReader into the string-keyed
 * featureMember collection, then lets visitors walk what was stored. LeseALKISObjekte moves across
 * sibling elements and hands FeatureCollection elements to a FeatureCollection object built with
 * this extract. It consumes element types that an active EinleseFilter excludes, and sends every
 * other name either to ReadFeature or to Lese_UnbehandeltesObjektReader. ReadFeature calls the
 * per-type reader delegate held in JumpTableReader; most of these Lese_ methods build one object
 * from the reader and add it, while Lese_Filter removes an object and its AP_PTO entries in Delete
 * mode. The Readed counter and the one-shot ShouldNotifyNodeName flag are shared between the loop
 * and ReadFeature for status messages.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    /// <summary>
    ///Der Bestandsdatenauszug
    /// </summary>
    public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug
    {
        /// <summary>
        /// Reads the elements at the reader's current level until it reaches the enclosing end tag,
        /// the end of input or the first exception. Text, whitespace and other non-element nodes
        /// between elements are stepped over one Read at a time, so only elements reach the name
        /// dispatch below.
        /// </summary>
        private void LeseALKISObjekte(XmlReader xmlR)
        {
            // Declared outside the loop and the try block so the catch can still name the element
            // that was being handled when the exception occurred.
            String nodename = null;
            xmlR.Read();
            // Advances to the first element. On input without any element this stops at EOF and
            // the main loop never runs.
            while (xmlR.NodeType != XmlNodeType.Element && !xmlR.EOF)
                xmlR.Read();
            while (!xmlR.EOF)
            {
                try
                {
                    // An end tag means the enclosing element is finished. Returning here leaves
                    // the reader on that end tag, so whoever called this must read over it before
                    // continuing.
                    if (xmlR.NodeType == XmlNodeType.EndElement) return;
                    if (xmlR.NodeType != XmlNodeType.Element)
                    {
                        xmlR.Read();
                        continue;
                    }
                    nodename = xmlR.LocalName;
                    if (nodename == "FeatureCollection")
                    {
                        var collection = new FeatureCollection(this, xmlR);
                        collection.Lese();
                        // Lese stops on the collection's end tag; reading over it goes on with
                        // the next sibling.
                        xmlR.Read();
                        continue;
                    }
                    // With an active filter, only the object types it lists are parsed. The
                    // FeatureCollection check above comes first, so nested collections are entered
                    // even when their own name is not listed.
                    if (EinleseFilter.IsActive)
                    {
                        if (!EinleseFilter.IsObjektArtInList(nodename))
                        {
                            // ReadOuterXml consumes the whole element including its children and
                            // leaves the reader on the node after it, so no extra Read is needed
                            // before continue. Filtered elements still count in Readed, which is
                            // why Readed can exceed featureMember.Count in the messages.
                            xmlR.ReadOuterXml();
                            Readed++;
                            // ShouldNotifyNodeName acts as a one-shot flag: the first element
                            // handled after it is set produces one status message, and clearing it
                            // stops further messages until it is set again.
                            if (ShouldNotifyNodeName)
                            {
                                OnStatusmeldend(nodename + " xmlR ignoriert. Gelesen: " + Readed.ToString() + ". Gespeichert: " + featureMember.Count.ToString());
                                ShouldNotifyNodeName = false;
                            }
                            continue;
                        }
                    }
                    // Names with a registered reader go through ReadFeature; every other element
                    // name is passed to Lese_UnbehandeltesObjektReader, which is responsible for
                    // moving the reader past it.
                    if (JumpTableReader.ContainsKey(nodename))
                    {
                        ReadFeature(nodename, xmlR);
                        // Skip moves past the current node whatever position the per-type reader
                        // left. If the reader is still on the feature's start tag, the whole
                        // element is skipped; if it was left on the end tag, Skip steps to the
                        // next node.
                        xmlR.Skip();
                    }
                    else
                        Lese_UnbehandeltesObjektReader(xmlR);

                }
                catch (Exception ex)
                {
                    // Any exception ends the whole read. The error is written to the console and
                    // reported with code BT1024 and the element name, and later elements stay
                    // unread. Objects added before the failure remain in featureMember.
                    System.Console.WriteLine("Lese_Filter.Delete BT1024: " + ex.ToString());
                    NAS_Utility.ReportMessages("BT1024", LogEventType.Error, "Fehler beim Lesen von Nodename: " + nodename + "\r\n" + ex.ToString() + "\r\n");
                    return;
                }

            }
        }

        /// <summary>
        /// Calls the reader delegate registered for nodename, counts the element in Readed and, if
        /// a notification is pending, reports whether featureMember kept the object. The return
        /// value is not tied to this call: it is whatever featureMember.Lastaddedobject holds
        /// afterwards, also when the object was discarded or the name is unknown.
        /// </summary>
        private IAA_Objekt ReadFeature(string nodename, XmlReader xmlR)
        {

            // LeseALKISObjekte checks the same key before calling, so from that loop the else
            // branch below is not reached.
            if (JumpTableReader.ContainsKey(nodename))
            {
                var lese = JumpTableReader[nodename];
                lese(xmlR);
                // Readed is incremented only after the delegate returns. An exception while
                // parsing leaves the count unchanged and propagates to the caller.
                Readed++;
                
                if (ShouldNotifyNodeName)
                {
                    // ShouldAdd is read after the delegate's Add call and chooses between the
                    // saved message, which also reads Lastaddedobject.id, and the discarded
                    // message.
                    if (featureMember.ShouldAdd)
                        OnStatusmeldend(nodename +" xmlR gespeichert"+featureMember.Lastaddedobject.id+ " Gespeichert: " + featureMember.Count.ToString());
                    else
                        OnStatusmeldend(nodename + " xmlR verworfen. Gelesen: " + Readed.ToString() + ". Gespeichert: " + featureMember.Count.ToString());
                    ShouldNotifyNodeName = false;
                }
            }
            else
                NAS_Utility.ReportMessages("BT1024a", LogEventType.Error, "Fehler beim Lesen von Nodename: " + nodename + " nicht in JumpTable definiert. " );
            return featureMember.Lastaddedobject;
        }

        /// <summary>
        /// Visits every object in featureMember first and every AP_PTO in AP_PTOExtras second, so a
        /// visitor always sees the extras last. The foreach casts each stored value to AA_Objekt,
        /// so a value of another type throws InvalidCastException.
        /// </summary>
        public void Accept(IFeatureMemberVisitorInterface visitor)
        {
            foreach(AA_Objekt f in featureMember.Values)
            {
                f.Accept(visitor);
            }
            foreach(AP_PTO ptoextra in this.AP_PTOExtras)
            {
                ptoextra.Accept(visitor);
            }
        }
        /// <summary>
        /// Geometry-visitor counterpart with the same two-pass order. C# picks among the Accept
        /// overloads by the static type of the visitor argument.
        /// </summary>
        public void Accept(IGeometryFeatureMemberVistorInterface visitor)
        {
            foreach (AA_Objekt f in featureMember.Values)
            {
                f.Accept(visitor);
            }
            foreach (AP_PTO ptoextra in this.AP_PTOExtras)
            {
                ptoextra.Accept(visitor);
            }
        }
        /// <summary>
        /// Presentation-visitor counterpart, again featureMember values first and AP_PTOExtras
        /// second; each object's own Accept decides what the visitor receives.
        /// </summary>
        public void Accept(IPresentationFeatureMemberVisitorInterface visitor)
        {
            foreach (AA_Objekt f in featureMember.Values)
            {
                f.Accept(visitor);
            }
            foreach (AP_PTO ptoextra in this.AP_PTOExtras)
            {
                ptoextra.Accept(visitor);
            }
        }
        /// <summary>
        /// Creates the BestandEinleseFilter on the first call and returns that same instance on
        /// every later call. Settings changed through one caller's reference are therefore seen by
        /// all other callers.
        /// </summary>
        public static IBestandEinleseFilter GetReadFilter()
        {
            if (gj == null)
                gj = new BestandEinleseFilter();
            return gj;
        }

        /// <summary>
        /// Each Lese_ method below has the same form: the object's constructor reads its element
        /// from xmlR, and featureMember.Add stores it. Where the reader stands afterwards depends
        /// on that constructor. They take one XmlReader, the shape that ReadFeature invokes through
        /// JumpTableReader.
        /// </summary>
        public void Lese_AP_FPO(XmlReader xmlR)
        {
            var feature = new AP_FPO(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AP_LPO(XmlReader xmlR)
        {
            var feature = new AP_LPO(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AP_PPO(XmlReader xmlR)
        {
            var feature = new AP_PPO(xmlR);
            featureMember.Add(feature);
        }
        /// <summary>
        /// Parses a filter element that names one feature id. Only when the static mode
        /// AA_Objekt._FortführungsArt is Delete and featureMember holds that id is anything
        /// removed; otherwise parsing the element is the only effect.
        /// </summary>
        public void Lese_Filter(XmlReader xmlR)
        {
            var ogc = new ogcFilter(xmlR);
            var apid = ogc.FeatureId;
            if (AA_Objekt._FortführungsArt == Fortführungsart.Delete && featureMember.ContainsKey(apid))
            {
                IAA_Objekt feature = featureMember[apid];
                // A feature whose AP_PTOs is null is removed on its own.
                if (feature.AP_PTOs != null)
                {
                    // Each attached AP_PTO is removed from featureMember by its own id through the
                    // IDictionary interface before the feature itself is removed. An id that is
                    // not present makes Remove return false rather than throw.
                    foreach(AP_PTO ap in feature.AP_PTOs.Values)
                    {
                        var id = ap.id;
                        ((IDictionary<string, IAA_Objekt>)featureMember).Remove(id);        
                    }
                }
                // The feature is removed after its AP_PTOs, through LöscheId rather than the
                // dictionary Remove used above.
                featureMember.LöscheId(apid);
            }
        }
        public void Lese_AP_PTO(XmlReader xmlR)
        {
            // The local is typed as IAP_PTO, so overload resolution for Add uses the interface
            // type rather than AP_PTO.
            IAP_PTO feature = new AP_PTO(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AP_LTO(XmlReader xmlR)
        {
            var feature = new AP_LTO(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AP_Darstellung(XmlReader xmlR)
        {
            var feature = new AP_Darstellung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BesondereFlurstuecksgrenze(XmlReader xmlR)
        {
            var feature = new AX_BesondereFlurstuecksgrenze(xmlR);
            featureMember.Add(feature);

        }
        /// <summary>
        /// When called through ReadFeature, a constructor exception is not caught here or there; it
        /// reaches the catch in LeseALKISObjekte and stops the whole read.
        /// </summary>
        public void Lese_AX_Flurstueck(XmlReader xmlR)
        {
            var feature = new AX_Flurstueck(xmlR);         
            featureMember.Add(feature);
        }
        public void Lese_AX_Grenzpunkt(XmlReader xmlR)
        {
            var feature = new AX_Grenzpunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_HistorischesFlurstueck(XmlReader xmlR)
        {
            var feature = new AX_HistorischesFlurstueck(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_HistorischesFlurstueckALB(XmlReader xmlR)
        {
            var feature = new AX_HistorischesFlurstueckALB(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_HistorischesFlurstueckOhneRaumbezug(XmlReader xmlR)
        {
            var feature = new AX_HistorischesFlurstueckOhneRaumbezug(xmlR);
            featureMember.Add(feature);
        }

        /// <summary>
        /// Has an empty body; calling it changes nothing.
        /// </summary>
        public void Initialize_AngabenZurLageobjekte()
        {

        }
        public void Lese_AX_GeoreferenzierteGebaeudeadresse(XmlReader xmlR)
        {
            var feature = new AX_GeoreferenzierteGebaeudeadresse(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_LagebezeichnungMitHausnummer(XmlReader xmlR)
        {
            var feature = new AX_LagebezeichnungMitHausnummer(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_LagebezeichnungOhneHausnummer(XmlReader xmlR)
        {
            var feature = new AX_LagebezeichnungOhneHausnummer(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_LagebezeichnungMitPseudonummer(XmlReader xmlR)
        {
            var feature = new AX_LagebezeichnungMitPseudonummer(xmlR);
            featureMember.Add(feature);
        }

        /// <summary>
        /// Has an empty body as well; no state is set up.
        /// </summary>
        public void Initialize_AngabenZumNetzpunkt()
        {
        
        }
        public void Lese_AX_Aufnahmepunkt(XmlReader xmlR)
        {
            var feature = new AX_Aufnahmepunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Sicherungspunkt(XmlReader xmlR)
        {
            var feature = new AX_Sicherungspunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_SonstigerVermessungspunkt(XmlReader xmlR)
        {
            var feature = new AX_SonstigerVermessungspunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Schwere(XmlReader xmlR)
        {
            var feature = new AX_Schwere(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Lagefestpunkt(XmlReader xmlR)
        {
            var feature = new AX_Lagefestpunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Hoehenfestpunkt(XmlReader xmlR)
        {
            var feature = new AX_Hoehenfestpunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Schwerefestpunkt(XmlReader xmlR)
        {
            var feature = new AX_Schwerefestpunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Referenzstationspunkt(XmlReader xmlR)
        {
            var feature = new AX_Referenzstationspunkt(xmlR);
            featureMember.Add(feature);
        }

        /// <summary>
        /// Empty like the other Initialize_ methods.
        /// </summary>
        public void Initialize_Gebaeude()
        {
         
        }
 
        public void Lese_AX_Bauteil(XmlReader xmlR)
        {
            var feature = new AX_Bauteil(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BesondereGebaeudelinie(XmlReader xmlR)
        {
            var feature = new AX_BesondereGebaeudelinie(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Firstlinie(XmlReader xmlR)
        {
            var feature = new AX_Firstlinie(xmlR);
            featureMember.Add(feature);
        }

        /// <summary>
        /// Same pattern as the other readers; the parameter is named xmlNN but is used exactly like
        /// xmlR elsewhere.
        /// </summary>
        public void Lese_AX_Gebaeude(XmlReader xmlNN)
        {
            var feature = new AX_Gebaeude(xmlNN);
            featureMember.Add(feature);
        }
 
        public void Lese_AX_BesondererGebaeudepunkt(XmlReader xmlR)
        {
            var feature = new AX_BesondererGebaeudepunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BesondererBauwerkspunkt(XmlReader xmlR)
        {
            var feature = new AX_BesondererBauwerkspunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Anschrift(XmlReader xmlR)
        {
            var feature = new AX_Anschrift(xmlR);
            featureMember.Add(feature);
        }
        /// <summary>
        /// ReadFeature reports afterwards, through featureMember.ShouldAdd, whether this object was
        /// kept.
        /// </summary>
        public void Lese_AX_Buchungsblatt(XmlReader xmlR)
        {
            var feature = new AX_Buchungsblatt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Buchungsstelle(XmlReader xmlR)
        {
            var feature = new AX_Buchungsstelle(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Namensnummer(XmlReader xmlR)
        {
            var feature = new AX_Namensnummer(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Person(XmlReader xmlR)
        {
            var feature = new AX_Person(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Personengruppe(XmlReader xmlR)
        {
            var feature = new AX_Personengruppe(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_PunktortAU(XmlReader xmlR)
        {
            var feature = new AX_PunktortAU(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_PunktortAG(XmlReader xmlR)
        {
            var feature = new AX_PunktortAG(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_PunktortTA(XmlReader xmlR)
        {
            var feature = new AX_PunktortTA(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Buchungsblattbezirk(XmlReader xmlR)
        {
            var feature = new AX_Buchungsblattbezirk(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Bundesland(XmlReader xmlR)
        {
            var feature = new AX_Bundesland(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Dienststelle(XmlReader xmlR)
        {
            var feature = new AX_Dienststelle(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gemarkung(XmlReader xmlR)
        {
            var feature = new AX_Gemarkung(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Gemeinde(XmlReader xmlR)
        {
            var feature = new AX_Gemeinde(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gemeindeteil(XmlReader xmlR)
        {
            var feature = new AX_Gemeindeteil(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_GemarkungsteilFlur(XmlReader xmlR)
        {
            var feature = new AX_GemarkungsteilFlur(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Verwaltungsgemeinschaft(XmlReader xmlR)
        {
            var feature = new AX_Verwaltungsgemeinschaft(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_KreisRegion(XmlReader xmlR)
        {
            var feature = new AX_KreisRegion(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_LagebezeichnungKatalogeintrag(XmlReader xmlR)
        {
            var feature = new AX_LagebezeichnungKatalogeintrag(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Regierungsbezirk(XmlReader xmlR)
        {
            var feature = new AX_Regierungsbezirk(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Verwaltung(XmlReader xmlR)
        {
            var feature = new AX_Verwaltung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Vertretung(XmlReader xmlR)
        {
            var feature = new AX_Vertretung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Reservierung(XmlReader xmlR)
        {
            var feature = new AX_Reservierung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_PunktkennungUntergegangen(XmlReader xmlR)
        {
            var feature = new AX_PunktkennungUntergegangen(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Skizze(XmlReader xmlR)
        {
            var feature = new AX_Skizze(xmlR);
            featureMember.Add(feature);
        }

        /// <summary>
        /// Every reader adds to the same string-keyed featureMember collection, so objects of all
        /// types share the one collection that Lese_Filter searches and the Accept overloads walk.
        /// </summary>
        public void Lese_AX_BauwerkImGewaesserbereich(XmlReader xmlR)
        {
            var feature = new AX_BauwerkImGewaesserbereich(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BauwerkImVerkehrsbereich(XmlReader xmlR)
        {
            var feature = new AX_BauwerkImVerkehrsbereich(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(XmlReader xmlR)
        {
            var feature = new AX_BauwerkOderAnlageFuerIndustrieUndGewerbe(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(XmlReader xmlR)
        {
            var feature = new AX_BauwerkOderAnlageFuerSportFreizeitUndErholung(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_EinrichtungenFuerDenSchiffsverkehr(XmlReader xmlR)
        {
            var feature = new AX_EinrichtungenFuerDenSchiffsverkehr(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gewaesserstationierungsachse(XmlReader xmlR)
        {
            var feature = new AX_Gewaesserstationierungsachse(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_EinrichtungInOeffentlichenBereichen(XmlReader xmlR)
        {
            var feature = new AX_EinrichtungInOeffentlichenBereichen(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Flugverkehrsanlage(XmlReader xmlR)
        {
            var feature = new AX_Flugverkehrsanlage(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gewaessermerkmal(XmlReader xmlR)
        {
            var feature = new AX_Gewaessermerkmal(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gleis(XmlReader xmlR)
        {
            var feature = new AX_Gleis(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_HeilquelleGasquelle(XmlReader xmlR)
        {
            var feature = new AX_HeilquelleGasquelle(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_HistorischesBauwerkOderHistorischeEinrichtung(XmlReader xmlR)
        {
            var feature = new AX_HistorischesBauwerkOderHistorischeEinrichtung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Leitung(XmlReader xmlR)
        {
            var feature = new AX_Leitung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_SchifffahrtslinieFaehrverkehr(XmlReader xmlR)
        {
            var feature = new AX_SchifffahrtslinieFaehrverkehr(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_SeilbahnSchwebebahn(XmlReader xmlR)
        {
            var feature = new AX_SeilbahnSchwebebahn(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_SonstigesBauwerkOderSonstigeEinrichtung(XmlReader xmlR)
        {
            var feature = new AX_SonstigesBauwerkOderSonstigeEinrichtung(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Strassenverkehrsanlage(XmlReader xmlR)
        {
            var feature = new AX_Strassenverkehrsanlage(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Transportanlage(XmlReader xmlR)
        {
            var feature = new AX_Transportanlage(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Turm(XmlReader xmlR)
        {
            var feature = new AX_Turm(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_UntergeordnetesGewaesser(XmlReader xmlR)
        {
            var feature = new AX_UntergeordnetesGewaesser(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Vegetationsmerkmal(XmlReader xmlR)
        {
            var feature = new AX_Vegetationsmerkmal(xmlR);
            featureMember.Add(feature);
        }
 
        public void Lese_AX_VorratsbehaelterSpeicherbauwerk(XmlReader xmlR)
        {
            var feature = new AX_VorratsbehaelterSpeicherbauwerk(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Wasserspiegelhoehe(XmlReader xmlR)
        {
            var feature = new AX_Wasserspiegelhoehe(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_WegPfadSteig(XmlReader xmlR)
        {
            var feature = new AX_WegPfadSteig(xmlR);
            featureMember.Add(feature);
        }
      
   
       public void Lese_AX_Bahnverkehrsanlage(XmlReader xmlR)
        {
            var feature = new AX_Bahnverkehrsanlage(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Ortslage(XmlReader xmlR)
        {
            var feature = new AX_Ortslage(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Hafen(XmlReader xmlR)
        {
            var feature = new AX_Hafen(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Schleuse(XmlReader xmlR)
        {
            var feature = new AX_Schleuse(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Netzknoten(XmlReader xmlR)
        {
            var feature = new AX_Netzknoten(xmlR);
            featureMember.Add(feature);
        
        }
        public void Lese_AX_Nullpunkt(XmlReader xmlR)
        {
            var feature = new AX_Nullpunkt(xmlR);
            featureMember.Add(feature);
        }
    


        /// <summary>
        /// The remaining readers follow the same construct-then-Add form. None of them touches
        /// Readed or the notification flag, which ReadFeature updates after they return.
        /// </summary>
        public void Lese_AX_BesondererHoehenpunkt(XmlReader xmlR)
        {
            var feature = new AX_BesondererHoehenpunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BoeschungKliff(XmlReader xmlR)
        {
            var feature = new AX_BoeschungKliff(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Boeschungsflaeche(XmlReader xmlR)
        {
            var feature = new AX_Boeschungsflaeche(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_DammWallDeich(XmlReader xmlR)
        {
            var feature = new AX_DammWallDeich(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Duene(XmlReader xmlR)
        {
            var feature = new AX_Duene(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_FelsenFelsblockFelsnadel(XmlReader xmlR)
        {
            var feature = new AX_FelsenFelsblockFelsnadel(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gelaendekante(XmlReader xmlR)
        {
            var feature = new AX_Gelaendekante(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Strukturlinie3D(XmlReader xmlR)
        {
            var feature = new AX_Strukturlinie3D(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Punkt3D(XmlReader xmlR)
        {
            var feature = new AX_Punkt3D(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Hoehenlinie(XmlReader xmlR)
        {
            var feature = new AX_Hoehenlinie(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Hoehleneingang(XmlReader xmlR)
        {
            var feature = new AX_Hoehleneingang(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_MarkanterGelaendepunkt(XmlReader xmlR)
        {
            var feature = new AX_MarkanterGelaendepunkt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_BesondererTopographischerPunkt(XmlReader xmlR)
        {
            var feature = new AX_BesondererTopographischerPunkt(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Soll(XmlReader xmlR)
        {
            var feature = new AX_Soll(xmlR);
            featureMember.Add(feature);
        }

        /// <summary>
        /// The reader is passed on unchanged, so each constructor must stay within its own element.
        /// If a constructor stopped on the next sibling's start tag, the Skip in LeseALKISObjekte
        /// would pass over that sibling unread.
        /// </summary>
        public void Lese_AX_Bewertung(XmlReader xmlR)
        {
            var feature = new AX_Bewertung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Bodenschaetzung(XmlReader xmlR)
        {
            var feature = new AX_Bodenschaetzung(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_GrablochDerBodenschaetzung(XmlReader xmlR)
        {
            var feature = new AX_GrablochDerBodenschaetzung(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_MusterUndVergleichsstueck(XmlReader xmlR)
        {
            var feature = new AX_MusterUndVergleichsstueck(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_MusterLandesmusterUndVergleichsstueck(XmlReader xmlR)
        {
            var feature = new AX_MusterLandesmusterUndVergleichsstueck(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Tagesabschnitt(XmlReader xmlR)
        {
            var feature = new AX_Tagesabschnitt(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Bahnverkehr(XmlReader xmlR)
        {
            var feature = new AX_Bahnverkehr(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Bahnstrecke(XmlReader xmlR)
        {
            var feature = new AX_Bahnstrecke(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Bergbaubetrieb(XmlReader xmlR)
        {
            var feature = new AX_Bergbaubetrieb(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_FlaecheBesondererFunktionalerPraegung(XmlReader xmlR)
        {
            var feature = new AX_FlaecheBesondererFunktionalerPraegung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_FlaecheGemischterNutzung(XmlReader xmlR)
        {
            var feature = new AX_FlaecheGemischterNutzung(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Fliessgewaesser(XmlReader xmlR)
        {
            var feature = new AX_Fliessgewaesser(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Flugverkehr(XmlReader xmlR)
        {
            var feature = new AX_Flugverkehr(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Friedhof(XmlReader xmlR)
        {
            var feature = new AX_Friedhof(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Gehoelz(XmlReader xmlR)
        {
            var feature = new AX_Gehoelz(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Hafenbecken(XmlReader xmlR)
        {
            var feature = new AX_Hafenbecken(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Heide(XmlReader xmlR)
        {
            var feature = new AX_Heide(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Halde(XmlReader xmlR)
        {
            var feature = new AX_Halde(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_IndustrieUndGewerbeflaeche(XmlReader xmlR)
        {
            var feature = new AX_IndustrieUndGewerbeflaeche(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Wasserlauf(XmlReader xmlR)
        {
            var feature = new AX_Wasserlauf(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Kanal(XmlReader xmlR)
        {
            var feature = new AX_Kanal(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Landwirtschaft(XmlReader xmlR)
        {
            var feature = new AX_Landwirtschaft(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Meer(XmlReader xmlR)
        {
            var feature = new AX_Meer(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Moor(XmlReader xmlR)
        {
            var feature = new AX_Moor(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Platz(XmlReader xmlR)
        {
            var feature = new AX_Platz(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Schiffsverkehr(XmlReader xmlR)
        {
            var feature = new AX_Schiffsverkehr(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_SportFreizeitUndErholungsflaeche(XmlReader xmlR)
        {
            var feature = new AX_SportFreizeitUndErholungsflaeche(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Sumpf(XmlReader xmlR)
        {
            var feature = new AX_Sumpf(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_StehendesGewaesser(XmlReader xmlR)
        {
            var feature = new AX_StehendesGewaesser(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Strassenverkehr(XmlReader xmlR)
        {
            var feature = new AX_Strassenverkehr(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Strasse(XmlReader xmlR)
        {
            var feature = new AX_Strasse(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Strassenachse(XmlReader xmlR)
        {
            var feature = new AX_Strassenachse(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Fahrbahnachse(XmlReader xmlR)
        {
            var feature = new AX_Fahrbahnachse(xmlR);
            featureMember.Add(feature);
        }
        public void Lese_AX_Fahrwegachse(XmlReader xmlR)
        {
            var feature = new AX_Fahrwegachse(xmlR);
            featureMember.Add(feature);
        }

        public void Lese_AX_Gewaesserachse(XmlReader xmlR)
        {
            var feature = new AX_Gewaesserachse(xmlR);
            featureMember.Add(feature);
        }
        /// <summary>
        /// Like every reader here it returns nothing. ReadFeature fetches the stored object through
        /// featureMember.Lastaddedobject instead.
        /// </summary>
        public void Lese_AX_TagebauGrubeSteinbruch(XmlReader xmlR)
        {
            var feature = new AX_TagebauGrubeSteinbruch(xmlR);
            featureMember.Add(feature);
        }
    }
}
