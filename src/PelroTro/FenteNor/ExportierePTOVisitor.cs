using System;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Diese Klasse erzeugt für alle Objekte, denen ein Präsentationsobjekt fehlt,
    /// Präsentationsobjekte an Stellen, die durch die Norm festgelegt sind.
    /// </summary>
    public sealed class ErzeugeFehlendePräsentationsobjekteVisitor : IFeatureMemberVisitorInterface
    {
        /// <summary>
        /// Liste der bisher verarbeiteten Flure
        /// </summary>
        private System.Collections.Generic.List<string> FlurListe;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ErzeugeFehlendePräsentationsobjekteVisitor()
        {
            FlurListe = new List<string>();
        }

        #region IFeatureMemberVisitorInterface Member

        public void Visit(IAX_FM_BasisGeometrieobjekt featureMember) { }
        public void Visit(IAA_Objekt featureMember) { }
        public void Visit(IAX_LagebezeichnungMitHausnummer featureMember) { }

        /// <summary>
        /// Flurstuecke werden lokalisiert.
        /// </summary>
        /// <param name="flurstück">Das zu lokalisierende Flurstück.</param>
        public void Visit(IAX_Flurstueck flurstück)
        {
            // Hat das Flurstück ein Position?
            bool hatFlurPto = false;

            IAP_PTO newPto;
            try
            {
                if (flurstück.flurstueckskennzeichen != null)
                {
                    // The first 9 characters of the parcel identifier serve as the key for one
                    // "Flur" label; only the first parcel seen with a given key creates it, so
                    // later parcels of the same key get no Flur or GEM label. Identifiers shorter
                    // than 9 characters throw and are reported as EX1019a.
                    // A parcel that has its Flur label from an earlier read (a file added) is the
                    // first of its key again and takes the key, so the labels are not made twice.
                    if (!MussPtoErzeugen(flurstück, "Flur"))
                        FlurListe.Add(flurstück.flurstueckskennzeichen.Text.Substring(0, 9));
                    if (!FlurListe.Contains(flurstück.flurstueckskennzeichen.Text.Substring(0, 9)))
                    {
                        FlurListe.Add(flurstück.flurstueckskennzeichen.Text.Substring(0, 9));
                   
                        newPto = new AP_PTOExtra();
                        newPto.art = "Flur";
                        // Characters 6 to 8 of the identifier hold the Flur number; VM_NulEli is
                        // applied before trimming, e.g. "001" is expected to become "Flur 1".
                        newPto.schriftinhalt = "Flur " + FMString.VM_NulEli(flurstück.flurstueckskennzeichen.Text.Substring(6, 3)).Trim();
                        // SetPtoPosition returns null when the parcel has no Position; the
                        // following access then throws and is reported as EX1019a, while the key
                        // stays in FlurListe.
                        ISimplePoint Stelle = SetPtoPosition(flurstück, newPto);
                        // The Flur label sits 5 units above the label point, the GEM label 10
                        // units above, so the two stack above the parcel number.
                        newPto.SetzeRechtsHoch(Stelle.Rechts, Stelle.Hoch + 5);
                        // Set only after the Flur label was placed; the GEM label below depends on
                        // this flag.
                        hatFlurPto = true;
                    }
                }
            }
            catch (Exception e)
            {
                string flur = "";
                if (flurstück.flurnummer != null)
                    flur = flurstück.flurnummer.Text;
                string id = flurstück.id;
                NAS_Utility.ReportErrorMessages("EX1019a", e.ToString(), String.Format("{0} {1}", id, flur));
            }
            try
            {
                if (hatFlurPto)
                {
                    string gem = " ";
                    gem = flurstück.GemarkungName;
                    // The literal text "Null" marks a missing land registry name and suppresses
                    // the GEM label.
                    if (gem != "Null")
                    {
                        newPto = new AP_PTOExtra();
                        newPto.art = "GEM";
                        newPto.schriftinhalt = gem;
                        ISimplePoint Stelle = SetPtoPosition(flurstück, newPto);
                        newPto.SetzeRechtsHoch(Stelle.Rechts, Stelle.Hoch + 10);
                    }
                }
            }
            catch (Exception e)
            {
                string flur = "";
                if (flurstück.flurnummer != null)
                    flur = flurstück.flurnummer.Text;
                string id = flurstück.id;
                NAS_Utility.ReportErrorMessages("EX1019a", e.ToString(), String.Format("{0} {1}", id, flur));
            }

            try
            {
                // Like Flur and GEM, the parcel number label is checked against existing PTOs of
                // this parcel, so it is not duplicated when the input already has one.
                if (MussPtoErzeugen(flurstück, "ZAE_NEN"))
                {
                    newPto = new AP_PTOExtra();
                    newPto.art = "ZAE_NEN";
                    SetPtoPosition(flurstück, newPto);
                    // Without a denominator the plain number signature is used, otherwise the
                    // fraction signature.
                    if (String.IsNullOrWhiteSpace(flurstück.Nenner))
                        newPto.signaturnummer = "4111";
                    else
                        newPto.signaturnummer = "4115";
                }
            }
            catch (Exception e)
            {
                string flur = "";
                // The cast to object forces a reference null check regardless of any overloaded
                // operator on the property type.
                if ((object)flurstück.FlurstuecksnummernText != null)
                    flur = flurstück.FlurstuecksnummernText;
                string id = flurstück.id;
                NAS_Utility.ReportErrorMessages("EX1019", e.ToString(), String.Format("{0} {1}", id, flur));
            }
        }

        /// <summary>
        /// Setzt die Lage des Präsentationsobjekts auf das übergeordnete Objekts.
        /// </summary>
        /// <param name="flurstück">übergeordnetes Objekt</param>
        /// <param name="pto">Präsentationsobjekt</param>
        private ISimplePoint SetPtoPosition(IAX_Flurstueck flurstück, IAP_PTO pto)
        {
            ISimplePoint koord = null;
            // Without a Position nothing is registered and null is returned; callers must handle
            // the null.
            if (flurstück.Position != null)
            {
                koord = GetPtoPositionInSurface(flurstück);
                pto.SetzeRechtsHoch(koord.Rechts, koord.Hoch);
                // Links the PTO and the parcel both ways, so later MussPtoErzeugen calls on this
                // parcel see it.
                pto.dientZurDarstellungVon.Add(flurstück.id, flurstück);
                pto.Position.Besitzer = flurstück;
                flurstück.RegisterAP_PTO(pto);
            }
            return koord;
        }

        /// <summary>
        /// Ermittelt 1 Punkt im Polygon (wenn möglich, im Schwerpunkt; sonst erster Punkt).
        /// </summary>
        /// <param name="geometrieobjekt">zugehöriges Geometrieobjekt</param>
        /// <returns>Koordinaten oder null</returns>
        private ISimplePoint GetPtoPositionInSurface(IAX_FM_BasisGeometrieobjekt geometrieobjekt)
        {
            ISimplePoint koord = null;
            if (geometrieobjekt.Position != null)
            {
                // Points are used directly, surfaces and multisurfaces get an inner point, a plain
                // curve uses the start of its first line. Failures in the later branches are
                // reported and give null instead of stopping the run.
                if (geometrieobjekt.Position.IsPoint)
                    koord = geometrieobjekt.Position.Point.SimplePoint;
                else if (geometrieobjekt.Position.IsSurface)
                    koord = geometrieobjekt.Position.Surface.FindPunktInPolygon();
                else if (geometrieobjekt.Position.IsMultiSurface)
                {
                    try
                    {
                        koord = geometrieobjekt.Position.MultiSurface.FindPunktInPolygon();
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }
                else if (geometrieobjekt.Position.IsCompositeCurve)
                {
                    try
                    {
                        koord = geometrieobjekt.Position.CompositeCurve.FindPunktInPolygon();
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }
                else if (geometrieobjekt.Position.IsCurve)
                {
                    try
                    {
                        koord = geometrieobjekt.Position.Curve.LineOne.StartPunkt.GetSimplePoint();
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }

                else
                    NAS_Utility.ReportErrorMessages("NE1004", "Kein Surface oder MultiSurface", geometrieobjekt.id + ", " + geometrieobjekt.Objektart);
            }
            else
                NAS_Utility.ReportErrorMessages("NX1002", "Keine Position", geometrieobjekt.id);

            return koord;
        }

        /// <summary>
        /// Prüft, ob ein Präsentationsobjekt für die angegebene Art erzeugt werden muss.
        /// </summary>
        /// <param name="objekt"></param>
        /// <param name="art"></param>
        /// <returns>true wenn muss</returns>
        private bool MussPtoErzeugen(IAA_Objekt objekt, string art)
        {
            // Wenn kein PTO, dann immer true
            if (!objekt.Hat_AP_PTO)
                return true;

            // Suche alle vorhandenen PTOs
            bool muss = true;
            // Scans every existing PTO; any one with the same art blocks creation, duplicates
            // included.
            foreach (IAP_PTO pto in objekt.AP_PTOs.Values)
            {
                if (pto.art == art)
                    muss = false;
            }

            return muss;
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für Gebäude.
        /// </summary>
        /// <param name="objekt">das Gebäude</param>
        public void Visit(IAX_Gebaeude objekt)
        {
            ErzeugePto(objekt, "GFK_SCHL");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für Bauteile.
        /// </summary>
        /// <param name="objekt">das Bauteil</param>
        public void Visit(IAX_Bauteil objekt)
        {
            ErzeugePto(objekt, "BAT_SCHL");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für Bauraume und Bodenordnungsrechte.
        /// </summary>
        /// <param name="objekt">das Gebäude</param>
        public void Visit(IAX_BauRaumOderBodenordnungsrecht objekt)
        {
            ErzeugePto(objekt, "ADF");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für TatsaechlicheNutzung.
        /// </summary>
        /// <param name="objekt">die Nutzung</param>
        public void Visit(IAX_TatsaechlicheNutzung objekt)
        {
            // ErzeugePto returns null when a PTO of this art already exists or no position was
            // found, so the text and signature are set only on a newly created PTO.
            IAP_PTO pto = ErzeugePto(objekt, "NUTZA");
            if (pto != null)
            {
                pto.schriftinhalt = "NUTZA"; ;
                pto.signaturnummer = "4071";
            }
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für Weg.
        /// </summary>
        /// <param name="objekt">der Weg</param>
        public void Visit(IAX_Weg objekt)
        {
            // The function label is only added for a valid function code; the land use label is
            // created in every case through the base visit.
            if (objekt.funktion.Valid)
                ErzeugePto(objekt, "FKT");
            // The cast selects the TatsaechlicheNutzung overload, so a path also receives the
            // NUTZA label.
            Visit((IAX_TatsaechlicheNutzung)objekt);
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für Baublock.
        /// </summary>
        /// <param name="objekt">der Baublock</param>
        public void Visit(IAX_BauBlock objekt)
        {
            // baublockbezeichnung sieht Examble 6.2 als required an;
            // aber hier wird der ganze Besch der Objektart BauBlock geprüft; 
            // bei der AAA-Modell-Erstellung könnte sie bewusst weggelassen werden  
            if (objekt.baublockbezeichnung != null)
            {
                // The existing PTO check makes repeated visits harmless; the block designation
                // text is set only on a new PTO.
                IAP_PTO pto = ErzeugePto(objekt, "BBZ");
                if (pto != null)
                {
                    pto.schriftinhalt = objekt.baublockbezeichnung.Text;
                    pto.signaturnummer = "4070"; 
                }
            }

        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für FelsenFelsblockFelsnadel
        /// </summary>
        /// <param name="objekt">der FelsenFelsblockFelsnadel</param>
        public void Visit(IAX_FelsenFelsblockFelsnadel objekt)
        {
            if (objekt.name != null)
            {
                IAP_PTO pto = ErzeugePto(objekt, "NAM");
                if (pto != null)
                {
                    pto.schriftinhalt = objekt.name.Text;
                    pto.signaturnummer = "4070";
                }
            }
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für KleinraeumigerLandschaftsteil
        /// </summary>
        /// <param name="objekt">der KleinraeumigerLandschaftsteil</param>
        public void Visit(IAX_KleinraeumigerLandschaftsteil objekt)
        {
            ErzeugePto(objekt, "LTP");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für einen Sollwert.
        /// </summary>
        /// <param name="objekt">der Sollwert</param>
        public void Visit(IAX_Soll objekt)
        {
            ErzeugePto(objekt, "NAM"); 
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für BauwerksOderAnlageFuerIndustrieUndGewerbe.
        /// </summary>
        /// <param name="objekt">das Bauwerk</param>
        public void Visit(AX_BauwerkeEinrichtungenUndSonstigeAngaben objekt)
        {
            ErzeugePto(objekt, "BWF_SCHL");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für BauwerkOderAnlageFuerSportFreizeitUndErholung.
        /// </summary>
        /// <param name="objekt">das Bauwerk</param>
        public void Visit(IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung objekt)
        {
            // Only the listed function codes get an additional BWF label; BWF_SCHL is attempted
            // for every object.
            if (objekt.bauwerksfunktion.Valid)
            {
                switch (objekt.bauwerksfunktion.Schlüssel)
                {
                    case "1430":
                    case "1431":
                    case "1432":
                    case "1450":
                    case "1460":
                    case "1470":
                    case "1480":
                    case "1490":
                    case "1510":
                        ErzeugePto(objekt, "BWF");
                        break;
                }
            }

            ErzeugePto(objekt, "BWF_SCHL");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für SonstigesBauwerkOderSonstigeEinrichtung.
        /// </summary>
        /// <param name="objekt">das Bauwerk</param>
        public void Visit(IAX_SonstigesBauwerkOderSonstigeEinrichtung objekt)
        {
            // Here the listed codes are excluded from the BWF label and every other code gets one,
            // the reverse of the sport facility rule.
            if (objekt.bauwerksfunktion != null)
            {
                switch (objekt.bauwerksfunktion.Schlüssel)
                {
                    case "1610":
                    case "1611":

                    case "1700":
                    case "1701":
                    case "1702":
                    case "1703":
                    case "1720":
                    case "1721":
                    case "1722":
                    case "1723":
                    case "1740":
                    case "1791":
                        break;
                    default:
                        ErzeugePto(objekt, "BWF");
                        break;
                }
            }
            if (objekt.name != null)
                ErzeugePto(objekt, "NAM");

            ErzeugePto(objekt, "BWF_SCHL");
        }

        /// <summary>
        /// Erzeugt die Präsentationsobjekte für Straßenverkehr.
        /// </summary>
        /// <param name="objekt">der Strassenverkehr</param>
        public void Visit(IAX_Strassenverkehrsanlage objekt)
        {
            if (objekt.art.Valid)
            {
                switch (objekt.art.Schlüssel)
                {
                    // Only these two kinds of road installation get an ART label.
                    case "2000":
                    case "9999":
                        ErzeugePto(objekt, "ART");
                        break;
                }
            }

            // Reference null check that bypasses any overloaded comparison on the bezeichnung
            // type.
            if ((object)objekt.bezeichnung != null)
                ErzeugePto(objekt, "BEZ_TEXT");
        }

        #endregion

        /// <summary>
        /// Erzeugt für das übergebene Objekt das Präsentationsobjekt für die angegebene Art. 
        /// </summary>
        /// <param name="objekt">übergeordnetes Objekt</param>
        /// <param name="art">Art des Pto</param>
        private IAP_PTO ErzeugePto(IAX_FM_BasisGeometrieobjekt objekt, string art)
        {
            IAP_PTO newPto = null;
            try
            {
                // All failures inside, including geometry errors, are reported as NX1000 and make
                // the method return null.
                if (MussPtoErzeugen(objekt, art))
                {
                    ISimplePoint koord = null;
                    if (objekt.Position != null)
                    {
                        koord = GetPtoPositionInSurface(objekt);
                        // A position exists but no usable point could be derived from it, e.g. an
                        // unsupported geometry kind or a failed polygon search.
                        if (koord != null)
                        {
                            newPto = new AP_PTOExtra();
                            newPto.art = art;
                            newPto.SetzeRechtsHoch(koord.Rechts, koord.Hoch);
                            newPto.dientZurDarstellungVon.Add(objekt.id, objekt);
                            newPto.Position.Besitzer = objekt;
                            // Registration makes the new PTO visible to MussPtoErzeugen, so a
                            // second call with the same art on this object creates nothing.
                            objekt.RegisterAP_PTO(newPto);
                        }
                        else
                            NAS_Utility.ReportErrorMessages("NE1003", "Keine Position für Präsentation gefunden.", objekt.id);
                    }
                    else
                        NAS_Utility.ReportErrorMessages("NX1002", "Keine Position", objekt.id);
                }
            }
            catch (Exception e)
            {
                NAS_Utility.ReportErrorMessages("NX1000", e.ToString(), objekt.id);
            }
            return newPto;
        }
    }
}
