/*
 * Represents a soil assessment feature. It reads its NAS XML child elements into coded values,
 * repeatable code lists, string figures, quality data and a relation to a test pit. It writes
 * these back out in a fixed order and supplies map signatures and a composed label text. Every
 * constructor runs Initialize before any XML is read, because AnalyseXML stores keys into the
 * instances Initialize creates. The helper base class adds KurzBeschreibung, which takes the
 * abbreviation in parentheses from a code's description and is used to build the label. Two code
 * classes hold their allowed keys in static lists filled once per type.
 */
namespace PelroTro.FenteNor
{
    using System.Xml;
    using PelroTro.FM_XmlBasis;

    /// <summary>
    /// Bodenschätzung
    /// </summary>
    public sealed class AX_Bodenschaetzung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Created by Initialize and filled either by Read_NAS_Relations in AnalyseXML or by the
        /// wirdBeschrieben setter. Write_XML emits it one tab deeper than the other members.
        /// </summary>
        private IFM_NAS_Relation _wirdBeschrieben;

        /// <summary>
        /// AX_INSPIRE_PLUS::AX_Kulturart_Bodenschaetzung  ->  kulturart
        /// </summary>
        public AX_Kulturart_Bodenschaetzung kulturart { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_Nutzungsart_Bodenschaetzung  ->  nutzungsart
        /// </summary>
        public AX_Nutzungsart_Bodenschaetzung nutzungsart { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_Bodenart_Bodenschaetzung  ->  bodenart
        /// </summary>
        public AX_Bodenart_Bodenschaetzung bodenart { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_ZustandsstufeOderBodenstufe_Bodenschaetzung  ->  zustandsstufeOderBodenstufe
        /// </summary>
        public AX_ZustandsstufeOderBodenstufe_Bodenschaetzung zustandsstufeOderBodenstufe { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_Zustandsstufe  ->  zustandsstufe
        /// </summary>
        public AX_Zustandsstufe zustandsstufe { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_Bodenstufe  ->  bodenstufe
        /// </summary>
        public AX_Bodenstufe bodenstufe { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung  ->  entstehungsartOderKlimastufeWasserverhaeltnisse
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte EntstehungsartenOKW { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_Entstehungsart  ->  entstehungsart
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte Entstehungsarten { get; set; }

        /// <summary>
        /// Die Bodenzahl (dreistellig) gibt die Ertragsfähigkeit für Ackerland an
        /// </summary>
        public IFM_NAS_StringAttribut bodenzahlOderGruenlandgrundzahl { get; set; }

        /// <summary>
        /// Die Ackerzahl (zweistellig) gibt 
        /// die die mittlere Ertragsfähigkeit bei Standardbedingungen (ebene Lage, L-Klima, E-Bodenwasser- 
        /// haushalt, D- Wasserverhältnisse) an
        /// </summary>
        public IFM_NAS_StringAttribut ackerzahlOderGruenlandzahl { get; set; }
        /// <summary>
        /// Klimastufe in Verbindung mit der Nutzung und Kulturart als Grünland
        /// </summary>
        public AX_Klimastufe klimastufe { get; set; }
        /// <summary>
        /// AX_INSPIRE_PLUS::AX_SonstigeAngaben_Bodenschaetzung  ->  sonstigeAngaben
        /// </summary>
        public IListeFM_NAS_SchlüsselWerte sonstigeAngaben { get; set; }
        /// <summary>
        /// Wasserverhältnisse
        /// </summary>
        public AX_Wasserverhaeltnisse wasserverhaeltnisse { get; set; }

        /// <summary>
        /// Jahr dir Bodenschätzung
        /// </summary>
        public IFM_NAS_StringAttribut jahreszahl { get; set; }
        /// <summary>
        /// Verwaltungsangaben zur Qualität
        /// </summary>
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        /// <summary>
        /// Grabloch der Bodenschätzung auf welche sich die Werte beziehen.
        /// </summary>
        public AX_GrablochDerBodenschaetzung wirdBeschrieben
        {
            // Walks every related object and keeps the last one, so with several entries only the
            // last in iteration order is returned, and with none the result is null. Each entry is
            // cast, so an object of another type raises InvalidCastException.
            get
            {
                AX_GrablochDerBodenschaetzung ret = null;

                foreach (var ri in _wirdBeschrieben.Objekte)
                {
                    ret = (AX_GrablochDerBodenschaetzung)ri;
                }

                return ret;
            }
            
            set
            {
                // Keys the entry by value.identifier.id, so a null value throws
                // NullReferenceException. Each call adds another entry rather than replacing the
                // previous one.
                _wirdBeschrieben.Add(value.identifier.id, value);
            }
        }

        #region AX_Bodenschaetzung
        /// <summary>
        /// Bodenschätzungsbeschreibung erstellen
        /// </summary>
        public AX_Bodenschaetzung() : this(true)
        {

        }

        /// <summary>
        /// Bodenschätzungsbeschreibung erstellen
        /// </summary>
        public AX_Bodenschaetzung(bool leer) : base(leer)
        {
            // Both public constructors reach this one, the parameterless one with true and the
            // XmlReader one with false, so the empty code objects, lists and relation always exist
            // before AnalyseXML or Write_XML touch them.
            Initialize();
        }

        private void Initialize()
        {
            // Each list is obtained with this object as its argument. They are separate instances
            // even though they come from the same factory call.
            EntstehungsartenOKW = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);
            Entstehungsarten = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);

            // The single-valued codes are created empty here, so they are never null. AnalyseXML
            // only sets their Schlüssel, and Write_XML and GetPtoSignatur call them without null
            // checks.
            kulturart = new AX_Kulturart_Bodenschaetzung();
            nutzungsart = new AX_Nutzungsart_Bodenschaetzung();
            wasserverhaeltnisse = new AX_Wasserverhaeltnisse();
            bodenart = new AX_Bodenart_Bodenschaetzung();
            zustandsstufeOderBodenstufe = new AX_ZustandsstufeOderBodenstufe_Bodenschaetzung();
            zustandsstufe = new AX_Zustandsstufe();
            klimastufe = new AX_Klimastufe();
            bodenstufe = new AX_Bodenstufe();

            sonstigeAngaben = AA_Objekt.GetListeFM_NAS_SchlüsselWerte(this);

            // Must exist before the wirdBeschrieben accessors, AnalyseXML and Write_XML are used,
            // since none of them check it for null.
            _wirdBeschrieben = GetFM_NAS_Relation("wirdBeschrieben");

        }

        /// <summary>
        /// Bodenschätzungsbeschreibung erstellen, evtl. mit Inhalt aus XmlReader initialisieren
        /// </summary>
        public AX_Bodenschaetzung(XmlReader xmlR) : this(false)
        {

            // Runs after this(false) has completed Initialize, so the element handlers find their
            // target objects in place.
            ReadXmlNodes("AX_Bodenschaetzung", xmlR);
        }

        /// <summary>
        /// Xml analysieren
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Dispatch uses the local name only, so any namespace prefix on the element is
            // ignored.
            string Now = xmlR.LocalName;

            switch (Now)
            {
                // Single-valued codes reuse the instance from Initialize. If the element repeats,
                // the key is overwritten, but the same object is added to _AlleAttribute again.
                case "kulturart":
                    kulturart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(kulturart);
                    break;
                case "nutzungsart":
                    nutzungsart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(nutzungsart);
                    break;
                case "wasserverhaeltnisse":
                    wasserverhaeltnisse.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(wasserverhaeltnisse);
                    break;
                case "bodenart":
                    bodenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bodenart);
                    break;
                case "zustandsstufeOderBodenstufe":
                    zustandsstufeOderBodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustandsstufeOderBodenstufe);
                    break;
                case "zustandsstufe":
                    zustandsstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustandsstufe);
                    break;
                case "bodenstufe":
                    bodenstufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bodenstufe);
                    break;
                // Repeatable codes get a new object per element. Each is registered in
                // _AlleAttribute and in its list under its own key.
                case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung eWa = new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung();
                    eWa.Schlüssel = xmlR.ReadElementContentAsString();

                    _AlleAttribute.Add(eWa);
                    EntstehungsartenOKW.Add(eWa.Schlüssel, eWa);
                    break;
                case "entstehungsart":
                    AX_Entstehungsart e = new AX_Entstehungsart();
                    e.Schlüssel = xmlR.ReadElementContentAsString();

                    _AlleAttribute.Add(e);
                    Entstehungsarten.Add(e.Schlüssel, e);
                    break;
                case "klimastufe":
                    klimastufe.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(klimastufe);
                    break;
                case "bodenzahlOderGruenlandgrundzahl":
                    // String figures replace the property with a new attribute tagged WE1, WE2 or
                    // JAH. Until the element is read they stay null, which is why Write_XML and
                    // GetPtoSignatur test them.
                    bodenzahlOderGruenlandgrundzahl = GetFM_NAS_StringAttribut(xmlR,"WE1");
                     _AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    break;
                case "ackerzahlOderGruenlandzahl":
                    ackerzahlOderGruenlandzahl = GetFM_NAS_StringAttribut(xmlR,"WE2");
                    _AlleAttribute.Add(ackerzahlOderGruenlandzahl);
                    break;
                case "sonstigeAngaben":
                    AX_SonstigeAngaben_Bodenschaetzung so = new AX_SonstigeAngaben_Bodenschaetzung();
                    so.Schlüssel = xmlR.ReadElementContentAsString();

                    _AlleAttribute.Add(so);

                    sonstigeAngaben.Add(so.Schlüssel, so);
                    break;
                case "jahreszahl":
                    jahreszahl = GetFM_NAS_StringAttribut(xmlR, "JAH");
                    _AlleAttribute.Add(jahreszahl);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                // The relation is only read into _wirdBeschrieben and is not added to
                // _AlleAttribute.
                case "wirdBeschrieben":
                    _wirdBeschrieben.Read_NAS_Relations(xmlR);
                    break;
                default:
                    // Elements not listed here, such as the common object data, are passed to the
                    // base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        #endregion

        #region Layer
        /// <summary>
        /// Objektart -> 72001
        /// </summary>
        public override string Objektart
        {
            get
            {
                return "72001";
            }
        }

        /// <summary>
        /// Objektbezeichung -> leer
        /// </summary>
        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                string ret = "";
                return ret;
            }
        }

