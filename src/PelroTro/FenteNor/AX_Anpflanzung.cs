/*
 * Two map feature types (a railway line and a roadway axis) read their attributes from XML, write
 * them back as XML and derive layer names, land-use keys and signature numbers from them. The
 * sealed code-list classes around them each build one static table of keys, short texts and
 * descriptions. The table is built once per type and shared by every instance. In the feature
 * types, the XmlReader constructor first sets up the code-list fields and then hands each child
 * element to AnalyseXML. AnalyseXML fills a field and appends it to _AlleAttribute. Write_XML and
 * the property getters then read those fields, and several getters also write the inherited
 * _Nutzungsart fields.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;
using PelroTro.FenteNor;




namespace PelroTro.FenteNor
{
	/// <summary>
	/// Code list with one entry for a water-axis function. Instances keep only their own key and
	/// share the static table built below. The base constructor receives the XML element name
	/// "funktion" and the abbreviation "FKT".
	/// </summary>
	public sealed class AX_Funktion_Gewaesserachse : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Assigned once by the static constructor before any instance exists. Every instance
		/// points at this same object through InterneListe, so a change to it would affect all
		/// instances of this type.
		/// </summary>
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Gewaesserachse()
		{
			// The capacity argument equals the number of Add calls that follow. Adding an entry
			// without raising it leaves the count and the size out of step.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(1); //Anzahl für Size

			Liste.Add("8300", "Kanal",
				"'Kanal' ist ein für die Schifffahrt angelegter künstlicher Wasserlauf."); 
		}
		
		/// <summary>
		/// The four-space key is only a placeholder. AnalyseXML replaces it through the Schlüssel
		/// setter when the matching element is read.
		/// </summary>
		public AX_Funktion_Gewaesserachse() : this("    ") { }

		private AX_Funktion_Gewaesserachse(String schlüssel)
			: base(schlüssel, "funktion", "FKT")
		{
			// Points the instance at this type's own static table rather than at another code
			// list's entries.
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Same pattern as above, with two hydrology codes under the element name
	/// "hydrologischesMerkmal" and the abbreviation "HYD".
	/// </summary>
	public sealed class AX_HydrologischesMerkmal_Gewaesserachse : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_HydrologischesMerkmal_Gewaesserachse()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("2000", "Nicht ständig Wasser führend", 
				"	'Nicht ständig Wasser führend' bedeutet, dass 'Gewässerachse' nicht ganzjährig Wasser führt."); 
			Liste.Add("3000", "Trocken, versiegt", 
				"	'Trocken, versiegt' bedeutet, dass 'Gewässerachse' kein Wasser mehr führt."); 
		}
		
		public AX_HydrologischesMerkmal_Gewaesserachse() : this("    ") { }

		private AX_HydrologischesMerkmal_Gewaesserachse(String schlüssel)
			: base(schlüssel, "hydrologischesMerkmal", "HYD")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Same pattern, with two condition codes under the element name "zustand" and the abbreviation
	/// "ZUS".
	/// </summary>
	public sealed class AX_Zustand_Gewaesserachse : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Zustand_Gewaesserachse()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", 
				"'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich <die Objektart> nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet."); 
			Liste.Add("4000", "Im Bau", 
				"	'Im Bau' bedeutet, dass <die Objektart> noch nicht fertiggestellt ist."); 
		}
		
		public AX_Zustand_Gewaesserachse() : this("    ") { }

		private AX_Zustand_Gewaesserachse(String schlüssel)
			: base(schlüssel, "zustand", "ZUS")
		{
			InterneListe = Liste;
		}
	}

    /****************************************************************************
    * 
    * ################## AX_Bahnstrecke  ###########################
    * 
    ***************************************************************************/
	public sealed class AX_Bahnstrecke : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// The code-list properties are created in Initialize, and this class never sets them to
        /// null. The three string attributes stay null unless their element was read.
        /// </summary>
        public AX_Bahnkategorie bahnkategorie{ get; set; }
        public AX_Elektrifizierung elektrifizierung{ get; set; }
        public AX_AnzahlDerStreckengleise anzahlDerStreckengleise{ get; set; }
        public IFM_NAS_StringAttribut nummerDerBahnstrecke{ get; set; }
        public IFM_NAS_StringAttribut name{ get; set; }
        public IFM_NAS_StringAttribut zweitname{ get; set; }
        public AX_Spurweite spurweite{ get; set; }
        public AX_Zustand zustand{ get; set; }
        

		/// <summary>
		/// Passes leer = true to the base. The XmlReader constructor passes false instead.
		/// </summary>
		public AX_Bahnstrecke() : this(true) {}

        public AX_Bahnstrecke(bool leer)
            : base(leer)
        {
			// Runs after the base constructor and before the XmlReader constructor's body. This
			// order means AnalyseXML finds the code-list objects already present when it assigns
			// their Schlüssel.
			Initialize();
		}

		private void Initialize()
		{
			bahnkategorie = new AX_Bahnkategorie();
			elektrifizierung = new AX_Elektrifizierung();
			anzahlDerStreckengleise = new AX_AnzahlDerStreckengleise();
			spurweite = new AX_Spurweite();
			zustand = new AX_Zustand();
		}

        /// <summary>
        /// Chains to this(false), so Initialize has run by now. ReadXmlNodes is then given the
        /// element name of this feature type.
        /// </summary>
        public AX_Bahnstrecke(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Bahnstrecke", xmlR);
        }

        /// <summary>
        /// Dispatches on the current element's local name. A code-list element only sets the key on
        /// its existing object. A string element replaces the property with a new attribute built
        /// under its abbreviation. Either way the attribute is appended to _AlleAttribute. If an
        /// element repeats, the key is overwritten but the same object is appended again. Any other
        /// name goes to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            String Attribut = xmlR.LocalName;

            switch (Attribut)
            {
                case "bahnkategorie":
                    // ReadElementContentAsString returns the text content and moves the reader
                    // past the end tag, so each case consumes exactly one element.
                    bahnkategorie.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(bahnkategorie);
                    break;
                case "elektrifizierung":
                    elektrifizierung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(elektrifizierung);
                    break;
                case "anzahlDerStreckengleise":
                    anzahlDerStreckengleise.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(anzahlDerStreckengleise);
                    break;
                case "nummerDerBahnstrecke":
                    nummerDerBahnstrecke = GetFM_NAS_StringAttribut(xmlR, "NRB");
                    _AlleAttribute.Add(nummerDerBahnstrecke);
                    break;
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "zweitname":
                    zweitname = GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "spurweite":
                    spurweite.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(spurweite);
                    break;
                case "zustand":
                    zustand.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(zustand);
                    break;
                // Inherited elements that this type does not declare are left to the base
                // implementation.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

		public override string Objektart
		{ get { return "42014"; } }
		public override string Objekt_Kurzbezeichnung
		{ get { return ""; } }
        /// <summary>
        /// Extends the base layer name only when zustand is valid. For example, a base of "B" with
        /// zustand key "4000" gives "B_4000_" followed by zustand's BeschreibungFürLayername.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                String _LayerRing = base.LayerRing;

                if (zustand.Valid)
                {
                    _LayerRing += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                }

                return _LayerRing;
            }
        }
        public override string NutzungsartAllgemein 
        { 
            get
            {
                return "Bahnverkehr";
            }
        }


        /// <summary>
        /// Starts from null and collects zweitname's text, then zustand's text, joined by a space.
        /// The result is "zweitname zustand" when both are present, one of the two texts when only
        /// one is, and null when neither is. Callers therefore have to handle null.
        /// </summary>
        public override string NutzungsartZusatz //für Datenbank und KML/GML
        {
            get
            {
                String _NutzungsartZusatz = null;

                if (zweitname != null)
                {
                    if (_NutzungsartZusatz == null)
                    {
                        _NutzungsartZusatz = zweitname.Text;
                    }
                    else
                    {
                        _NutzungsartZusatz += " " +zweitname.Text;
                    }
                }

                if (zustand.Valid)
                {
                    if (_NutzungsartZusatz == null)
                    {
                        _NutzungsartZusatz = zustand.Text;
                    }
                    else
                    {
                        _NutzungsartZusatz += " " + zustand.Text;
                    }
                }

                return _NutzungsartZusatz;
            }
        }

        /// <summary>
        /// Copies NutzungsartAllgemein into the shared inherited field before returning it, so the
        /// field holds "Bahnverkehr" after every read.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        { 
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// The same key is stored and returned whatever the attributes contain.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        { 
            get
            {
                _NutzungsartNRWSchlüssel = "24000";
                return _NutzungsartNRWSchlüssel;
            }
        }

        public override string NutzungsartSNSchlüssel
        { 
            get
            {
                _NutzungsartSNSchlüssel = "BV";
                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Writes the opening tag with the object's id, then the base content, then this type's
        /// attributes in a fixed order. The code-list attributes are always written. The string
        /// attributes are written only when they were read. The tabs argument is passed through
        /// unchanged.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
            xml_out.AppendLine("<AX_Bahnstrecke gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);

            bahnkategorie.Write_XML(xml_out, tabs);
            elektrifizierung.Write_XML(xml_out, tabs);
            anzahlDerStreckengleise.Write_XML(xml_out, tabs);
            if (nummerDerBahnstrecke != null)
            {
                nummerDerBahnstrecke.Write_XML(xml_out, tabs);
            }
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out, tabs);
            }
            spurweite.Write_XML(xml_out, tabs);
            zustand.Write_XML(xml_out, tabs);

            xml_out.AppendLine("</AX_Bahnstrecke>");
        }

        /// <summary>
        /// Builds a new signature object on each read, so changing the returned object does not
        /// affect later reads.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern PosSignatur = new SOLDEVAN_SignaturNummern();

                // A valid zustand sets only a line signature: "4000" maps to one number and every
                // other valid key to the other. Without a valid zustand, both an area and a line
                // signature are set.
                if (zustand.Valid)
                {
                    switch (zustand.Schlüssel)
                    {
                        case "4000"://Im Bau
                            PosSignatur.LinienSignaturName = "2516"; // Eisenbahn im Bau, einsbahnig
                            break;
                        default:
                            PosSignatur.LinienSignaturName = "2515"; // Eisenbahn, einsbahnig
                            break;
                    }
                }
                else
                {
                    PosSignatur.FlächenSignaturName = "1702"; //Schienenweg (ab 7 m Breite)
                    PosSignatur.LinienSignaturName = "2515"; // Eisenbahn, einsbahnig
                }

                return PosSignatur;
            }
        }
        /// <summary>
        /// Ignores ppoart and returns default(PPO_Signatur) in every case.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(String ppoart)
        {
            return default(PPO_Signatur);
        }
    }

    /// <summary>
    /// Two electrification codes, stored under the element name "elektrifizierung" and the
    /// abbreviation "ELK".
    /// </summary>
    public sealed class AX_Elektrifizierung : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Elektrifizierung()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("1000", "Elektrifiziert", 
				"'Elektrifiziert' bedeutet, dass den Schienenfahrzeugen über eine Oberleitung oder eine Stromschiene längs des Fahrweges elektrische Energie zugeführt wird."); 
			Liste.Add("2000", "Nicht elektrifiziert", 
				"'Nicht elektrifiziert' bedeutet, dass die Schienenfahrzeuge ohne elektrische Energie angetrieben werden."); 
		}
		
		public AX_Elektrifizierung() : this("    ") { }

		private AX_Elektrifizierung(String schlüssel)
			: base(schlüssel, "elektrifizierung", "ELK")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Two track-count codes, stored under the element name "anzahlDerStreckengleise" and the
	/// abbreviation "GLS".
	/// </summary>
	public sealed class AX_AnzahlDerStreckengleise : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_AnzahlDerStreckengleise()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("1000", "Eingleisig", 
				"'Eingleisig' bedeutet, dass für 'Bahnstrecke' nur ein Gleis für beide Fahrtrichtungen zur Verfügung steht."); 
			Liste.Add("2000", "Zweigleisig", 
				"'Zweigleisig' bedeutet, dass für 'Bahnstrecke' je ein Gleis für eine Fahrtrichtung zur Verfügung steht."); 
		}
		
		public AX_AnzahlDerStreckengleise() : this("    ") { }

		private AX_AnzahlDerStreckengleise(String schlüssel)
			: base(schlüssel, "anzahlDerStreckengleise", "GLS")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Three gauge codes. The capacity of 3 matches the three Add calls.
	/// </summary>
	public sealed class AX_Spurweite : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Spurweite()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(3); //Anzahl für Size

			Liste.Add("1000", "Normalspur (Regelspur, Vollspur)", 
				"'Normalspur (Regelspur, Vollspur)' hat eine Spurweite von 1435 mm. Das ist das Innenmaß zwischen den Innenkanten der Schienenköpfe eines Gleises."); 
			Liste.Add("2000", "Schmalspur", 
				"'Schmalspur' ist eine Spurweite, die kleiner ist als 1435 mm."); 
			Liste.Add("3000", "Breitspur", 
				"'Breitspur' ist eine Spurweite, die größer ist als 1435 mm."); 
		}
		
		public AX_Spurweite() : this("    ") { }

		private AX_Spurweite(String schlüssel)
			: base(schlüssel, "spurweite", "SPW")
		{
			InterneListe = Liste;
		}
	}
	

    /****************************************************************************
    * 
    * ################## AX_Fahrwegachse  ###########################
    * 
    ***************************************************************************/
    public sealed class AX_Fahrwegachse : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Collects every regionalsprache element read, in document order. Write_XML writes all of
        /// them, while the regionalsprache property keeps only the last one.
        /// </summary>
        private IFM_NAS_StringAttribute regionalsprachen;

        /// <summary>
        /// Declared with interface types. Initialize sets the concrete code lists, and the rest of
        /// this class uses them only through the interface.
        /// </summary>
        public IFM_NAS_SchlüsselWerte befestigung{ get; set; }
        /// <summary>
        /// Null until a breiteDesVerkehrsweges element is read. Write_XML checks for this before
        /// writing it.
        /// </summary>
        public IFM_NAS_IntegerAttribut breiteDesVerkehrsweges{ get; set; }

        public IFM_NAS_SchlüsselWerte markierung{ get; set; }
        public IFM_NAS_StringAttribut name{ get; set; }
        public IFM_NAS_SchlüsselWerte funktion{ get; set; }
        public IFM_NAS_StringAttribut strassenschluessel{ get; set; }
        public IFM_NAS_StringAttribut zweitname{ get; set; }
        public IFM_NAS_SchlüsselWerte befahrbarkeit{ get; set; }
        public IFM_NAS_BooleanAttribut fahrtrichtung{ get; set; }

        public IFM_NAS_StringAttribut regionalsprache{ get; set; }
        

        public AX_Fahrwegachse() : this(true) {}

        public AX_Fahrwegachse(bool leer)
            : base(leer)
        {
            Initialize();
        }

        private void Initialize()
        {
            // Each concrete code list supplies its own table and element name. Swapping one here
            // changes which keys are recognised and how the attribute is written.
            befestigung = new AX_Befestigung_Fahrwegachse();
            markierung = new AX_Markierung_Wegachse();
            funktion = new AX_Funktion_Wegachse();
            befahrbarkeit = new AX_Befahrbarkeit_Fahrwegachse();

            // Obtains the collection from gml_Object. Entries are added in AnalyseXML and read
            // back in Write_XML.
            regionalsprachen = gml_Object.GetStringAttribute();

            // Registers GetPtoSignatur_FKT under "FKT", the same abbreviation that the funktion
            // code list gives its base. Initialize runs once per instance, so the key is added
            // once.
            m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
        }

        public AX_Fahrwegachse(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Fahrwegachse", xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            String Attribut = xmlR.LocalName;

            switch (Attribut)
            {
                case "befestigung":
                    befestigung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(befestigung);
                    break;
                case "breiteDesVerkehrsweges":
                    // Parses the element into an integer attribute under the abbreviation "BFR".
                    // Like the string attributes, it is a new object each time the element is
                    // read.
                    breiteDesVerkehrsweges = GetFM_NAS_IntegerAttribut(xmlR, "BFR");
                    _AlleAttribute.Add(breiteDesVerkehrsweges);
                    break;
                case "markierung":
                    markierung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(markierung);
                    break;
                case "name":
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "funktion":
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(funktion);
                    break;
                case "strassenschluessel":
                    strassenschluessel = GetFM_NAS_StringAttribut(xmlR, "STS");
                    _AlleAttribute.Add(strassenschluessel);
                    break;
                case "zweitname":
                    zweitname = GetFM_NAS_StringAttribut(xmlR, "ZNM");
                    _AlleAttribute.Add(zweitname);
                    break;
                case "befahrbarkeit":
                    befahrbarkeit.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(befahrbarkeit);
                    break;
                case "fahrtrichtung":
                    fahrtrichtung = GetFM_NAS_BooleanAttribut(xmlR, "FAR");
                    _AlleAttribute.Add(fahrtrichtung);
                    break;
               // A regionalsprache element goes into _AlleAttribute and also into
               // regionalsprachen. The property itself is then overwritten, so with two such
               // elements it holds only the second.
               case "regionalsprache":
                    regionalsprache = GetFM_NAS_StringAttribut(xmlR, "RGS");
                    _AlleAttribute.Add(regionalsprache);

                    regionalsprachen.Add(regionalsprache);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

		public override string Objektart
		{ get { return "42008"; } }
		public override string Objekt_Kurzbezeichnung
		{ get { return ""; } }
        
        /// <summary>
        /// Appends the funktion key and its layer description only when funktion is valid;
        /// otherwise the base layer name is returned as it is.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                String _LayerRing = base.LayerRing;

                if (funktion.Valid)
                {
                    _LayerRing += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                }

                return _LayerRing;
            }
        }

        public override string NutzungsartAllgemein 
        { 
            get
            {
                return "Straßenverkehr";
            }
        }


        /// <summary>
        /// Joins name and zweitname with a space. Name "A" with zweitname "B" gives "A B",
        /// zweitname alone gives "B", and neither gives null.
        /// </summary>
        public override string NutzungsartZusatz //für Datenbank und KML/GML
        {
            get
            {
                String _NutzungsartZusatz = null;

                if (name != null)
                {
                    _NutzungsartZusatz = name.Text;
                }
                if (zweitname != null)
                {
                    if (_NutzungsartZusatz == null)
                    {
                        _NutzungsartZusatz = zweitname.Text;
                    }
                    else
                    {
                        _NutzungsartZusatz += " " +zweitname.Text;
                    }
                }

                return _NutzungsartZusatz;
            }
        }

        /// <summary>
        /// Falls back to NutzungsartAllgemein and switches to funktion's Beschreibung when funktion
        /// is valid.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        { 
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
                if (funktion.Valid)
                {
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                }
                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Starts from "21000" and changes it only for the listed funktion keys. For example, a
        /// valid funktion "5130" gives "21010". Any other valid key is passed to
        /// ReportNutzungsartNRWSchlüssel together with "FKT", and "21000" stays.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        { 
            get
            {
                _NutzungsartNRWSchlüssel = "21000";

                if (funktion.Valid)
                {
                    // This getter also writes the shared description field. The value that field
                    // holds therefore depends on which getters ran last.
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;

                    switch (funktion.Schlüssel)
                    {
                        case "2311": //Rastplatz an Straße
                            _NutzungsartNRWSchlüssel = "21001";
                            break;
                        case "2312":
                            _NutzungsartNRWSchlüssel = "21002";
                            break;
                        case "2313":
                            _NutzungsartNRWSchlüssel = "21003";
                            break;
                       case "5130": //Parken
                            _NutzungsartNRWSchlüssel = "21010";
                            break;
                        default:
                            // Keys without a mapping are reported here rather than failing. The
                            // result keeps the default set above.
                            ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                            break;
                    }
                }

                return _NutzungsartNRWSchlüssel;
            }
        }

        /// <summary>
        /// Besides returning "S", this getter overwrites the shared description field with
        /// "Straßenverkehr", even if funktion's description was stored there before.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        { 
            get
            {
                _NutzungsartSNSchlüssel = "S";
                _NutzungsartNRWBeschreibung = "Straßenverkehr";

                return _NutzungsartSNSchlüssel;
            }
        }

        /// <summary>
        /// Writes a fixed order: the base content, then the attributes in the same order as the
        /// class declares them. The code lists are always written, nullable attributes only when
        /// read, and the regional language entries last.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, String tabs)
        {
			xml_out.AppendLine("<AX_Fahrwegachse gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs);

            befestigung.Write_XML(xml_out, tabs);
            if (breiteDesVerkehrsweges != null)
            {
                breiteDesVerkehrsweges.Write_XML(xml_out, tabs);
            }
            markierung.Write_XML(xml_out, tabs);
            if (name != null)
            {
                name.Write_XML(xml_out, tabs);
            }
            funktion.Write_XML(xml_out, tabs);
            if (strassenschluessel != null)
            {
                strassenschluessel.Write_XML(xml_out, tabs);
            }
            if (zweitname != null)
            {
                zweitname.Write_XML(xml_out, tabs);
            }
            befahrbarkeit.Write_XML(xml_out, tabs);
            if (fahrtrichtung != null)
            {
                fahrtrichtung.Write_XML(xml_out, tabs);
            }

            // Each entry is written with one extra tab added to the indent string that the other
            // attributes receive unchanged.
            foreach (IFM_NAS_StringAttribut item in regionalsprachen)
            {
                item.Write_XML(xml_out, tabs+"\t");
            }

            xml_out.AppendLine("</AX_Fahrwegachse>");
        }

        /// <summary>
        /// Sets only an area signature, and only for the listed funktion keys. Any other key, or an
        /// invalid funktion, returns the new object with nothing assigned.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
               SOLDEVAN_SignaturNummern PosSignatur = new SOLDEVAN_SignaturNummern();

                if (funktion.Valid)
                {
                    switch (funktion.Schlüssel)
                    {
                        case "2312":
                        case "2313":
                            PosSignatur.FlächenSignaturName = "1406"; //Weg
                            break;
                        case "5130":
                            PosSignatur.FlächenSignaturName = "1414"; //Platz
                            break;
                    }
                }

                return PosSignatur;
            }
        }
        public override PPO_Signatur GetPpoSignatur(String ppoart)
        {
            return default(PPO_Signatur);
        }
        
        /// <summary>
        /// Called through the "FKT" entry registered in Initialize. The signature passed in is
        /// changed only for a valid funktion "5130", which receives funktion's Beschreibung as its
        /// text and a fixed signature number. In all other cases it is left untouched.
        /// </summary>
        public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
        {
            if (funktion.Valid)
            {
                if (funktion.Schlüssel == "5130") //Parken
                {
                    _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
                    _PtoSignatur.Signatur = "4100";
                }
            }
        }
    }
    /// <summary>
    /// Two surface codes, stored under the element name "befestigung" and the abbreviation "BEF".
    /// </summary>
    public sealed class AX_Befestigung_Fahrwegachse : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Befestigung_Fahrwegachse()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("1000", "Befestigt", 
				"'Befestigt' bedeutet, dass 'Fahrwegachse' mit einem festen Unterbau versehen und ganzjährig befahrbar bzw. begehbar ist."); 
			Liste.Add("2000", "Unbefestigt", 
				"'Unbefestigt' bedeutet, dass 'Fahrwegachse' nicht mit einem festen Unterbau versehen und nicht ganzjährig befahrbar bzw. begehbar ist."); 
		}
		
		public AX_Befestigung_Fahrwegachse() : this("    ") { }

		private AX_Befestigung_Fahrwegachse(String schlüssel)
			: base(schlüssel, "befestigung", "BEF")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Three marking codes, stored under the element name "markierung" and the abbreviation "MKG".
	/// </summary>
	public sealed class AX_Markierung_Wegachse : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Markierung_Wegachse()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(3); //Anzahl für Size

			Liste.Add("1401", "Gekennzeichneter Wanderweg", 
				"'Gekennzeichneter Wanderweg' ist ein als Wanderweg eindeutig markierter Weg."); 
			Liste.Add("1402", "Gekennzeichneter Rad(wander)weg", 
				"'Gekennzeichneter Rad(wander)weg' ist ein als Rad(wander)weg eindeutig markierter Weg."); 
			Liste.Add("1403", "Gekennzeichnete Skaterstrecke", 
				"'Gekennzeichnete Skaterstrecke' ist ein als Skaterstrecke eindeutig markierter Weg."); 
		}
		
		public AX_Markierung_Wegachse() : this("    ") { }

		private AX_Markierung_Wegachse(String schlüssel)
			: base(schlüssel, "markierung", "MKG")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Two path-function codes, stored under the element name "funktion" and the abbreviation
	/// "FKT". AX_Fahrwegachse uses this class for its funktion property.
	/// </summary>
	public sealed class AX_Funktion_Wegachse : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Funktion_Wegachse()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("5211", "Hauptwirtschaftsweg", 
				"'Hauptwirtschaftsweg' ist ein Weg mit fester Fahrbahndecke zur Erschließung eines oder mehrerer Grundstücke, der für den Kraftverkehr zu jeder Jahreszeit befahrbar ist."); 
			Liste.Add("5212", "Wirtschaftsweg", 
				"'Wirtschaftsweg' ist ein leicht- oder unbefestigter Weg zur Erschließung land- und forstwirtschaftlicher Flächen."); 
		}
		
		public AX_Funktion_Wegachse() : this("    ") { }

		private AX_Funktion_Wegachse(String schlüssel)
			: base(schlüssel, "funktion", "FKT")
		{
			InterneListe = Liste;
		}
	}
	/// <summary>
	/// Two passability codes, stored under the element name "befahrbarkeit" and the abbreviation
	/// "BFK".
	/// </summary>
	public sealed class AX_Befahrbarkeit_Fahrwegachse : FM_NAS_SchlüsselWerte
	{
		static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Befahrbarkeit_Fahrwegachse()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2); //Anzahl für Size

			Liste.Add("1000", "Ganzjährig befahrbar", 
				"'Ganzjährig befahrbar' bedeutet, dass 'Fahrwegachse' zu jeder Jahreszeit befahrbar ist."); 
			Liste.Add("2000", "Eingeschränkt befahrbar", 
				"'Eingeschränkt befahrbar' bedeutet, dass 'Fahrwegachse' nicht ganzjährig befahrbar ist."); 
		}
		
		public AX_Befahrbarkeit_Fahrwegachse() : this("    ") { }

		private AX_Befahrbarkeit_Fahrwegachse(String schlüssel)
			: base(schlüssel, "befahrbarkeit", "BFK")
		{
			InterneListe = Liste;
		}
	}
}
