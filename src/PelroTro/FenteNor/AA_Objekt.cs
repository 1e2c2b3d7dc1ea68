using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis aller Objekte des Bestands (AA_Objekt der GeoInfoDok): Identifikator, Lebenszeit,
    /// Modellarten, Anlass, externe Fachdatenverbindungen und istTeilVon werden hier gelesen und
    /// in dieser Reihenfolge geschrieben. Die Signaturregeln liefern die abgeleiteten Klassen.
    /// </summary>
    public abstract class AA_Objekt : FM_AA_XmlBase, IAA_Objekt
    {
        #region statische Member

        /// <summary> Version der GeoInfoDok des gelesenen Bestands (vor dem Lesen 6.0). </summary>
        public static double GeoInfoDokVersion { get; set; } = 6.0;

        /// <summary> Signaturvarianten für Rheinland-Pfalz. </summary>
        public static bool IsRP { get; set; }

        /// <summary> Fortführungsart des gerade gelesenen Abschnitts (Insert, Replace, Delete, Update). </summary>
        public static Fortführungsart _FortführungsArt = Fortführungsart.Insert;

        /// <summary> Zähler für die Identifikatoren neu erzeugter Objekte (DE_0000000000001 ...). </summary>
        public static int _ID_Static = 0;

        /// <summary> Alle gelesenen Modellarten mit ihrer Anzahl. </summary>
        public static Dictionary<string, int> AlleModellArten { get; private set; } = new Dictionary<string, int>();

        /// <summary> Setzt die Angaben eines früher gelesenen Bestands zurück. </summary>
        public static void Reset()
        {
            AlleModellArten.Clear();
            _ID_Static = 0;
            _FortführungsArt = Fortführungsart.Insert;
        }

        /// <summary> In der NAS-Erhebung NRW werden nur die dort geforderten Attribute geschrieben. </summary>
        public static bool SollAusgabe()
        {
            return FM_AA_XmlBase.AusgabeArt != AA_ObjektAusgabeArt.NasErhNrw;
        }

        public static AX_DQMitDatenerhebung GetAX_DQMitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
        {
            return new AX_DQMitDatenerhebung(xmlR, kurzbezeichnung);
        }

        public static AX_DQOhneDatenerhebung GetAX_DQOhneDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
        {
            return new AX_DQOhneDatenerhebung(xmlR, kurzbezeichnung);
        }

        public static AX_DQOhneDatenerhebung GetAX_DQOhneDatenerhebung(string text, string xmlBezeichnung, string kurzbezeichnung)
        {
            return new AX_DQOhneDatenerhebung(text, xmlBezeichnung, kurzbezeichnung);
        }

        public static AX_DQErhebung3D GetAX_DQErhebung3D(XmlReader xmlR, string kurzbezeichnung)
        {
            return new AX_DQErhebung3D(xmlR, kurzbezeichnung);
        }

        public static AX_DQPunktort GetAX_DQPunktort(XmlReader xmlR, string kurzbezeichnung)
        {
            return new AX_DQPunktort(xmlR, kurzbezeichnung);
        }

        public static IListeFM_NAS_SchlüsselWerte GetListeFM_NAS_SchlüsselWerte(Igml_Object owner)
        {
            return new ListeFM_NAS_SchlüsselWerte(owner);
        }

        #endregion

        #region Member

        protected JumpTablePto m_JumpTablePto = new JumpTablePto();

        /// <summary> Alle Relationen des Objekts, sie werden gemeinsam aufgelöst. </summary>
        private readonly List<IFM_NAS_Relation> m_Relationen = new List<IFM_NAS_Relation>();

        /// <summary> Die Modellarten wie gelesen: Art (advStandardModell, sonstigesModell), Name, xlink:title, xlink:href. </summary>
        private readonly List<string[]> m_Modellarten = new List<string[]>();

        /// <summary> Die Verbindungen zu Fachdaten außerhalb des Bestands. </summary>
        public List<AA_Fachdatenverbindung> zeigtAufExternes { get; } = new List<AA_Fachdatenverbindung>();

        private readonly List<string> m_Kommentare = new List<string>();

        protected FM_NAS_Relation _istTeilVon;

        public gml_identifier identifier { get; set; }

        /// <summary> Der Identifikator eines neuen Objekts folgt seiner Id, auch wenn sie danach gesetzt wird. </summary>
        private bool m_IdentifierAusId;

        public IAA_Lebenszeitintervall lebenszeitintervall { get; set; }

        public IFM_NAS_Relation istTeilVon { get { return _istTeilVon; } }

        public IFM_NAS_Relation inversZu_dientZurDarstellungVon_AP_PTO { get; set; }

        public Fortführungsart FortführungsArt { get; set; }

        public string Anlass { get; set; }

        /// <summary> Anlass als Verweis auf die Codeliste (xlink:title, xlink:href), wie gelesen. </summary>
        private string m_AnlassTitel, m_AnlassVerweis;

        public bool AP_DarstellungWurdeBereitsAngewandt { get; set; }

        public AP_Darstellung AP_Darstellung { get; set; }

        IAA_Objekt IAA_Objekt.AP_Darstellung
        {
            get { return AP_Darstellung; }
            set { AP_Darstellung = (AP_Darstellung)value; }
        }

        public bool Hat_AP_PPO { get; set; }

        public IAP_PPO AP_PPO { get; set; }

        public bool Hat_AP_PTO { get; set; }

        /// <summary> null, solange kein Präsentationsobjekt registriert ist. </summary>
        public Dictionary<string, IAP_PTO> AP_PTOs { get; private set; }

        #endregion

        #region Konstruktoren

        protected AA_Objekt() : this(true)
        {
        }

        /// <summary>
        /// leer: ein neues Objekt mit eigenem Identifikator, Lebenszeitbeginn heute, Modellart DLKM
        /// und Anlass 000000; sonst wird das Objekt anschließend gelesen.
        /// </summary>
        protected AA_Objekt(bool leer)
        {
            FortführungsArt = _FortführungsArt;
            _istTeilVon = new FM_NAS_Relation("istTeilVon", 0, int.MaxValue);
            m_Relationen.Add(_istTeilVon);
            if (leer)
            {
                _ID_Static++;
                id = "DE_" + _ID_Static.ToString().PadLeft(13, '0');
                identifier = new gml_identifier(id);
                m_IdentifierAusId = true;
                AA_Lebenszeitintervall lzi = new AA_Lebenszeitintervall();
                lzi.beginnt = DateTime.Now.ToString("yyyy-MM-ddT") + "00:00:00Z";
                lebenszeitintervall = lzi;
                AddModellart("advStandardModell", "DLKM", null, null);
                Anlass = "000000";
            }
        }

        #endregion

        #region Relationen

        public IFM_NAS_Relation GetFM_NAS_Relation(string tag)
        {
            return GetFM_NAS_Relation(tag, 0, int.MaxValue);
        }

        public IFM_NAS_Relation GetFM_NAS_Relation(string tag, int minimum, int maximum)
        {
            IFM_NAS_Relation relation = new FM_NAS_Relation(tag, minimum, maximum);
            m_Relationen.Add(relation);
            return relation;
        }

        /// <summary> Ordnet jeder Relation die Objekte des Bestands zu. </summary>
        public virtual void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
        {
            foreach (IFM_NAS_Relation relation in m_Relationen)
                relation.LöseReferenzenAuf(fm);
        }

        /// <summary> Trägt zu jeder referenzierten Id die Id dieses Objekts ein. </summary>
        public void HoleAlleReferenceIDs(MultipleRelationsToDictionary referenzen)
        {
            foreach (IFM_NAS_Relation relation in m_Relationen)
            {
                foreach (string referenz in relation.Ids)
                {
                    if (!referenzen.ContainsKey(referenz))
                        referenzen[referenz] = new List<string>();
                    if (!referenzen[referenz].Contains(id))
                        referenzen[referenz].Add(id);
                }
            }
        }

        #endregion

        #region Modellarten

        private void AddModellart(string art, string modell, string titel, string verweis)
        {
            m_Modellarten.Add(new[] { art, modell, titel, verweis });
            int anzahl;
            AlleModellArten.TryGetValue(modell, out anzahl);
            AlleModellArten[modell] = anzahl + 1;
        }

        public string FirstModellName
        {
            get { return m_Modellarten.Count > 0 ? m_Modellarten[0][1] : null; }
        }

        /// <summary> Ohne Vorgabe einer Modellart gehört jedes Objekt dazu. </summary>
        public bool EnthältModellart(string modellart)
        {
            if (string.IsNullOrEmpty(modellart))
                return true;
            return m_Modellarten.Any(m => m[1] == modellart);
        }

        #endregion

        #region Eigenschaften

        public abstract string Objektart { get; }

        public abstract string Objekt_Kurzbezeichnung { get; }

        /// <summary> Die ersten beiden Ziffern der Objektart. </summary>
        public string Objektartengruppe
        {
            get
            {
                string art = Objektart;
                return art != null && art.Length >= 2 ? art.Substring(0, 2) : art;
            }
        }

        public virtual bool HasGeometry { get { return false; } }

        public new string Basis_LayerRing
        {
            get { return Objektartengruppe + "_" + Objekt_Klassenname; }
        }

        /// <summary> Layer des Objekts; die Klassen hängen ihre Attributwerte an. </summary>
        public new virtual string LayerRing
        {
            get { return Basis_LayerRing; }
        }

        public int ZahlDerAttribute { get { return _AlleAttribute.Count; } }

        public IFM_NAS_AttributBase GetAttributByKurzbezeichnung(string kurzbezeichnung)
        {
            IFM_NAS_AttributBase attribut;
            _AlleAttribute.TryGetValue(kurzbezeichnung, out attribut);
            return attribut;
        }

        public DateTime lebenszeitBeginnt
        {
            get { return LeseZeitpunkt(lebenszeitintervall == null ? null : lebenszeitintervall.beginnt); }
            set { SichereLebenszeitintervall().beginnt = SchreibeZeitpunkt(value); }
        }

        public DateTime lebenszeitEndet
        {
            get { return LeseZeitpunkt(lebenszeitintervall == null ? null : lebenszeitintervall.endet); }
            set { SichereLebenszeitintervall().endet = SchreibeZeitpunkt(value); }
        }

        private IAA_Lebenszeitintervall SichereLebenszeitintervall()
        {
            if (lebenszeitintervall == null)
                lebenszeitintervall = new AA_Lebenszeitintervall();
            return lebenszeitintervall;
        }

        private static DateTime LeseZeitpunkt(string zeitpunkt)
        {
            DateTime wert;
            if (zeitpunkt != null && DateTime.TryParse(zeitpunkt, CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out wert))
                return wert;
            return DateTime.MinValue;
        }

        private static string SchreibeZeitpunkt(DateTime zeitpunkt)
        {
            return zeitpunkt.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        #endregion

        #region Präsentation

        public virtual SOLDEVAN_SignaturNummern PosSignatur
        {
            get { return new SOLDEVAN_SignaturNummern(); }
        }

        public virtual bool IsPosSignatur { get { return false; } }

        public virtual bool IsPpoSignatur { get { return false; } }

        public virtual PPO_Signatur GetPpoSignatur(string art)
        {
            return new PPO_Signatur();
        }

        public virtual bool IsPtoSignatur { get { return false; } }

        /// <summary> Führt die für die Art eingetragene Regel aus; ohne Regel bleibt die Signatur leer. </summary>
        public virtual PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur signatur = new PTO_Signatur();
            if (art != null && m_JumpTablePto.ContainsKey(art))
                m_JumpTablePto[art](ref signatur);
            return signatur;
        }

        public virtual string DefaultPtoArt { get { return null; } }

        public virtual LPO_Signatur GetLPOSignatur(string art)
        {
            return new LPO_Signatur();
        }

        public bool IsPunktSignatur
        {
            get { return IsPosSignatur && PosSignatur.IsPunktSignatur; }
        }

        public string PunktSignatur
        {
            get { return IsPunktSignatur ? PosSignatur.PunktSignaturName : null; }
        }

        public void RegisterAP_PTO(IAP_PTO pto)
        {
            if (AP_PTOs == null)
                AP_PTOs = new Dictionary<string, IAP_PTO>();
            AP_PTOs[pto.id] = pto;
            Hat_AP_PTO = true;
        }

        /// <summary> Das Präsentationsobjekt an der Stelle index oder null. </summary>
        public IAP_PTO GetApPto(int index)
        {
            if (AP_PTOs == null || index < 0 || index >= AP_PTOs.Count)
                return null;
            return AP_PTOs.Values.ElementAt(index);
        }

        #endregion

        #region Besucher

        public virtual void Accept(IFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit((IAA_Objekt)this);
        }

        public virtual void Accept(IGeometryFeatureMemberVistorInterface visitor)
        {
            visitor.Visit((IAA_Objekt)this);
        }

        public virtual void Accept(IPresentationFeatureMemberVisitorInterface visitor)
        {
            visitor.Visit((IAA_Objekt)this);
        }

        #endregion

        #region XML

        /// <summary>
        /// A versioned gml:id (identifier followed by the begin of the version, as in
        /// DESNALK0900002DI20120911T103218Z) names the object by its identifier; the timestamp is
        /// the begin of its lifetime (the reverse of AA_Lebenszeitintervall.getIdForm).
        /// </summary>
        public override void ReadXmlNodes(string tagname, XmlReader xmlR)
        {
            base.ReadXmlNodes(tagname, xmlR);
            DateTime beginnt;
            if (id != null && id.Length == 32 && DateTime.TryParseExact(id.Substring(16), "yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture,
                    DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out beginnt))
            {
                id = id.Substring(0, 16);
                lebenszeitBeginnt = beginnt;
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.NodeType == XmlNodeType.Comment)
            {
                m_Kommentare.Add(xmlR.Value);
                xmlR.Read();
                return;
            }
            switch (xmlR.LocalName)
            {
                case "identifier":
                    identifier = new gml_identifier(xmlR);
                    break;
                case "lebenszeitintervall":
                    // Ein wfs:Update liest nur die geänderten Elemente in das vorhandene Intervall.
                    AA_Lebenszeitintervall vorhanden = lebenszeitintervall as AA_Lebenszeitintervall;
                    if (vorhanden != null && _FortführungsArt == Fortführungsart.Update)
                        vorhanden.Update(xmlR);
                    else
                        lebenszeitintervall = new AA_Lebenszeitintervall(xmlR, "LIV");
                    break;
                case "modellart":
                    LeseModellart(xmlR);
                    break;
                case "anlass":
                    LeseAnlass(xmlR);
                    break;
                case "zeigtAufExternes":
                    zeigtAufExternes.Add(new AA_Fachdatenverbindung(xmlR, "ZAE"));
                    break;
                case "istTeilVon":
                    _istTeilVon.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary> modellart/AA_Modellart/(advStandardModell | sonstigesModell) </summary>
        private void LeseModellart(XmlReader xmlR)
        {
            int tiefe = xmlR.Depth;
            bool leer = xmlR.IsEmptyElement;
            xmlR.Read();
            if (leer)
                return;
            while (!xmlR.EOF && !(xmlR.NodeType == XmlNodeType.EndElement && xmlR.Depth == tiefe))
            {
                if (xmlR.NodeType == XmlNodeType.Element
                    && (xmlR.LocalName == "advStandardModell" || xmlR.LocalName == "sonstigesModell"))
                {
                    // Ab GeoInfoDok 7 ein Verweis in die Codeliste: <sonstigesModell xlink:title="NWABK" xlink:href="..." />
                    string art = xmlR.LocalName;
                    string titel = xmlR.GetAttribute("xlink:title");
                    string verweis = xmlR.GetAttribute("xlink:href");
                    string modell = titel;
                    if (xmlR.IsEmptyElement)
                        xmlR.Read();
                    else
                        modell = xmlR.ReadElementContentAsString();
                    AddModellart(art, modell, titel, verweis);
                }
                else
                {
                    xmlR.Read();
                }
            }
            xmlR.Read();
        }

        /// <summary> &lt;anlass&gt;000000&lt;/anlass&gt; oder (GeoInfoDok 7) ein Verweis mit xlink:title und xlink:href, dessen letzter Teil der Anlass ist. </summary>
        private void LeseAnlass(XmlReader xmlR)
        {
            m_AnlassTitel = xmlR.GetAttribute("xlink:title");
            m_AnlassVerweis = xmlR.GetAttribute("xlink:href");
            if (m_AnlassVerweis != null)
            {
                Anlass = m_AnlassVerweis.Substring(m_AnlassVerweis.LastIndexOf('/') + 1);
                xmlR.Skip();
            }
            else
                Anlass = xmlR.ReadElementContentAsString();
        }

        /// <summary> Ein Element mit Text, mit Verweis (xlink) oder leer. </summary>
        private static string Element(string name, string text, string titel, string verweis)
        {
            if (verweis != null)
                return "<" + name + (titel == null ? "" : " xlink:title=\"" + titel + "\"") + " xlink:href=\"" + verweis + "\" />";
            if (string.IsNullOrEmpty(text))
                return "<" + name + "/>";
            return "<" + name + ">" + text + "</" + name + ">";
        }

        /// <summary>
        /// Schreibt die gemeinsamen Elemente mit der Einrückung tabs; in der NAS-Erhebung NRW nur
        /// Identifikator, die Standardmodelle, die Kommentare und istTeilVon.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            bool alles = SollAusgabe();
            if (identifier != null)
            {
                if (m_IdentifierAusId)
                    identifier.id = id;
                identifier.Write_XML(xml_out, tabs);
            }
            if (alles && lebenszeitintervall != null)
                lebenszeitintervall.Write_XML(xml_out, tabs);
            foreach (string[] modellart in m_Modellarten)
            {
                if (!alles && modellart[0] != "advStandardModell")
                    continue;
                xml_out.AppendLine(tabs + "<modellart>");
                xml_out.AppendLine(tabs + "\t<AA_Modellart>");
                xml_out.AppendLine(tabs + "\t\t" + Element(modellart[0], modellart[1], modellart[2], modellart[3]));
                xml_out.AppendLine(tabs + "\t</AA_Modellart>");
                xml_out.AppendLine(tabs + "</modellart>");
            }
            if (alles)
            {
                // The links to external data are written with the reason of the update
                // (anlass); an object without anlass is written without them.
                if (Anlass != null)
                {
                    xml_out.AppendLine(tabs + Element("anlass", Anlass, m_AnlassTitel, m_AnlassVerweis));
                    foreach (AA_Fachdatenverbindung verbindung in zeigtAufExternes)
                        verbindung.Write_XML(xml_out, tabs);
                }
            }
            foreach (string kommentar in m_Kommentare)
                xml_out.AppendLine(tabs + "<!--" + kommentar + "-->");
            _istTeilVon.Write_XML(xml_out, tabs);
        }

        #endregion
    }
}