        public override string LayerRing
        {
            get
            {
                // Adds a suffix only when kulturart has a key. For example, a base value "X"
                // becomes "X_" followed by the kulturart's BeschreibungFürLayername; without a key
                // it stays "X".
                string ret = base.LayerRing;

                if (kulturart.IsSchlüssel)
                {
                    ret += "_" + kulturart.BeschreibungFürLayername;
                }

                return ret;
            }
        }
        #endregion

        #region Write_XML
        /// <summary>
        /// xml ausgeben
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            // The opening tag carries id and ignores tabs. Base content comes first, then the
            // codes, lists and figures in this order. Optional figures are written only when not
            // null, and the relation goes last before the closing tag.
            xml_out.AppendLine("<adv:AX_Bodenschaetzung gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);

            kulturart.Write_XML(xml_out, tabs);
            nutzungsart.Write_XML(xml_out, tabs);
            bodenart.Write_XML(xml_out, tabs);
            zustandsstufeOderBodenstufe.Write_XML(xml_out, tabs);
            zustandsstufe.Write_XML(xml_out, tabs);
            bodenstufe.Write_XML(xml_out, tabs);

            // The lists are created in Initialize, but they have public setters and could be set
            // to null afterwards, so they are checked here.
            if (EntstehungsartenOKW != null)
                foreach (AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung e in EntstehungsartenOKW.Values)
                    e.Write_XML(xml_out, tabs);

            if (Entstehungsarten != null)
                foreach (AX_Entstehungsart e in Entstehungsarten.Values)
                    e.Write_XML(xml_out, tabs);

            klimastufe.Write_XML(xml_out, tabs);
			      wasserverhaeltnisse.Write_XML(xml_out, tabs);

            if (bodenzahlOderGruenlandgrundzahl != null)
                bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs);

