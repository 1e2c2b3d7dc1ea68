/*
 * Holds the core data of a parcel object read from XML. AnalyseXML is called once per child
 * element: it turns each known element into a typed attribute, mostly also adding it to
 * _AlleAttribute, and hands unknown elements to the base class. Write_XML writes these fields back
 * in a fixed order. Two input forms are accepted: full element names, and short names such as
 * landschl, gmdschl or flstkennz, where short-form identifier elements set IsVereinfacht and
 * change how later gemarkung and flurstueckskennzeichen elements are read. The name and number
 * properties are computed on first read from gemarkung or gemeindezugehoerigkeit plus static
 * catalog lookups, then cached in backing fields, which short-form elements may also fill
 * directly.
 */
using System.Collections.Generic;
using System.Text;
using System.Drawing.Imaging;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    public abstract class AX_Flurstueck_Kerndaten : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Set either from a full gemarkung element or, in the short form, built from the first six
        /// characters of the parcel identifier.
        /// </summary>
        public AX_Gemarkung_Schluessel gemarkung { get; set; }
        string _GemarkungName;
        public string GemarkungName
        {
            // Returns the name cached from a short-form gemarkung element, otherwise looks up
            // gemarkung.GesamtSchlüssel in AX_Gemarkung.KatalogEintrag; the result, including the
            // single-space fallback, is cached, so once read the value stays fixed even if
            // gemarkung is assigned later.
            get
            {
                string txt = " ";
                if (_GemarkungName != null)
                {
                    txt = _GemarkungName;
                }
                else
                {
                    if (gemarkung != null)
                    {
                        string s1 = gemarkung.GesamtSchlüssel;
                        if (AX_Gemarkung.KatalogEintrag.ContainsKey(s1))
                        {
                            txt = AX_Gemarkung.KatalogEintrag[s1].Name;
                        }
                        else
                        { }
                    }
                    _GemarkungName = txt;
                }
                return txt;
            }
        }

        string _GemeindeNummer;
        public string GemeindeNummer
        {
            // Unlike the name properties, "n.v." is not cached here, so the key is read again on a
            // later call once gemeindezugehoerigkeit is set.
            get
            {
                string txt = "n.v.";
                if (_GemeindeNummer != null)
                {
                    txt = _GemeindeNummer;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        txt = gemeindezugehoerigkeit.GesamtSchlüssel;
                        _GemeindeNummer = txt;
                    }
                }
                return txt;
            }
        }
        private string _GemeindeName;
        public string GemeindeName
        {
            get
            {
                string txt = "n.v.";
                if (_GemeindeName != null)
                {
                    txt = _GemeindeName;
                }
                else
                {
                    // Also stores the municipality key in _GemeindeNummer as a side effect, and
                    // returns gemeindezugehoerigkeit.Name only when AX_Gemeinde knows that key;
                    // the result, including "n.v.", is cached.
                    if (gemeindezugehoerigkeit != null)
                    {
                        _GemeindeNummer = gemeindezugehoerigkeit.GesamtSchlüssel;
                        if (AX_Gemeinde.getGemeindeByKey(_GemeindeNummer) != null)
                        {
                            txt = gemeindezugehoerigkeit.Name;
                        }
                        else
                        { }
                    }
                    else
                    { }
                    _GemeindeName = txt;
                }
                return txt;
            }
        }
        string _KreisNummer;
        public string KreisNummer
        {
            get
            {
                string txt = "n.v.";
                if (_KreisNummer != null)
                {
                    txt = _KreisNummer;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        // Joins the three key parts, e.g. Land "12", Regierungsbezirk "3" and
                        // Kreis "45" give "12345".
                        txt = gemeindezugehoerigkeit.Land + gemeindezugehoerigkeit.Regierungsbezirk + gemeindezugehoerigkeit.Kreis;
                        _KreisNummer = txt;
                    }
                }
                return txt;
            }
        }
        private string _KreisName;
        public string KreisName
        {
            get
            {
                string txt = "n.v.";
                if (_KreisName != null)
                {
                    txt = _KreisName;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        // Relies on KreisNummer for the lookup key; the fallback "n.v." is cached
                        // just like a found name, and a name read from a short-form kreis element
                        // is returned without any lookup.
                        if (AX_KreisRegion.getKreisByKey(KreisNummer) != null)
                        {
                            txt = AX_KreisRegion.getKreisByKey(KreisNummer).Name;
                        }
                        else
                        { }
                    }
                    else
                    { }
                    _KreisName = txt;
                }
                return txt;
            }
        }
        string _RegBezNummer;
        public string RegBezNummer
        {
            get
            {
                string txt = "n.v.";
                if (_RegBezNummer != null)
                {
                    txt = _RegBezNummer;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        // Joins two key parts, e.g. Land "12" and Regierungsbezirk "3" give "123".
                        txt = gemeindezugehoerigkeit.Land + gemeindezugehoerigkeit.Regierungsbezirk;
                        _RegBezNummer = txt;
                    }
                }
                return txt;
            }
        }
        private string _RegBezName;
        public string RegBezName
        {
            get
            {
                string txt = "n.v.";
                if (_RegBezName != null)
                {
                    txt = _RegBezName;
                }
                else
                {
                    if (gemeindezugehoerigkeit != null)
                    {
                        if (AX_Regierungsbezirk.getRegierungsbezirkByKey(RegBezNummer) != null)
                        {
                            // The name comes from bezeichnung.Text of the catalog entry, not from
                            // a Name property as for the other levels.
                            txt = AX_Regierungsbezirk.getRegierungsbezirkByKey(RegBezNummer).bezeichnung.Text;
                        }
                        else
                        { }
                    }
                    else
                    { }
                    _RegBezName = txt;
                }
                return txt;
            }
        }

        private string _LandNummer;
        public string BundeslandNummer
        {
            get
            {
                string txt = "n.v.";
                if (_LandNummer != null)
                {
                    txt = _LandNummer;
                }
                else
                {
                    if (gemarkung != null)
                    {
                        // Takes the state key from gemarkung, not from gemeindezugehoerigkeit, so
                        // it stays "n.v." when only a municipality key was read.
                        txt = gemarkung.Land;
                        _LandNummer = txt;
                    }
                }
                return txt;
            }
        }
        private string _LandName;
        public string BundeslandName
        {
            get
            {
                string txt = "n.v.";
                if (_LandName != null)
                {
                    txt = _LandName;
                }
                else
                {
                    if (gemarkung != null)
                    {
                        if (AX_Bundesland.getBundeslandByKey(BundeslandNummer) != null)
                        {
                            txt = AX_Bundesland.getBundeslandByKey(BundeslandNummer).Name;
                        }
                    }
                    else
                    { }
                    // Cached even when gemarkung is null, so the first read fixes the value; a
                    // short-form land element fills this field directly.
                    _LandName = txt;
                }
                return txt;
            }
        }

        public AX_Flurstuecksnummer flurstuecksnummer { get; set; }
        /// <summary>
        /// Requires flurstuecksnummer to be set before reading, since it is dereferenced directly.
        /// </summary>
        public string FlurstuecksnummernText { get { return flurstuecksnummer.ToString(); } }
        public IFM_NAS_StringAttribut flurstueckskennzeichen { get; set; }
        public IFM_NAS_RealAttribut amtlicheFlaeche { get; set; }
        public IFM_NAS_StringAttribut flurnummer { get; set; }
        public IFM_NAS_StringAttribut flurstuecksfolge { get; set; }
        public List<AX_SonstigeEigenschaften_Flurstueck> sonstigeEigenschaften { get; set; }
        /// <summary>
        /// The three flags are exposed as the bool properties below, which return false when the
        /// element was never read.
        /// </summary>
        protected IFM_NAS_BooleanAttribut _abweichenderRechtszustand;
        private IFM_NAS_BooleanAttribut _zweifelhafterFlurstuecksnachweis;
        private IFM_NAS_BooleanAttribut _rechtsbehelfsverfahren;
        /// <summary>
        /// Read only from an objektkoordinaten element and written back wrapped in that element.
        /// </summary>
        PelroTro.FM_XmlBasis.gml_point objektkoordinaten;
        public IFM_NAS_StringAttribut zeitpunktDerEntstehung { get; set; }
        public AX_Gemeindekennzeichen gemeindezugehoerigkeit { get; set; }

        public AX_Flurstueck_Kerndaten(bool leer)
            : base(leer)
        { }

        /// <summary>
        /// Called with the reader on a child element; each branch consumes that element, so the
        /// caller can go on with the next sibling.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {

            string b = xmlR.LocalName;
            switch (b)
            {
                // The content is stored as the start of the life-time interval.
                case "aktualit":
                    string s1 = xmlR.ReadElementContentAsString();
                    lebenszeitintervall.beginnt = s1;
                    break;
                case "landschl":
                case "regbezirk":
                case "kreisschl":
                case "gemaschl":
                case "flurschl":
                case "lagebeztxt":
                case "idflurst":
                case "oid":
                    // Short-form identifier elements only mark the object as short form; their
                    // content is read and discarded.
                    IsVereinfacht = true;
                    xmlR.ReadElementContentAsString();
                    break;
                case "gemarkung":
                    if (IsVereinfacht)
                    {
						// In the short form the element holds the name itself, which is cached so
						// GemarkungName returns it without a catalog lookup.
						_GemarkungName = xmlR.ReadElementContentAsString();
                    }
                    else
                    {
                        gemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMK");
                        _AlleAttribute.Add(gemarkung);
                    }
                    break;
                case "flurstuecksnummer":
                    flurstuecksnummer = new AX_Flurstuecksnummer(xmlR, "FSN");
                    _AlleAttribute.Add(flurstuecksnummer);
                    break;
                case "flstkennz":
                case "flurstueckskennzeichen":
                    flurstueckskennzeichen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FSK");
                    _AlleAttribute.Add(flurstueckskennzeichen);

                    // Derives the gemarkung key from the identifier, e.g. "123456..." gives Land
                    // "12" and Gemarkungsnummer "3456"; Substring throws for identifiers shorter
                    // than six characters, and this only happens when a short-form identifier
                    // element came earlier.
                    if (IsVereinfacht)
                    {
                        string str = flurstueckskennzeichen.Text;
                        gemarkung = new AX_Gemarkung_Schluessel("gemarkung", "GMK");
                        _AlleAttribute.Add(gemarkung);
                        gemarkung.Gemarkungsnummer = str.Substring(2, 4);
                        gemarkung.Land = str.Substring(0, 2);
                    }
                    break;
                case "flaeche":
                case "amtlicheFlaeche":
                    amtlicheFlaeche = gml_Object.GetFM_NAS_RealAttribut(xmlR, "AFL");
                    _AlleAttribute.Add(amtlicheFlaeche);
                    break;
                case "flurnummer":
                case "flur":
                    flurnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FLN");
                    _AlleAttribute.Add(flurnummer);
                    break;
                case "flurstnr":
                case "flstnrzae":
                    // Numerator and denominator arrive as separate elements in either order, so
                    // the number is created by whichever comes first; unlike the flurstuecksnummer
                    // element, a number built here is not added to _AlleAttribute.
                    if (flurstuecksnummer == null) flurstuecksnummer = new AX_Flurstuecksnummer();
                    flurstuecksnummer.SetZähler(xmlR.ReadElementContentAsString());
                    break;
                case "flstnrnen":
                    if (flurstuecksnummer == null) flurstuecksnummer = new AX_Flurstuecksnummer();
                    flurstuecksnummer.SetNenner(xmlR.ReadElementContentAsString());
                    break;
                case "flurstuecksfolge":
                    flurstuecksfolge = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FSF");
                    _AlleAttribute.Add(flurstuecksfolge);
                    break;
                case "abweichenderRechtszustand":
                    _abweichenderRechtszustand = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "ARZ");
                    _AlleAttribute.Add(_abweichenderRechtszustand);
                    break;
                case "abwrecht":
                    _abweichenderRechtszustand = gml_Object.GetFM_NAS_BooleanAttribut(false, "abwrecht", "ARZ");
                    _AlleAttribute.Add(_abweichenderRechtszustand);
                    string str2 = xmlR.ReadElementContentAsString();
                    // Any content other than that exact phrase, including an empty element, sets
                    // the flag to true.
                    if (str2 != "Kein abweichender Rechtszustand")
                    {
                        _abweichenderRechtszustand.Wert = true;
                    }
                    break;
                case "zweifelhafterFlurstuecksnachweis":
                    _zweifelhafterFlurstuecksnachweis = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "ZFM");
                    _AlleAttribute.Add(_zweifelhafterFlurstuecksnachweis);
                    break;
                case "rechtsbehelfsverfahren":
                    _rechtsbehelfsverfahren = gml_Object.GetFM_NAS_BooleanAttribut(xmlR, "RBV");
                    _AlleAttribute.Add(_rechtsbehelfsverfahren);
                    break;
                case "objektkoordinaten":
                    // Moves into the child point element, lets gml_point parse it, skips to the
                    // closing objektkoordinaten tag and then reads past it.
                    xmlR.Read();
                    objektkoordinaten = new gml_point(xmlR);
                    PelnoLix.SkipToEndElement(xmlR, "objektkoordinaten");
                    xmlR.Read();
                    break;
                case "sonstigeEigenschaften":
                    AX_SonstigeEigenschaften_Flurstueck seF = new AX_SonstigeEigenschaften_Flurstueck(xmlR, "SES");
                    // The list is created on first use, so it stays null when the parcel has no
                    // such entries, and Write_XML then writes none.
                    if (sonstigeEigenschaften == null)
                    {
                        sonstigeEigenschaften = new List<AX_SonstigeEigenschaften_Flurstueck>();
                    }
                    sonstigeEigenschaften.Add(seF);
                    _AlleAttribute.Add(seF);
                    break;
                case "tntxt":
                    // In the short form a plain text element becomes one entry, with the text
                    // stored as angabenZumAbschnittFlurstueck.
                    AX_SonstigeEigenschaften_Flurstueck seF2 = new AX_SonstigeEigenschaften_Flurstueck("sonstigeEigenschaften", "SES");
                    if (sonstigeEigenschaften == null)
                    {
                        sonstigeEigenschaften = new List<AX_SonstigeEigenschaften_Flurstueck>();
                    }
                    sonstigeEigenschaften.Add(seF2);
                    seF2.angabenZumAbschnittFlurstueck = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(seF2);
                    break;
                case "zeitpunktDerEntstehung":
                    zeitpunktDerEntstehung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZDE");
                    _AlleAttribute.Add(zeitpunktDerEntstehung);
                    break;
                case "gemeindezugehoerigkeit":
                    gemeindezugehoerigkeit = new AX_Gemeindekennzeichen(xmlR, "GDZ");
                    _AlleAttribute.Add(gemeindezugehoerigkeit);
                    break;
                case "gmdschl":
                    gemeindezugehoerigkeit = new AX_Gemeindekennzeichen("gmdschl", "GDZ");
                    string s2 =  xmlR.ReadElementContentAsString();
                    // Only an eight-character key is split 2/1/2/3, e.g. "12345678" gives Land
                    // "12", Regierungsbezirk "3", Kreis "45" and Gemeinde "678"; any other length
                    // leaves the parts unset and the derived number properties then join whatever
                    // the parts hold.
                    if(s2.Length == 8){
                        gemeindezugehoerigkeit.Land = s2.Substring(0,2);
                        gemeindezugehoerigkeit.Regierungsbezirk = s2.Substring(2,1);
                        gemeindezugehoerigkeit.Kreis = s2.Substring(3,2);
                        gemeindezugehoerigkeit.Gemeinde = s2.Substring(5,3);
                    }
                    break;
                case "gemeinde":
                    // These short-form elements fill the cached names directly, so the matching
                    // name properties skip the catalog lookups.
                    _GemeindeName = xmlR.ReadElementContentAsString();
                    break;
                case "kreis":
                    _KreisName = xmlR.ReadElementContentAsString();
                    break;
                case "land":
                    _LandName = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        public override string Objektart { get { return "11004"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public bool AbweichenderRechtszustand
        {
            get
            {
            	// False both when the element was missing and when it was read as false.
            	bool wert = false;
                if (_abweichenderRechtszustand != null)
                {
                    wert = _abweichenderRechtszustand.Wert;
                }
                return wert;
            }
        }

        public bool ZweifelhafterFlurstuecksnachweis
        {
            get
            {
            	bool wert = false;
                if (_zweifelhafterFlurstuecksnachweis != null)
                {
                    wert = _zweifelhafterFlurstuecksnachweis.Wert;
                }
                return wert;
            }
        }

        public bool Rechtsbehelfsverfahren
        {
            get
            {
            	bool wert = false;
                if (_rechtsbehelfsverfahren != null)
                {
                    wert = _rechtsbehelfsverfahren.Wert;
                }
                return wert;
            }
        }

        /// <summary>
        /// Both return null when the number or the requested part is missing.
        /// </summary>
        public string Zähler { get { string str = null; if (flurstuecksnummer != null) { if (flurstuecksnummer.zaehler != null) { str = flurstuecksnummer.zaehler.Text; } } return str; } }
        public string Nenner { get { string str = null; if (flurstuecksnummer != null) { if (flurstuecksnummer.nenner != null) { str = flurstuecksnummer.nenner.Text; } } return str; } }

        /// <summary>
        /// Set by short-form elements and never reset in this class, so it must be set before the
        /// gemarkung and flurstueckskennzeichen elements it affects are parsed.
        /// </summary>
        protected bool IsVereinfacht = false;

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Base attributes are written first, then each present attribute in a fixed order that
            // does not depend on the order read; null attributes are skipped.
            base.Write_XML(xml_out, tabs);
            if (gemarkung != null) gemarkung.Write_XML(xml_out, tabs);
            if (flurstuecksnummer != null) flurstuecksnummer.Write_XML(xml_out, tabs);
            if (flurstueckskennzeichen != null) flurstueckskennzeichen.Write_XML(xml_out, tabs);
            if (amtlicheFlaeche != null) amtlicheFlaeche.Write_XML(xml_out, tabs);
            if (flurnummer != null) flurnummer.Write_XML(xml_out, tabs);
            if (flurstuecksfolge != null) flurstuecksfolge.Write_XML(xml_out, tabs);
            if (_abweichenderRechtszustand != null) _abweichenderRechtszustand.Write_XML(xml_out, tabs);
            if (_zweifelhafterFlurstuecksnachweis != null) _zweifelhafterFlurstuecksnachweis.Write_XML(xml_out, tabs);
            if (_rechtsbehelfsverfahren != null) _rechtsbehelfsverfahren.Write_XML(xml_out, tabs);
            if (objektkoordinaten != null)
            {
                xml_out.AppendLine(tabs + "<objektkoordinaten>");
                // The point is indented one tab deeper than its wrapper tags.
                objektkoordinaten.Write_XML(xml_out, tabs + "\t");
                xml_out.AppendLine(tabs + "</objektkoordinaten>");
            }

            if (sonstigeEigenschaften != null)
            {
                // Entries are written in the order they were read.
                foreach (AX_SonstigeEigenschaften_Flurstueck se in sonstigeEigenschaften)
                {
                    se.Write_XML(xml_out, tabs);
                }
            }
            if (zeitpunktDerEntstehung != null) zeitpunktDerEntstehung.Write_XML(xml_out, tabs);
            if (gemeindezugehoerigkeit != null) gemeindezugehoerigkeit.Write_XML(xml_out, tabs);
        }
    }
}
