/*
 * Reads one person object from XML, keeps its name, birth and address fields plus eight relations,
 * and writes it back as XML or turns it into display text. The XmlReader constructor goes through
 * this(false), so Initialize creates anrede and every relation before ReadXmlNodes is handed the
 * reader. AnalyseXML then handles one element at a time by its local name. Write_XML emits the
 * fields in a fixed order, skipping null attributes but always writing anrede and all relations.
 * The display members use FantasyNames instead of the stored names whenever NortaZa.XanaDu is set,
 * and AX_Anrede_Person maps the salutation key to its text.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{
    #region Definitions
    /// <summary>
    /// Objekt AX_Person
    /// </summary>
    public sealed class AX_Person : AA_Objekt
    {
        #region Properties
        /// <summary>
        /// Name der Person oder die juristische Bezeichnung des Unternehmens. (fett Dicke)
        /// </summary>
        public IFM_NAS_StringAttribut        nachnameOderFirma { get; set; }

        /// <summary>
        /// Geschlecht der Person. (fett Dicke)
        /// </summary>
        public AX_Anrede_Person              anrede { get; set; }

        /// <summary>
        /// Vorname der Person. Nur für eine natürliche Person. (fett Dicke)
        /// </summary>
        public IFM_NAS_StringAttribut        vorname { get; set; }

        /// <summary>
        /// Namensbestandteil (z.B. „von“, „van“). (fett Dicke)
        /// </summary>
        public IFM_NAS_StringAttribut        namensbestandteil { get; set; }

        /// <summary>
        /// Akademischer Titel. (fett Dicke)
        /// </summary>
        public IFM_NAS_StringAttribut        akademischerGrad { get; set; }

        /// <summary>
        /// Geburtsname der Person
        /// </summary>
        public IFM_NAS_StringAttribut        geburtsname { get; set; }

        /// <summary>
        /// Geburtsdatum gemäß Personenstandsgesetz. (fett Dicke)
        /// </summary>
        public IFM_NAS_DatumAttribut         geburtsdatum { get; set; }

        /// <summary>
        /// Sonstige Eigenschaften der Person in unformatierter Form. (fett Dicke)
        /// </summary>
        public IFM_NAS_StringAttribut        sonstigeEigenschaften { get; set; }

        /// <summary>
        /// Allgemeine Aussage zur Qualität der zu einer Person gespeicherten Angaben.
        /// </summary>
        public AX_DQOhneDatenerhebung        qualitaetsangaben { get; set; }

        /// <summary>
        /// Amtliche Bezeichnung des Wohnsitzes oder Sitz der juristischen Person. (identisch mit OTD verwendet für Vorsortierung nach Ortsteil)
        /// </summary>
        public IFM_NAS_StringAttribut        wohnortOderSitz { get; set; }

        /// <summary>
        /// Beruf einer natürlichen Person.
        /// </summary>
        public IFM_NAS_StringAttribut        beruf { get; set; }

        /// <summary>
        /// Haushaltstelle bei Landesgrundbesitz.
        /// </summary>
        public IFM_NAS_StringAttribut        haushaltsstelleLandesgrundbesitz { get; set; }

        /// <summary>
        /// Every constructor path runs Initialize, which creates these relation objects, so
        /// AnalyseXML and Write_XML call them without null checks.
        /// </summary>
        public IFM_NAS_Relation              hat { get; set; }
        public IFM_NAS_Relation              gehoertZu { get; set; }
        public IFM_NAS_Relation              wirdVertretenVon { get; set; }
        public IFM_NAS_Relation              zeigtAuf { get; set; }
        public IFM_NAS_Relation              benennt { get; set; }
        public IFM_NAS_Relation              uebtAus { get; set; }
        public IFM_NAS_Relation              weistAuf { get; set; }
        public IFM_NAS_Relation              besitzt { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Passes true as the base's leer flag; Initialize still runs, so anrede and the relations
        /// exist either way.
        /// </summary>
        public AX_Person()
            : this(true)
        {
        }
        public AX_Person(bool leer)
            : base(leer)
        {
            Initialize();
        }
        /// <summary>
        /// The this(false) chain must come first: ReadXmlNodes can reach the relation cases of
        /// AnalyseXML, and those need the objects Initialize creates.
        /// </summary>
        public AX_Person(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_Person", xmlR);
        }
        #endregion

        #region Operators
        /// <summary>
        /// anrede starts with the blank key of AX_Anrede_Person's default constructor. Each
        /// relation gets the same element name that AnalyseXML later matches for it.
        /// </summary>
        void Initialize()
        {
            anrede = new AX_Anrede_Person();
            hat = GetFM_NAS_Relation("hat");
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            wirdVertretenVon = GetFM_NAS_Relation("wirdVertretenVon");
            zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
            benennt = GetFM_NAS_Relation("benennt");
            uebtAus = GetFM_NAS_Relation("uebtAus");
            weistAuf = GetFM_NAS_Relation("weistAuf");
            besitzt = GetFM_NAS_Relation("besitzt");
        }
        #endregion

        #region IAXPlanwerk Members
        /// <summary>
        /// Each attribute case replaces its property and appends the new value to _AlleAttribute. A
        /// repeated element therefore leaves two entries in the list while the property holds only
        /// the later one.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            string localName = xmlR.LocalName;
			switch (localName)
            {
				/* AX_Person */
				case "nachnameOderFirma":	nachnameOderFirma = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NOF");
											_AlleAttribute.Add(nachnameOderFirma);
											break;
                // anrede is never replaced; only its key is set from the element text. The same
                // instance is appended to _AlleAttribute each time the element occurs.
                case "anrede":				anrede.Schlüssel = xmlR.ReadElementContentAsString();
											_AlleAttribute.Add(anrede);
                                            break;
                case "vorname":				vorname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "VNA");
											_AlleAttribute.Add(vorname);
                                            break;
                case "namensbestandteil":	namensbestandteil = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NBA");
											_AlleAttribute.Add(namensbestandteil);
                                            break;
                case "akademischerGrad":	akademischerGrad = gml_Object.GetFM_NAS_StringAttribut(xmlR, "AKD");
											_AlleAttribute.Add(akademischerGrad);
                                            break;
                case "geburtsname":			geburtsname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "GNA");
											_AlleAttribute.Add(geburtsname);
                                            break;
                case "geburtsdatum":		geburtsdatum = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "GEB");
											_AlleAttribute.Add(geburtsdatum);
                                            break;
                case "sonstigeEigenschaften":  sonstigeEigenschaften = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOS");
											_AlleAttribute.Add(sonstigeEigenschaften);
                                            break;
                // This is the only attribute case that does not add to _AlleAttribute; Write_XML
                // writes qualitaetsangaben on its own.
                case "qualitaetsangaben":   qualitaetsangaben = AA_Objekt.GetAX_DQOhneDatenerhebung(xmlR, "QAG");
                                            break;

				case "wohnortOderSitz":	wohnortOderSitz = gml_Object.GetFM_NAS_StringAttribut(xmlR, "WOS");
										_AlleAttribute.Add(wohnortOderSitz);
										break;
				case "beruf":			beruf = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BER");
										_AlleAttribute.Add(beruf);
										break;
				case "haushaltsstelleLandesgrundbesitz":  haushaltsstelleLandesgrundbesitz = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HHL");
														_AlleAttribute.Add(haushaltsstelleLandesgrundbesitz);
														break;

                // Relation elements go to the objects created in Initialize rather than replacing
                // them. The sample input has two hat elements, and both are read into the same hat
                // object.
                case "hat":                 hat.Read_NAS_Relations(xmlR);
                                            break;
                case "gehoertZu":           gehoertZu.Read_NAS_Relations(xmlR);
                                            break;
                case "wirdVertretenVon":    wirdVertretenVon.Read_NAS_Relations(xmlR);
                                            break;
                case "zeigtAuf":            zeigtAuf.Read_NAS_Relations(xmlR);
                                            break;
                case "benennt":             benennt.Read_NAS_Relations(xmlR);
                                            break;
                case "uebtAus":             uebtAus.Read_NAS_Relations(xmlR);
                                            break;
                case "weistAuf":            weistAuf.Read_NAS_Relations(xmlR);
                                            break;
                case "besitzt":             besitzt.Read_NAS_Relations(xmlR);
                                            break;
                // Elements not named above are left to the base class, such as identifier,
                // lebenszeitintervall, modellart, anlass and zeigtAufExternes in the sample input.
                default:                    base.AnalyseXML(xmlR);
                                            break;
            }
        }
		#endregion

		#region IAA_IdGebunden Member
		/// <summary>
		/// Returns the same fixed type code for every AX_Person, whatever was read.
		/// </summary>
		public override string Objektart
		{
			get { return "21001"; }
		}
		#endregion

		#region IAA_Objekt Member
		/// <summary>
		/// Always returns an empty string for this class.
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return "";}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Indexer 
		/// </summary>
		/// <param name="i"> LfdNr </param>
		/// <returns> AX_Anschrift </returns>
		[System.Runtime.CompilerServices.IndexerName("Anschrift")]
		public AX_Anschrift this[int i]
		{
			// Counts through hat.Objekte and keeps the element whose position equals i. The loop
			// always runs to the end. With two entries, i = 1 gives the second and i = 2 or any
			// negative i gives null. The foreach cast throws InvalidCastException if hat holds
			// anything that is not an AX_Anschrift.
			get
			{
				AX_Anschrift returnGC = null;
				int zaehler = 0;
				foreach (AX_Anschrift gc in hat.Objekte)
				{
					if (zaehler == i) returnGC = gc;
					zaehler++;
				}
				return returnGC;
			}
		}



		/// <summary>
		/// Sortierbarer Name für DGM
		/// </summary>
		public string SortierbarerName
		{
			// Builds the last name padded to 30 characters, then ';', then the first name. A
			// 10-character last name is followed by 20 spaces. A null last name gives 30 spaces, a
			// null first name ends the text at ';', and PadRight never shortens names longer than
			// 30. The XanaDu branch reads the current FantasyNames values without calling
			// SetzeNeuenNamen.
			get
			{
				string zusammenText = "";

				if (NortaZa.XanaDu)
				{
					zusammenText += FantasyNames.Nachname.PadRight(30) + ";";
					zusammenText += FantasyNames.Vorname;
				}
				else
				{
					if (nachnameOderFirma != null)
						zusammenText += nachnameOderFirma.ToString().PadRight(30) + ";";
					else
						zusammenText += "".PadRight(30) + ";";
					if (vorname != null)
						zusammenText += vorname;
				}

				return zusammenText;
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Joins the parts in this order: salutation text, namensbestandteil, academic title, last
		/// name, ", " and first name, ", geb. " and birth name, ", " and other properties. Parts
		/// that are null are left out. With anrede key "2000" the text starts with "Herr ".
		/// </summary>
		public override string ToString()
        {
            System.Text.StringBuilder zusammenText = new StringBuilder();

	        if(NortaZa.XanaDu)
	        {
		        // SetzeNeuenNamen runs before any FantasyNames value is read in this method.
		        FantasyNames.SetzeNeuenNamen();
		        zusammenText.Append(FantasyNames.Anrede + " ");
		        zusammenText.Append(FantasyNames.AkademischerGrad + " ");
		        zusammenText.Append(FantasyNames.Nachname);
		        zusammenText.Append(", " + FantasyNames.Vorname);
	        }
	        else
	        {		        
		        // The default blank key is not in the list, so the salutation is appended only
		        // when IsSchlüssel holds.
		        if (anrede.IsSchlüssel)
			        zusammenText.Append(anrede.Beschreibung + " ");
		        if (namensbestandteil != null)
			        zusammenText.Append(namensbestandteil + " ");
		        if (akademischerGrad != null)
			        zusammenText.Append(akademischerGrad + " ");
		        if (nachnameOderFirma != null)
			        zusammenText.Append(nachnameOderFirma);
		        if (vorname != null)
			        zusammenText.Append(", " + vorname);
		        if (geburtsname != null)
			        zusammenText.Append(", geb. " + geburtsname);
		        if (sonstigeEigenschaften != null)
			        zusammenText.Append(", " + sonstigeEigenschaften);
	        }

            return zusammenText.ToString();
        }

        /// <summary>
        /// Gives first name, then a space and the last name, with no salutation or title. If only
        /// the last name is set, the result begins with a space.
        /// </summary>
        public string ToString(string art)
        {
            art = null;

            System.Text.StringBuilder zusammenText = new StringBuilder();

	        if(NortaZa.XanaDu)
	        {
		        FantasyNames.SetzeNeuenNamen();
		        zusammenText.Append(FantasyNames.Vorname);
		        zusammenText.Append(" " + FantasyNames.Nachname);
	        }
	        else
	        {

                if (vorname != null)
			        zusammenText.Append(vorname);
                if (nachnameOderFirma != null)
			        zusammenText.Append(" " + nachnameOderFirma);
	        }

            return zusammenText.ToString();
        }

        /// <summary>
        /// The opening tag carries only gml:id, with no namespace declarations, which is why the
        /// tests expect Zeile1_Output rather than Zeile1_Input. Child content is written one tab
        /// deeper than the tag.
        /// </summary>
        public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Person gml:id=\"" + id + "\">");

            base.Write_XML(xml_out, tabs + "\t");

            // Attributes that were never read stay null and are skipped, so absent elements stay
            // absent in the output. The cast gives access to Write_XML. For a round trip, the
            // elements of the input must come in this same order.
            if (nachnameOderFirma != null)
                ((IFM_NAS_AttributBase)nachnameOderFirma).Write_XML(xml_out, tabs + "\t");
            // anrede is written unconditionally because Initialize always creates it.
            anrede.Write_XML(xml_out, tabs + "\t");
            if (vorname != null)
                ((IFM_NAS_AttributBase)vorname).Write_XML(xml_out, tabs + "\t");
            if (namensbestandteil != null)
                ((IFM_NAS_AttributBase)namensbestandteil).Write_XML(xml_out, tabs + "\t");
            if (akademischerGrad != null)
                ((IFM_NAS_AttributBase)akademischerGrad).Write_XML(xml_out, tabs + "\t");
            if (geburtsname != null)
                ((IFM_NAS_AttributBase)geburtsname).Write_XML(xml_out, tabs + "\t");
            if (geburtsdatum != null)
                ((IFM_NAS_AttributBase)geburtsdatum).Write_XML(xml_out, tabs + "\t");
            if (sonstigeEigenschaften != null)
                ((IFM_NAS_AttributBase)sonstigeEigenschaften).Write_XML(xml_out, tabs + "\t");
            if (wohnortOderSitz != null)
                ((IFM_NAS_AttributBase)wohnortOderSitz).Write_XML(xml_out, tabs + "\t");
            if (beruf != null)
                ((IFM_NAS_AttributBase)beruf).Write_XML(xml_out, tabs + "\t");
            if (haushaltsstelleLandesgrundbesitz != null)
                ((IFM_NAS_AttributBase)haushaltsstelleLandesgrundbesitz).Write_XML(xml_out, tabs + "\t");
            // Written after all the string and date attributes and before the relations, matching
            // its place in the sample input.
            if (qualitaetsangaben != null)
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            
            
            // All eight relations are called. The round-trip tests expect nothing from the ones
            // that read no element; only the two hat entries appear.
            hat.Write_XML(xml_out, tabs + "\t");
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            wirdVertretenVon.Write_XML(xml_out, tabs + "\t");
            zeigtAuf.Write_XML(xml_out, tabs + "\t");
            benennt.Write_XML(xml_out, tabs + "\t");
            uebtAus.Write_XML(xml_out, tabs + "\t");
            weistAuf.Write_XML(xml_out, tabs + "\t");
            besitzt.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</AX_Person>");
        }
        #endregion

        /// <summary>
        /// Nested NUnit fixture. Each test reads a sample person, writes it back and compares the
        /// result as text.
        /// </summary>
        [TestFixture()]
        public sealed class AX_PersonTests
        {
            #region Private Fields

            private AX_Person _AX_Person;
            private string Eingabe;
            private StringBuilder xml_out;
            private string Zeile1_Input;
            private string Zeile1_Output;

            #endregion Private Fields

            #region Public Methods

            /// <summary>
            /// The input root declares namespaces and the expected output does not, because
            /// Write_XML writes only gml:id. The body after the root line must come back character
            /// for character.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<AX_Person xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<AX_Person gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe(true);

				_AX_Person = new AX_Person(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

                xml_out = new StringBuilder();
            }

			/// <summary>
			/// Same as InitReader, but with the self-closing form of sonstigeEigenschaften.
			/// </summary>
			public void InitReader2()
			{
				Zeile1_Input = "<AX_Person xmlns:xlink=\"http://www.opengis.net/gml/3.0\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:gmd=\"http://www.opengis.net/gml/3.3\" gml:id=\"DEBBAL680003HZG6\">\r\n";
				Zeile1_Output = "<AX_Person gml:id=\"DEBBAL680003HZG6\">\r\n";
				Eingabe = GetEingabe(false);

				_AX_Person = new AX_Person(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}
            /// <summary>
            /// With IstEingabe true, sonstigeEigenschaften is an empty start/end pair; with false
            /// it is self-closing. Both tests compare against the same Eingabe they read, so
            /// Write_XML must reproduce whichever form was read. Every line uses tab indentation
            /// and \r\n, so the match also needs AppendLine's Environment.NewLine to be \r\n.
            /// </summary>
            private string GetEingabe(bool IstEingabe)
            {
                string Eingabe = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
                Eingabe += "	<lebenszeitintervall>\r\n";
                Eingabe += "		<AA_Lebenszeitintervall>\r\n";
                Eingabe += "			<beginnt>2013-04-09T11:14:52Z</beginnt>\r\n";
                Eingabe += "		</AA_Lebenszeitintervall>\r\n";
                Eingabe += "	</lebenszeitintervall>\r\n";
                Eingabe += "	<modellart>\r\n";
                Eingabe += "		<AA_Modellart>\r\n";
                Eingabe += "			<advStandardModell>DLKM</advStandardModell>\r\n";
                Eingabe += "		</AA_Modellart>\r\n";
                Eingabe += "	</modellart>\r\n";
                Eingabe += "	<anlass>9999</anlass>\r\n";
                Eingabe += "	<zeigtAufExternes>\r\n";
                Eingabe += "		<AA_Fachdatenverbindung>\r\n";
                Eingabe += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>\r\n";
                Eingabe += "			<fachdatenobjekt>\r\n";
                Eingabe += "				<AA_Fachdatenobjekt>\r\n";
                Eingabe += "					<uri>urn:adv:oid:DENWIBR112345679</uri>\r\n";
                Eingabe += "				</AA_Fachdatenobjekt>\r\n";
                Eingabe += "			</fachdatenobjekt>\r\n";
                Eingabe += "		</AA_Fachdatenverbindung>\r\n";
                Eingabe += "	</zeigtAufExternes>\r\n";
                Eingabe += "	<nachnameOderFirma>Mustermann</nachnameOderFirma>\r\n";
                Eingabe += "	<anrede>2000</anrede>\r\n";
                Eingabe += "	<vorname>Max</vorname>\r\n";
                Eingabe += "	<geburtsdatum>1967-02-21</geburtsdatum>\r\n";
                if (IstEingabe)
                    Eingabe += "	<sonstigeEigenschaften></sonstigeEigenschaften>\r\n";
                else
                    Eingabe += "	<sonstigeEigenschaften />\r\n";
                Eingabe += "	<qualitaetsangaben>\r\n";
                Eingabe += "		<AX_DQOhneDatenerhebung>\r\n";
                Eingabe += "			<herkunft>\r\n";
                Eingabe += "				<gmd:LI_Lineage>\r\n";
                Eingabe += "					<gmd:processStep>\r\n";
                Eingabe += "						<gmd:LI_ProcessStep>\r\n";
                Eingabe += "							<gmd:description>\r\n";
                Eingabe += "								<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
                Eingabe += "							</gmd:description>\r\n";
                Eingabe += "							<gmd:processor>\r\n";
                Eingabe += "								<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "									<gmd:organisationName>\r\n";
                Eingabe += "										<gco:CharacterString>Grundbuch</gco:CharacterString>\r\n";
                Eingabe += "									</gmd:organisationName>\r\n";
                Eingabe += "									<gmd:role>\r\n";
                Eingabe += "										<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
                Eingabe += "									</gmd:role>\r\n";
                Eingabe += "								</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "							</gmd:processor>\r\n";
                Eingabe += "						</gmd:LI_ProcessStep>\r\n";
                Eingabe += "					</gmd:processStep>\r\n";
                Eingabe += "				</gmd:LI_Lineage>\r\n";
                Eingabe += "			</herkunft>\r\n";
                Eingabe += "		</AX_DQOhneDatenerhebung>\r\n";
                Eingabe += "	</qualitaetsangaben>\r\n";
                Eingabe += "	<hat xlink:href=\"urn:adv:oid:DEBBAL010007cxgc\" />\r\n";
                Eingabe += "	<hat xlink:href=\"urn:adv:oid:DEBBAL010007cxg7\" />\r\n";
                Eingabe += "</AX_Person>\r\n";
                return Eingabe;
            }

            /// <summary>
            /// Checks that the tab depth, element order and line endings written by Write_XML match
            /// the input exactly.
            /// </summary>
            [Test]
            public void Reader_WriteXml()
            {
                InitReader();

                _AX_Person.Write_XML(xml_out, "");

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

			[Test]
			public void Reader_WriteXml_2()
			{
				InitReader2();

				_AX_Person.Write_XML(xml_out, "");

				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
            #endregion Public Methods
        }
    }
    #endregion

    #region Enumerations
    /// <summary>
    /// Enumeration AX_Anrede_Person
    /// (Typ: enumeration)
    /// </summary>
    public sealed class AX_Anrede_Person : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances; it is filled once in the static constructor.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region Constructor
        /// <summary>
        /// Defines the only three keys this enumeration knows and their texts.
        /// </summary>
        static AX_Anrede_Person()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Frau");
            Liste.Add("2000", "Herr");
            Liste.Add("3000", "Firma");
        }
        /// <summary>
        /// The default key is four spaces, which is not one of the listed keys. This is why
        /// AX_Person.ToString checks IsSchlüssel before using Beschreibung.
        /// </summary>
        public AX_Anrede_Person()
            :
            this("    ")
        { }
        /// <summary>
        /// Passes the element name "anrede" and a short code to the base, then points InterneListe
        /// at the shared list so every instance looks keys up in the same three entries.
        /// </summary>
        AX_Anrede_Person(string schlüssel)
            :
            base(schlüssel, "anrede", "ANR")
        {
            InterneListe = Liste;
        }
        #endregion
    }
    #endregion
}
