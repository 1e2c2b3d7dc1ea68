/*
 * Holds the quality data of a point location: a lineage object, a positional accuracy value, two
 * keyed attributes and an optional boolean. It reads them from XML and writes them back in the
 * same layout. The reader constructor creates the two keyed objects first, then reads the element
 * content, and AnalyseXML routes each element by local name to a new sub-object or to a key. Every
 * sub-object is also added to the inherited _AlleAttribute list, while the typed fields keep
 * direct handles for the string properties GST, VWL, LZK, Herkunft and the lineage lookups.
 * Write_XML emits the children in a fixed order, with some gated by SollAusgabe and
 * SollAusgabeLZV. The nested NUnit fixture parses sample fragments, checks property values, and
 * checks that writing reproduces the input text character for character.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Punktort
	/// </summary>
	public sealed class AX_DQPunktort : FM_NAS_NRW_Base
	{
		/// <summary>
		/// Herkunft
		/// </summary>
		private AX_LI_Lineage_Punktort _herkunft;
		/// <summary>
		/// Genauigkeitswert
		/// </summary>
		public DQ_RelativeInternalPositionalAccuracy genauigkeitswert { get; set; }
		/// <summary>
		/// Genauigkeitsstufe
		/// </summary>
		private AX_Genauigkeitsstufe_Punktort genauigkeitsstufe { get; set; }
		/// <summary>
		/// Vertrauenswürdigkeit
		/// </summary>
		public AX_Vertrauenswuerdigkeit_Punktort vertrauenswuerdigkeit { get; set; }
		/// <summary>
		/// Lagezuverlässigkeit
		/// </summary>
		private FM_NAS_BooleanAttribut lagezuverlaessigkeit { get; set; }

		/// <summary>
		/// Konstrucktor
		/// </summary>
		public AX_DQPunktort()
		{
			// Only the list and the two keyed objects exist after this. The lineage,
			// genauigkeitswert and lagezuverlaessigkeit stay null until a setter, LZK or direct
			// assignment creates them. This constructor receives no names, so the tests set
			// xmlBezeichnung and KurzBezeichnung by hand before writing.
			Initialize();
		}
		/// <summary>
		/// Konstrucktor
		/// </summary>
		public AX_DQPunktort(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// Initialize must run before the XML is read. AnalyseXML writes Schlüssel straight
			// onto genauigkeitsstufe and vertrauenswuerdigkeit and adds to _AlleAttribute, so with
			// those still null the first such element would throw a NullReferenceException.
			Initialize();
			// Reads the content under the AX_DQPunktort element; the handling of each element for
			// this class is the AnalyseXML override below.
			this.ReadXmlNodes("AX_DQPunktort", xmlR);
		}
		/// <summary>
		/// Matches on LocalName, so a namespace prefix does not affect the match. Elements that map
		/// to whole sub-objects get a new object built from the reader and added to _AlleAttribute;
		/// the two keyed elements only set the key on the objects made in Initialize. A repeated
		/// sub-object element creates a second object: the field then points to the newer one while
		/// both stay in the list. A repeated keyed element just overwrites the key.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "herkunft":
					// Built directly rather than through CreateHerkunft, so a lineage element
					// always yields a new object even when _herkunft is already set. The second
					// argument is the short code given to the sub-object, as with GWT and LZK
					// below.
					this._herkunft = new AX_LI_Lineage_Punktort(xmlR, "DPL"); this._AlleAttribute.Add(this._herkunft);
					break;
				case "genauigkeitswert":
					this.genauigkeitswert = new DQ_RelativeInternalPositionalAccuracy(xmlR, "GWT"); this._AlleAttribute.Add(this.genauigkeitswert);
					break;
				case "genauigkeitsstufe":
					// ReadElementContentAsString returns the element text and moves the reader
					// past the end tag. For example, <genauigkeitsstufe>2100</genauigkeitsstufe>
					// sets the key to "2100", which GST then returns.
					this.genauigkeitsstufe.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "vertrauenswuerdigkeit":
					// Same pattern as genauigkeitsstufe; for the GetEingabe sample, the tests
					// expect VWL to return "1100" afterwards.
					this.vertrauenswuerdigkeit.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "lagezuverlaessigkeit":
					// Only this branch and the LZK setter make lagezuverlaessigkeit non-null. That
					// is what decides whether LZK returns a digit or a blank.
					this.lagezuverlaessigkeit = new FM_NAS_BooleanAttribut(xmlR, "LZK"); this._AlleAttribute.Add(this.lagezuverlaessigkeit);
					break;
				default:
					// Elements this class does not handle go to the base implementation, so
					// handling common to all such objects still applies here.
					base.AnalyseXML(xmlR);
					break;
			}
		}
		/// <summary>
		/// Initialisierung der Variablen im Konstruktor
		/// </summary>
		private void Initialize()
		{
			// The list is created first because both Add calls need it. The two keyed objects
			// start empty and exist from here on in both constructors, which is why GST, VWL and
			// Write_XML use them without null checks.
			this._AlleAttribute = new AttributListe();
			this.genauigkeitsstufe = new AX_Genauigkeitsstufe_Punktort(); this._AlleAttribute.Add(this.genauigkeitsstufe);
			this.vertrauenswuerdigkeit = new AX_Vertrauenswuerdigkeit_Punktort(); this._AlleAttribute.Add(this.vertrauenswuerdigkeit);
		}
		/// <summary>
		/// Definiert den Datentyp der Messwerte
		/// im Vermessungspunktort, im Sensorort oder im Passpunktort
		/// </summary>
		/// <param name="punktort_description">Ausgleichung, Erhebung, Einpassung, Konstruktion</param>
		/// <param name="datenerhebung">numerisch vierstellige Datenerhebungsart</param>
		public void SetBeschreibungUndHerkunft(string punktort_description, string datenerhebung)
		{
			// Going through CreateHerkunft means repeated calls reuse one lineage object instead
			// of adding another one to _AlleAttribute.
			this.CreateHerkunft();
			// One test passes null as datenerhebung and expects no exception. Const_GID7_NRW
			// passes "Erhebung" and "1020" and expects the same lineage text as the parsed GID7
			// sample.
			this._herkunft.SetBeschreibungUndHerkunft(punktort_description, datenerhebung);
		}
		/// <summary>
		/// Creates the lineage at most once, from the literal "herkunft" and the code "DPL" rather
		/// than from a reader. The null check is what keeps a second lineage from being added to
		/// _AlleAttribute through this path.
		/// </summary>
		private void CreateHerkunft()
		{
			if (this._herkunft == null)
			{
				this._herkunft = new AX_LI_Lineage_Punktort("herkunft", "DPL"); this._AlleAttribute.Add(this._herkunft);
			}
		}
		public void SetResponsibleParty(string organisationName)
		{
			// Uses the same lineage as SetBeschreibungUndHerkunft, so both setters fill one
			// object. The GID7 test calls the description setter first and then this one.
			this.CreateHerkunft();
			this._herkunft.SetResponsibleParty(organisationName);
		}
		public string ResponsibleParty { get
		{
			string ResponsibleParty = null;
			// Only the first process step is consulted. Each link is checked, so a missing
			// lineage, a missing or empty step list, or a step without processor or name yields
			// null instead of an exception. With short-circuit &&, Count > 0 must stay before
			// processStep[0], or the indexer would be read on an empty list.
			if (this._herkunft != null
				&& this._herkunft.processStep != null
				&& this._herkunft.processStep.Count > 0 && this._herkunft.processStep[0] != null
				&& this._herkunft.processStep[0].processor != null
				&& this._herkunft.processStep[0].processor.organisationName != null)
			{
				ResponsibleParty = this._herkunft.processStep[0].processor.organisationName;
			}
			return ResponsibleParty;
		} }
		public string DatenerhebungBeschreibung
		{ get
		{
			// The same guarded walk to the first step's source description, but this returns its
			// Beschreibung. For the standard sample, whose first step has source 1600, the test
			// expects a long descriptive text rather than the key.
			string DatenerhebungBeschreibung = null;
			if (this._herkunft != null
				&& this._herkunft.processStep != null
				&& this._herkunft.processStep.Count > 0 && this._herkunft.processStep[0] != null
				&& this._herkunft.processStep[0].source != null
				&& this._herkunft.processStep[0].source.description != null)
			{
				DatenerhebungBeschreibung = this._herkunft.processStep[0].source.description.Beschreibung;
			}
			return DatenerhebungBeschreibung;
		} }
		public string Datenerhebung
		{
			get
			{
				// Reads the same description object as DatenerhebungBeschreibung but returns Text,
				// which is "1600" for the standard sample. Only processStep[0].source is read, so
				// a source on a later step or directly on the lineage does not show up here.
				string Datenerhebung = null;
				if (this._herkunft != null
					&& this._herkunft.processStep != null
					&& this._herkunft.processStep.Count > 0 && this._herkunft.processStep[0] != null
					&& this._herkunft.processStep[0].source != null
					&& this._herkunft.processStep[0].source.description != null)
				{
					Datenerhebung = this._herkunft.processStep[0].source.description.Text;
				}
				return Datenerhebung;
			}
		}
		public string Herkunft { get
		{
			// Delegates wholly to the lineage, which does not stop at the first step. The tests
			// expect "1600" for the standard sample, "1040" when only the second step has a
			// source, "1050" when the source sits directly on the lineage, and null for the MG
			// sample, which has no source.
			string Herkunft = null;
			if (this._herkunft != null)
			{
				Herkunft = this._herkunft.Herkunft;
			}
			return Herkunft;
		} }
		public string ProcessStepDescription { get
		{
			string ProcessStepDescription = null;
			// Returns the text of the first step's description, which the tests expect to be
			// "Erhebung" for the GetEingabe sample. The result is null when there is no lineage,
			// no step list, an empty list, or no description on the first step.
			if (this._herkunft != null
				&& this._herkunft.processStep != null
				&& this._herkunft.processStep.Count > 0
				&& this._herkunft.processStep != null && this._herkunft.processStep[0].description != null)
			{
				ProcessStepDescription = this._herkunft.processStep[0].description.Text;
			}
			return ProcessStepDescription;
		} }
		/// <summary>
		/// Passes straight through to the key of genauigkeitsstufe, which is never null after
		/// construction. Setting GST = "2100" stores the key the same way parsing
		/// &lt;genauigkeitsstufe&gt;2100&lt;/genauigkeitsstufe&gt; does.
		/// </summary>
		public string GST { get { return this.genauigkeitsstufe.Schlüssel; } set { this.genauigkeitsstufe.Schlüssel = value; } }
		public string LZK
		{
			get
			{
				// The getter is three-state: "1" for true, "0" for false, and a single blank (not
				// an empty string) when the element was never read and the setter never created
				// the attribute.
				if (this.lagezuverlaessigkeit != null)
				{
					if (this.lagezuverlaessigkeit.Wert)
					{
						return "1";
					}
					else
					{
						return "0";
					}
				}
				else
				{
					return " ";
				}
			}
			set
			{
				// A single blank means no value and leaves everything as it is; it does not remove
				// an attribute that already exists. Any other string, null included, creates the
				// attribute on first use. Wert becomes true only for exactly "1", so "1" reads
				// back "1", while "0" and also "2" read back "0", as the tests check.
				if (value != " ")
				{
					if (this.lagezuverlaessigkeit == null)
					{
						// The attribute starts as false with the names "lagezuverlaessigkeit" and
						// "LZK". It is added to _AlleAttribute only here, and later sets reuse it.
						this.lagezuverlaessigkeit = new FM_NAS_BooleanAttribut(false, "lagezuverlaessigkeit", "LZK"); this._AlleAttribute.Add(this.lagezuverlaessigkeit);
					}
					this.lagezuverlaessigkeit.Wert = (value == "1");
				}
			}
		}
		/// <summary>
		/// The same pass-through as GST, for vertrauenswuerdigkeit; for the GetEingabe sample, the
		/// tests expect "1100".
		/// </summary>
		public string VWL { get { return this.vertrauenswuerdigkeit.Schlüssel; } set { this.vertrauenswuerdigkeit.Schlüssel = value; } }
		/// <summary>
		/// Schreibt die Information xml-gerecht in einen StringBuilder
		/// </summary>
		/// <param name="xml_out">XML-Datei</param>
		/// <param name="tabs">Anzahl in XML-Datei eingegeben von "Tabulator" </param>
		public override void Write_XML(StringBuilder xml_out, int tabs)
		{
			// Builds the indent from that many tab characters, so tabs = 2 gives "\t\t", then
			// calls the string overload. PadLeft throws ArgumentOutOfRangeException for a negative
			// count.
			string tabs_in = "".PadLeft(tabs, "\t".ToCharArray()[0]);
			Write_XML(xml_out, tabs_in);
		}
		/// <summary>
		/// Schreibt die Information xml-gerecht in einen StringBuilder
		/// </summary>
		/// <param name="xml_out">XML-Datei</param>
		/// <param name="tabs">Anzahl in XML-Datei eingegeben von "Tabulator" </param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Writes two nested levels: the outer element named by xmlBezeichnung and the fixed
			// AX_DQPunktort element, with every child two tabs deeper than the outer tag.
			// AppendLine ends lines with Environment.NewLine while the samples use "\r\n", so the
			// tests match only where those agree. The tests compare the text exactly, so the order
			// of the writes below must follow the element order of the samples.
			xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_DQPunktort>");
			// The lineage is optional and is written only after parsing or a setter has created
			// it.
			if (this._herkunft != null)
			{
				this._herkunft.Write_XML(xml_out, tabs + "\t\t");
			}
			// genauigkeitswert is written only when both SollAusgabe and the null check allow it.
			// With AusgabeArt set to NasErhNrw, the test expects it to be missing, although the
			// Standard-mode round trip keeps it.
			if (SollAusgabe())
			{
				if (this.genauigkeitswert != null)
				{
					this.genauigkeitswert.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			// Written unconditionally because the object always exists; every sample contains it,
			// and every expected output keeps it, the NasErhNrw one included.
			this.genauigkeitsstufe.Write_XML(xml_out, tabs + "\t\t");
			// vertrauenswuerdigkeit and lagezuverlaessigkeit share the SollAusgabeLZV gate. The
			// NasErhNrw expected text omits both, although the parsed input has them.
			if (SollAusgabeLZV())
			{
				this.vertrauenswuerdigkeit.Write_XML(xml_out, tabs + "\t\t");
				// lagezuverlaessigkeit can still be null here, because it exists only after its
				// element is parsed or LZK is set to something other than a blank.
				if (this.lagezuverlaessigkeit != null)
				{
					this.lagezuverlaessigkeit.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			// The closing tags mirror the opening ones at the same indents, so nesting stays
			// balanced whichever children were written.
			xml_out.AppendLine(tabs + "\t</AX_DQPunktort>");
			xml_out.AppendLine(tabs + "</" + this.xmlBezeichnung + ">");
		}

        /// <summary>
        /// Testen der XML-Ausgabe
        /// </summary>
        [NUnit.Framework.TestFixture]
        public sealed class AX_DQPunktortTests
        {
            /// <summary>
            /// Eingabe
            /// </summary>
            AX_DQPunktort AX_DQPunktort;
            /// <summary>
            /// A second instance, built with the parameterless constructor, for tests that fill the
            /// object through setters instead of parsing. The fixture is nested in the class, so C#
            /// lets it reach the outer type's private members, such as genauigkeitsstufe and
            /// lagezuverlaessigkeit.
            /// </summary>
            AX_DQPunktort AX_DQPunktort2;
            /// <summary>
            /// Holds the sample fragment that the last Init method parsed; the round-trip tests
            /// expect Zeile1_Output followed by exactly this text.
            /// </summary>
            string Eingabe;
            StringBuilder xml_out;
            /// <summary>
            /// The opening tag given to the reader declares the gmd, gco, xlink and xsi prefixes
            /// used in the samples, since XmlReader rejects undeclared prefixes. Zeile1_Output is
            /// the same tag without those declarations, which is what writing is expected to
            /// produce.
            /// </summary>
            string Zeile1_Input;
            string Zeile1_Output;

            /// <summary>
            /// The Init methods differ only in which sample they parse. Each builds a new instance
            /// and an empty StringBuilder, so no test sees output left by another.
            /// </summary>
            public void InitReader()
            {
                Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
                Zeile1_Output = "<qualitaetsangaben>\r\n";
                Eingabe = GetEingabe();
                // The parsed tests never set xmlBezeichnung, yet the expected output opens with
                // qualitaetsangaben. That name therefore comes through the reader constructor;
                // "QAG" is the short code passed with it.
                AX_DQPunktort = new AX_DQPunktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "QAG");
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// Parses the GID7 sample, whose single process step has a description, a processor and
            /// a source. Const_GID7_NRW also uses this sample as the expected text for an object
            /// built with setters.
            /// </summary>
            public void InitReaderGID7()
            {
                Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
                Zeile1_Output = "<qualitaetsangaben>\r\n";
                Eingabe = GetEingabeGID7();
                AX_DQPunktort = new AX_DQPunktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "QAG");
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// The standard sample has one process step with a source plus all the flat elements.
            /// The Herkunft, Datenerhebung and DatenerhebungBeschreibung tests use it.
            /// </summary>
            public void InitReader_Standard()
            {
                Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
                Zeile1_Output = "<qualitaetsangaben>\r\n";
                Eingabe = GetEingabeStandard();
                AX_DQPunktort = new AX_DQPunktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "QAG");
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// The Special sample has two process steps, and only the second carries a source.
            /// </summary>
            public void InitReader_Special()
            {
                Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
                Zeile1_Output = "<qualitaetsangaben>\r\n";
                Eingabe = GetEingabeSpecial();
                AX_DQPunktort = new AX_DQPunktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "QAG");
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// In the Special_2 sample, the source sits directly on the lineage instead of inside a
            /// step.
            /// </summary>
            public void InitReader_Special_2()
            {
                Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
                Zeile1_Output = "<qualitaetsangaben>\r\n";
                Eingabe = GetEingabeSpecial_2();
                AX_DQPunktort = new AX_DQPunktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "QAG");
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// The MG sample has no source anywhere, a processor on the second step, and an
            /// accuracy value with another unit and value.
            /// </summary>
            public void InitReader_Special_MG()
            {
                Zeile1_Input = "<qualitaetsangaben xmlns:xlink=\"http://www.opengis.net/gml/3.x\" xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" xmlns:xsi=\"http://www.xsi\" >\r\n";
                Zeile1_Output = "<qualitaetsangaben>\r\n";
                Eingabe = GetEingabeSpecial_MG();
                AX_DQPunktort = new AX_DQPunktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "QAG");
                xml_out = new StringBuilder();
            }
            /// <summary>
            /// The full sample has a source on the lineage itself, two process steps, and every
            /// optional element. The indents are literal tab characters inside the strings and must
            /// match the tabs Write_XML emits, or the round-trip comparison fails.
            /// </summary>
            private static string GetEingabe()
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:source>\r\n";
                Eingabe += "					<gmd:LI_Source>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "					</gmd:LI_Source>\r\n";
                Eingabe += "				</gmd:source>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:source>\r\n";
                Eingabe += "							<gmd:LI_Source>\r\n";
                Eingabe += "								<gmd:description>\r\n";
                Eingabe += "									<AX_Datenerhebung_Punktort>1610</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "								</gmd:description>\r\n";
                Eingabe += "							</gmd:LI_Source>\r\n";
                Eingabe += "						</gmd:source>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:dateTime>\r\n";
                Eingabe += "							<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Eingabe += "						</gmd:dateTime>\r\n";
                Eingabe += "						<gmd:processor>\r\n";
                Eingabe += "							<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "								<gmd:organisationName>\r\n";
                Eingabe += "									<gco:CharacterString>Beispielbezirk</gco:CharacterString>\r\n";
                Eingabe += "								</gmd:organisationName>\r\n";
                Eingabe += "								<gmd:role>\r\n";
                Eingabe += "									<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
                Eingabe += "								</gmd:role>\r\n";
                Eingabe += "							</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "						</gmd:processor>\r\n";
                Eingabe += "						<gmd:source>\r\n";
                Eingabe += "							<gmd:LI_Source>\r\n";
                Eingabe += "								<gmd:description>\r\n";
                Eingabe += "									<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "								</gmd:description>\r\n";
                Eingabe += "							</gmd:LI_Source>\r\n";
                Eingabe += "						</gmd:source>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitswert>\r\n";
                Eingabe += "			<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                Eingabe += "				<gmd:result>\r\n";
                Eingabe += "					<gmd:DQ_QuantitativeResult>\r\n";
                // This valueUnit element is self-closing, and Reader_WriteXml expects it to be
                // written back in exactly this form.
                Eingabe += "						<gmd:valueUnit xlink:href=\"urn:adv:uom:mm\" />\r\n";
                Eingabe += "						<gmd:value>\r\n";
                Eingabe += "							<gco:Record xsi:type=\"xs:double\">60.000000</gco:Record>\r\n";
                Eingabe += "						</gmd:value>\r\n";
                Eingabe += "					</gmd:DQ_QuantitativeResult>\r\n";
                Eingabe += "				</gmd:result>\r\n";
                Eingabe += "			</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                Eingabe += "		</genauigkeitswert>\r\n";
                // These three flat elements are the ones AnalyseXML reads as keys or as a boolean.
                Eingabe += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
                Eingabe += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
                Eingabe += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                // The closing outer tag ends the reader's input, and the tests also expect it at
                // the end of the written text.
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// This sample has only a lineage and genauigkeitsstufe. Its round trip expects no
            /// vertrauenswuerdigkeit line, even though that object always exists.
            /// </summary>
            private static string GetEingabeGID7()
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:processor>\r\n";
                Eingabe += "							<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "								<gmd:organisationName>\r\n";
                Eingabe += "									<gco:CharacterString>Katasteramt</gco:CharacterString>\r\n";
                Eingabe += "								</gmd:organisationName>\r\n";
                Eingabe += "								<gmd:role>\r\n";
                Eingabe += "									<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">processor</gmd:CI_RoleCode>\r\n";
                Eingabe += "								</gmd:role>\r\n";
                Eingabe += "							</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "						</gmd:processor>\r\n";
                Eingabe += "						<gmd:source>\r\n";
                Eingabe += "							<gmd:LI_Source>\r\n";
                Eingabe += "								<gmd:description>\r\n";
                Eingabe += "									<AX_Datenerhebung_Punktort>1020</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "								</gmd:description>\r\n";
                Eingabe += "							</gmd:LI_Source>\r\n";
                Eingabe += "						</gmd:source>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Expected output, not input, for the NasErhNrw mode applied to the GetEingabe sample.
            /// The lineage keeps only the first process step with its source 1610, and
            /// genauigkeitswert, vertrauenswuerdigkeit and lagezuverlaessigkeit are dropped, while
            /// genauigkeitsstufe stays.
            /// </summary>
            private static string GetAusgabeNasErhNrw() 
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:source>\r\n";
                Eingabe += "							<gmd:LI_Source>\r\n";
                Eingabe += "								<gmd:description>\r\n";
                Eingabe += "									<AX_Datenerhebung_Punktort>1610</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "								</gmd:description>\r\n";
                Eingabe += "							</gmd:LI_Source>\r\n";
                Eingabe += "						</gmd:source>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Differs from GetEingabe in the valueUnit end tag and in a Record without xsi:type.
            /// It is only parsed, never compared after writing.
            /// </summary>
            private static string GetEingabeStandard()
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:source>\r\n";
                Eingabe += "							<gmd:LI_Source>\r\n";
                Eingabe += "								<gmd:description>\r\n";
                Eingabe += "									<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "								</gmd:description>\r\n";
                Eingabe += "							</gmd:LI_Source>\r\n";
                Eingabe += "						</gmd:source>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitswert>\r\n";
                Eingabe += "			<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                Eingabe += "				<gmd:result>\r\n";
                Eingabe += "					<gmd:DQ_QuantitativeResult>\r\n";
                Eingabe += "						<gmd:valueUnit xlink:href=\"urn:adv:uom:mm\"></gmd:valueUnit>\r\n";
                Eingabe += "						<gmd:value>\r\n";
                Eingabe += "							<gco:Record>60.000000</gco:Record>\r\n";
                Eingabe += "						</gmd:value>\r\n";
                Eingabe += "					</gmd:DQ_QuantitativeResult>\r\n";
                Eingabe += "				</gmd:result>\r\n";
                Eingabe += "			</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                Eingabe += "		</genauigkeitswert>\r\n";
                Eingabe += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
                Eingabe += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
                Eingabe += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// The first step has only a description and a time, so the source 1040 on the second
            /// step is what Herkunft is expected to return.
            /// </summary>
            private static string GetEingabeSpecial()
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:dateTime>\r\n";
                Eingabe += "							<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
                Eingabe += "						</gmd:dateTime>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:dateTime>\r\n";
                Eingabe += "							<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
                Eingabe += "						</gmd:dateTime>\r\n";
                Eingabe += "						<gmd:source>\r\n";
                Eingabe += "							<gmd:LI_Source>\r\n";
                Eingabe += "								<gmd:description>\r\n";
                Eingabe += "									<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "								</gmd:description>\r\n";
                Eingabe += "							</gmd:LI_Source>\r\n";
                Eingabe += "						</gmd:source>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
                Eingabe += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
                Eingabe += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// The only source is the one placed after the process step on the lineage itself, and
            /// Herkunft is expected to return its 1050.
            /// </summary>
            private static string GetEingabeSpecial_2()
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:dateTime>\r\n";
                Eingabe += "							<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
                Eingabe += "						</gmd:dateTime>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "				<gmd:source>\r\n";
                Eingabe += "					<gmd:LI_Source>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_Datenerhebung_Punktort>1050</AX_Datenerhebung_Punktort>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "					</gmd:LI_Source>\r\n";
                Eingabe += "				</gmd:source>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
                Eingabe += "		<vertrauenswuerdigkeit>1100</vertrauenswuerdigkeit>\r\n";
                Eingabe += "		<lagezuverlaessigkeit>true</lagezuverlaessigkeit>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Has no source, no vertrauenswuerdigkeit and no lagezuverlaessigkeit, and
            /// genauigkeitsstufe 2000. Herkunft is expected to be null, and the round trip still
            /// has to match.
            /// </summary>
            private static string GetEingabeSpecial_MG()
            {
                string Eingabe = "	<AX_DQPunktort>\r\n";
                Eingabe += "		<herkunft>\r\n";
                Eingabe += "			<gmd:LI_Lineage>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Berechnung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:dateTime>\r\n";
                Eingabe += "							<gco:DateTime>2009-12-31T23:00:00Z</gco:DateTime>\r\n";
                Eingabe += "						</gmd:dateTime>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "				<gmd:processStep>\r\n";
                Eingabe += "					<gmd:LI_ProcessStep>\r\n";
                Eingabe += "						<gmd:description>\r\n";
                Eingabe += "							<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
                Eingabe += "						</gmd:description>\r\n";
                Eingabe += "						<gmd:processor>\r\n";
                Eingabe += "							<gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "								<gmd:organisationName>\r\n";
                Eingabe += "									<gco:CharacterString>Beispielstadt</gco:CharacterString>\r\n";
                Eingabe += "								</gmd:organisationName>\r\n";
                Eingabe += "								<gmd:role>\r\n";
                Eingabe += "									<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">processor</gmd:CI_RoleCode>\r\n";
                Eingabe += "								</gmd:role>\r\n";
                Eingabe += "							</gmd:CI_ResponsibleParty>\r\n";
                Eingabe += "						</gmd:processor>\r\n";
                Eingabe += "					</gmd:LI_ProcessStep>\r\n";
                Eingabe += "				</gmd:processStep>\r\n";
                Eingabe += "			</gmd:LI_Lineage>\r\n";
                Eingabe += "		</herkunft>\r\n";
                Eingabe += "		<genauigkeitswert>\r\n";
                Eingabe += "			<gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                Eingabe += "				<gmd:result>\r\n";
                Eingabe += "					<gmd:DQ_QuantitativeResult>\r\n";
                Eingabe += "						<gmd:valueUnit xlink:href=\"urn:adv:uom:m\" />\r\n";
                Eingabe += "						<gmd:value>\r\n";
                Eingabe += "							<gco:Record xsi:type=\"xs:double\">0.001</gco:Record>\r\n";
                Eingabe += "						</gmd:value>\r\n";
                Eingabe += "					</gmd:DQ_QuantitativeResult>\r\n";
                Eingabe += "				</gmd:result>\r\n";
                Eingabe += "			</gmd:DQ_RelativeInternalPositionalAccuracy>\r\n";
                Eingabe += "		</genauigkeitswert>\r\n";
                Eingabe += "		<genauigkeitsstufe>2000</genauigkeitsstufe>\r\n";
                Eingabe += "	</AX_DQPunktort>\r\n";
                Eingabe += "</qualitaetsangaben>\r\n";
                return Eingabe;
            }
            /// <summary>
            /// Round trip: parsing GetEingabe and writing with an empty indent must reproduce the
            /// sample exactly after the stripped opening tag.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Reader_WriteXml()
            {
                InitReader();
                AX_DQPunktort.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            /// <summary>
            /// Round trip for the smaller GID7 sample, checking that optional children that are
            /// absent stay absent on output.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Reader_WriteXmlGID7()
            {
                InitReaderGID7();
                AX_DQPunktort.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            /// <summary>
            /// Round trip for the MG sample, with an accuracy value but no vertrauenswuerdigkeit or
            /// lagezuverlaessigkeit.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Reader_MG_WriteXml()
            {
                InitReader_Special_MG();
                AX_DQPunktort.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            [NUnit.Framework.Test()]
            public void Reader_WriteXmlNasErhNrw()
            {
                InitReader();
                // AusgabeArt is static, so it changes how every object is written until it is
                // reset. It is set back to Standard before the assert, so a failing comparison
                // does not leave later tests in NasErhNrw mode.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                AX_DQPunktort.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                NUnit.Framework.Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
            }
            [NUnit.Framework.Test()]
            public void Reader_ProcessStepDescription()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual("Erhebung", AX_DQPunktort.ProcessStepDescription);
            }
            [NUnit.Framework.Test()]
            public void Reader_Herkunft_Standard()
            {
                InitReader_Standard();
                NUnit.Framework.Assert.AreEqual("1600", AX_DQPunktort.Herkunft);
            }
            [NUnit.Framework.Test()]
            public void Reader_Herkunft_Special()
            {
                InitReader_Special();
                NUnit.Framework.Assert.AreEqual("1040", AX_DQPunktort.Herkunft);
            }
            [NUnit.Framework.Test()]
            public void Reader_Herkunft_MG()
            {
                InitReader_Special_MG();
                NUnit.Framework.Assert.AreEqual(null, AX_DQPunktort.Herkunft);
            }
            [NUnit.Framework.Test()]
            public void Reader_Herkunft_Special_2()
            {
                InitReader_Special_2();
                NUnit.Framework.Assert.AreEqual("1050", AX_DQPunktort.Herkunft);
            }
            [NUnit.Framework.Test()]
            public void Reader_Datenerhebung()
            {
                InitReader_Standard();
                NUnit.Framework.Assert.AreEqual("1600", AX_DQPunktort.Datenerhebung);
            }
            [NUnit.Framework.Test()]
            public void Reader_DatenerhebungBeschreibung()
            {
                // Beschreibung is derived from the key by the description object, so the expected
                // text does not appear in the sample.
                InitReader_Standard();
                NUnit.Framework.Assert.AreEqual("Auf einheitlichem und eindeutigem Raumbezug basierend (E-Koord.)", AX_DQPunktort.DatenerhebungBeschreibung);
            }
            [NUnit.Framework.Test()]
            public void Reader_genauigkeitsstufe_Schlüssel()
            {
                // Reads the private field directly, which the nesting of the fixture allows.
                InitReader();
                NUnit.Framework.Assert.AreEqual("2100", AX_DQPunktort.genauigkeitsstufe.Schlüssel);
            }
            [NUnit.Framework.Test()]
            public void Reader_genauigkeitsstufe_GSTget()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual("2100", AX_DQPunktort.GST);
            }
            [NUnit.Framework.Test()]
            public void Reader_genauigkeitsstufe_Beschreibung()
            {
                InitReader();
                // The description is looked up from the key "2100"; the sample itself holds only
                // the key.
                NUnit.Framework.Assert.AreEqual("Standardabweichung S kleiner gleich 3 cm", AX_DQPunktort.genauigkeitsstufe.Beschreibung);
            }
            [NUnit.Framework.Test()]
            public void Reader_genauigkeitsstufe_Erläuterung()
            {
                InitReader();
                // For this key, Erläuterung is expected to be an empty string, not null.
                NUnit.Framework.Assert.AreEqual("", AX_DQPunktort.genauigkeitsstufe.Erläuterung);
            }
            [NUnit.Framework.Test()]
            public void Reader_lagezuverlaessigkeit_Wert()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual(true, AX_DQPunktort.lagezuverlaessigkeit.Wert);
            }
            /// <summary>
            /// This test has no assertion: it passes as long as building the object and calling the
            /// setter with a null datenerhebung throw nothing.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Const_lagezuverlaessigkeit_Wert__()
            {
                AX_DQPunktort2 = new AX_DQPunktort();
                AX_DQPunktort2.KurzBezeichnung = "Q2D";
                AX_DQPunktort2.xmlBezeichnung = "qualitaetsangaben";
                AX_DQPunktort2.SetBeschreibungUndHerkunft("Erhebung", null);
            }
            /// <summary>
            /// Builds by setters what the GID7 sample holds and expects the same text.
            /// InitReaderGID7 is called here only for the expected text and a fresh StringBuilder;
            /// its parsed instance is not compared.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Const_GID7_NRW()
            {
                InitReaderGID7();
                AX_DQPunktort2 = new AX_DQPunktort();
                AX_DQPunktort2.KurzBezeichnung = "Q2D";
                AX_DQPunktort2.xmlBezeichnung = "qualitaetsangaben";
                AX_DQPunktort2.SetBeschreibungUndHerkunft("Erhebung", "1020");
                AX_DQPunktort2.SetResponsibleParty("Katasteramt");
                // Sets the key directly. vertrauenswuerdigkeit stays empty and LZK unset, matching
                // the sample, which has neither.
                AX_DQPunktort2.GST = "2100";
                AX_DQPunktort2.Write_XML(xml_out, "");
                NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }
            /// <summary>
            /// Setting LZK to "1" on a new object creates the attribute, which then reads back "1".
            /// </summary>
            [NUnit.Framework.Test()]
            public void Const_lagezuverlaessigkeit_Wert_1()
            {
                AX_DQPunktort2 = new AX_DQPunktort();
                AX_DQPunktort2.LZK = "1";
                NUnit.Framework.Assert.AreEqual("1", AX_DQPunktort2.LZK);
            }
            [NUnit.Framework.Test()]
            public void Const_lagezuverlaessigkeit_Wert_0()
            {
                AX_DQPunktort2 = new AX_DQPunktort();
                AX_DQPunktort2.LZK = "0";
                NUnit.Framework.Assert.AreEqual("0", AX_DQPunktort2.LZK);
            }
            /// <summary>
            /// Any non-blank value other than "1" is stored as false, so "2" reads back "0".
            /// </summary>
            [NUnit.Framework.Test()]
            public void Const_lagezuverlaessigkeit_Wert_2__()
            {
                AX_DQPunktort2 = new AX_DQPunktort();
                AX_DQPunktort2.LZK = "2";
                NUnit.Framework.Assert.AreEqual("0", AX_DQPunktort2.LZK);
            }
            [NUnit.Framework.Test()]
            public void Reader_vertrauenswuerdigkeit_Schlüssel()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual("1100", AX_DQPunktort.vertrauenswuerdigkeit.Schlüssel);
            }
            [NUnit.Framework.Test()]
            public void Reader_vertrauenswuerdigkeit_VWLget()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual("1100", AX_DQPunktort.VWL);
            }
            [NUnit.Framework.Test()]
            public void Reader_vertrauenswuerdigkeit_Beschreibung()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual("Vertrauenswürdigkeitsstufe Ausgleichung", AX_DQPunktort.vertrauenswuerdigkeit.Beschreibung);
            }
            /// <summary>
            /// Only the start of Erläuterung is checked, so any text with this prefix passes.
            /// </summary>
            [NUnit.Framework.Test()]
            public void Reader_vertrauenswuerdigkeit_Erläuterung()
            {
                InitReader();
                NUnit.Framework.Assert.AreEqual(true, AX_DQPunktort.vertrauenswuerdigkeit.Erläuterung.StartsWith("Vertrauenswürdigkeitsstufe Ausgleichung: Die"));
            }
        }
	}
}