            if (ackerzahlOderGruenlandzahl != null)
                ackerzahlOderGruenlandzahl.Write_XML(xml_out, tabs);

            if (sonstigeAngaben != null)
                foreach (AX_SonstigeAngaben_Bodenschaetzung s in sonstigeAngaben.Values)
                    s.Write_XML(xml_out, tabs);

            if (jahreszahl != null)
                jahreszahl.Write_XML(xml_out, tabs);

            if (qualitaetsangaben != null)
                qualitaetsangaben.Write_XML(xml_out, tabs);


            // Unlike the other members, the relation receives tabs plus one extra tab.
            _wirdBeschrieben.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine("</adv:AX_Bodenschaetzung>");
        }
        #endregion

        #region Zeichenvorschriften

        /// <summary>
        /// Linien liefern
        /// </summary>
        public override LPO_Signatur GetLPOSignatur(string art)
        {
            // Only "Pfeil" sets a signature ("2701"). Any other value returns a new LPO_Signatur
            // with Signatur left unset.
            LPO_Signatur linien = new LPO_Signatur();


            switch (art)
            {
                case "Pfeil":
                    linien.Signatur = "2701";

                    break;
            }

            return linien;
        }

        /// <summary>
        /// Position Signatur 
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                // The same line signature name is returned regardless of the object's content.
                SOLDEVAN_SignaturNummern nums = new SOLDEVAN_SignaturNummern();

                nums.LinienSignaturName = "2703";

                return nums;

            }
        }

        /// <summary>
        /// Zellen Signaturposition
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            // Only "Haken" sets a signature ("3701"). Other values return an empty PPO_Signatur.
            PPO_Signatur posen = new PPO_Signatur();


            switch (art)
            {
                case "Haken":
                    posen.Signatur = "3701";
                    break;
            }

            return posen;
        }

		/// <summary>
        /// Point Text liefern
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // "4148" is the starting value, so a kulturart key outside the switch below keeps it.
            PTO_Signatur pto = new PTO_Signatur();
            pto.Signatur = "4148";

            switch (art)
            {
                case "BSA":

                    // Kulturart 3000 and 4000 switch to "4147". The keys 1000 and 2000 set "4148"
                    // again, which leaves the result unchanged.
                    switch (kulturart.Schlüssel)
                    {
                        case "1000":
                            pto.Signatur = "4148";
                            break;
                        case "2000":
                            pto.Signatur = "4148";
                            break;
                        case "3000":
                            pto.Signatur = "4147";
                            break;
                        case "4000":
                            pto.Signatur = "4147";
                            break;
                    }

                    // The label is built from short forms joined without separators, then the
                    // figures on a new line, then the other details and the year. For example,
                    // with short forms L, 4 and D, figures 65 and 60, and year 1952 with no other
                    // details, the result is "L4D\r\n65/60\r\n1952".
                    string txt = "";

                    if (bodenart.IsSchlüssel)
                        txt += bodenart.KurzBeschreibung;

                    if (zustandsstufeOderBodenstufe.IsSchlüssel)
                        txt += zustandsstufeOderBodenstufe.KurzBeschreibung;

                    if (zustandsstufe.IsSchlüssel)
                        txt += zustandsstufe.KurzBeschreibung;

                    if (bodenstufe.IsSchlüssel)
                        txt += bodenstufe.KurzBeschreibung;

                    if(EntstehungsartenOKW != null )
                        foreach (AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung eWa in EntstehungsartenOKW.Values)
                                txt += eWa.KurzBeschreibung;
                    
                    if (Entstehungsarten != null)
                        foreach (AX_Entstehungsart e in Entstehungsarten.Values)
                            txt += e.KurzBeschreibung;

                    if (klimastufe.IsSchlüssel)
                        txt += klimastufe.KurzBeschreibung;

                    // One line break separates the short forms from the figures whenever at least
                    // one figure exists.
                    if (bodenzahlOderGruenlandgrundzahl != null || ackerzahlOderGruenlandzahl != null)
                        txt += "\r\n";

                    if (bodenzahlOderGruenlandgrundzahl != null)
                        txt += bodenzahlOderGruenlandgrundzahl.Text;

                    // The slash is added even when bodenzahlOderGruenlandgrundzahl is null, so
                    // only acker figure 60 gives "/60".
                    if (ackerzahlOderGruenlandzahl != null)
                        txt += "/" + ackerzahlOderGruenlandzahl.Text;

                    if (sonstigeAngaben != null)
                        foreach (AX_SonstigeAngaben_Bodenschaetzung so in sonstigeAngaben.Values)
                        {
                            // Each entry adds a line break if it has a key or a year exists. The
                            // year is then appended to the last line. Example: no sonstigeAngaben
                            // and year "1952" puts "1952" on a line of its own after the figures.
                            if (so.IsSchlüssel || jahreszahl != null)
                                txt += "\r\n";
                            
                            if (so.IsSchlüssel)
                                txt += so.KurzBeschreibung;
                        }

                    if (jahreszahl != null)
                    {
                        // The line break before the year is needed only when the loop above added
                        // none. For example, one entry without a key plus year 1952 already ends
                        // in "\r\n", giving "\r\n1952".
                        if (sonstigeAngaben == null || sonstigeAngaben.Values.Count == 0)
                            txt += "\r\n";
                        txt += jahreszahl.Text;
                    }

                    // Schriftinhalt is set only in this branch. Other values of art leave it
                    // unset.
                    pto.Schriftinhalt = txt;

                    break;
                default:

                    // Any art other than "BSA" uses "4148" and is passed with the result to
                    // ReportGetPtosignatur.
                    pto.Signatur = "4148";

			        ReportGetPtosignatur(art, pto);

                    break;
            }

            return pto;
        }
        #endregion
    }

    /// <summary>
    /// Code base class for soil assessment values. Its only addition is KurzBeschreibung, which
    /// GetPtoSignatur concatenates into the label.
    /// </summary>
    public class FM_NAS_SchlüsselWerte_Bodenschätzung : FM_NAS_SchlüsselWerte
    {
        public FM_NAS_SchlüsselWerte_Bodenschätzung(string schlüssel, string xmlBezeichnung, string kurzbezeichnung) : base(schlüssel, xmlBezeichnung, kurzbezeichnung) { }

        public string KurzBeschreibung
        {
            get
            {
                // Beschreibung comes from the base class. A null value would throw
                // NullReferenceException at IndexOf.
                string s = Beschreibung;
                string kurz = "";

                // Uses the first '(' and the first ')'. If ')' is missing or comes before '(', the
                // result is an empty string.
                int j = s.IndexOf('(');

                if (j >= 0)
                {
                    int k = s.IndexOf(')');
                    if (k > j)
                    {
                        // For example, "Acker-Grünland (AGr)" has '(' at 15 and ')' at 19, so
                        // Substring(16, 3) gives "AGr".
                        kurz = s.Substring(j + 1, k - j - 1);
                    }
                }

                return kurz;
            }
        }
    }

    /// <summary>
    /// Kulturart
    /// </summary>
    public sealed class AX_Kulturart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared by all instances and filled once in the static constructor. Each instance points
        /// InterneListe at it.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Kulturart_Bodenschaetzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
        }

        /// <summary>
        /// Starts with a key of four spaces, the same width as the listed keys, until AnalyseXML
        /// assigns a real key.
        /// </summary>
        public AX_Kulturart_Bodenschaetzung() : this("    ") { }

        /// <summary>
        /// Sets XML element name "kulturart" and short code "KUL". The private constructor is only
        /// reachable through the parameterless one.
        /// </summary>
        private AX_Kulturart_Bodenschaetzung(string schlüssel) : base(schlüssel, "kulturart", "KUL")
        {
            InterneListe = Liste;
        }
    }

    /// <summary>
    /// Has the same four keys and descriptions as the Kulturart class, but keeps its own static
    /// list and uses element name "nutzungsart" with short code "NUT".
    /// </summary>
    public sealed class AX_Nutzungsart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Nutzungsart_Bodenschaetzung()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Ackerland (A)");
            Liste.Add("2000", "Acker-Grünland (AGr)");
            Liste.Add("3000", "Grünland (Gr)");
            Liste.Add("4000", "Grünland-Acker (GrA)");
        }

        public AX_Nutzungsart_Bodenschaetzung() : this("    ") { }

        private AX_Nutzungsart_Bodenschaetzung(string schlüssel) : base(schlüssel, "nutzungsart", "NUT")
        {
            InterneListe = Liste;
        }
    }
}
