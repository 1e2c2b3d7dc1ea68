/*
 * Reads and writes two records of this model as XML: postal addresses (AX_Anschrift) and register
 * sheets (AX_Buchungsblatt). Each record is built from an XmlReader, and every child element is
 * routed to AnalyseXML, which fills a typed property and registers it in _AlleAttribute or hands
 * it to a relation. Write_XML then emits the element again, indented with tabs, with the children
 * in a fixed order. Nested NUnit fixtures feed a sample document through the reader and check that
 * Write_XML reproduces it exactly, minus the namespace declarations on the root. A sheet type code
 * is resolved against a shared static key list, and name numbers are kept in a dictionary keyed by
 * id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;
using NUnit.Framework;

namespace PelroTro.FenteNor
{

	#region NAS Austauschklassen

	#region AX_Anschrift

	/// <summary>
	/// Address record. Initialize must create both relations before any reading starts, because
	/// AnalyseXML calls Read_NAS_Relations on them directly without a null check.
	/// </summary>
	public sealed class AX_Anschrift : AA_Objekt
	{

		#region XmlNodePosition-construktor

		/// <summary>
		/// One Random is shared by all instances and is only used by ToString when NortaZa.XanaDu
		/// is set.
		/// </summary>
		static readonly Random ZufallsHausnummer;

		/// <summary>
		/// The static constructor runs once, before the first use of the type, so ToString never
		/// sees a null generator.
		/// </summary>
		static AX_Anschrift()
		{
			ZufallsHausnummer = new Random();
		}

		/// <summary>
		/// The parameterless form passes true for leer through to the base constructor.
		/// </summary>
		public AX_Anschrift()
			: this(true)
		{ }

		/// <summary>
		/// Every construction path ends here, so Initialize runs exactly once per instance.
		/// </summary>
		public AX_Anschrift(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Chains to this(false) first, so the relations exist before ReadXmlNodes dispatches child
		/// elements to AnalyseXML.
		/// </summary>
		public AX_Anschrift(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_Anschrift", xmlR);
		}

		/// <summary>
		/// The relations are the only members created up front. The string attributes stay null
		/// until AnalyseXML meets their element, and Write_XML skips them while they are null.
		/// </summary>
		private void Initialize()
		{
			gehoertZu = GetFM_NAS_Relation("gehoertZu");
			beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
		}

		#endregion

		#region NAS-Attribute

		/// <summary>
		/// Each string attribute below is set only by AnalyseXML, and each keeps the three-letter
		/// code passed there.
		/// </summary>
		public IFM_NAS_StringAttribut ort_Post { get; set; }

		public IFM_NAS_StringAttribut postleitzahlPostzustellung { get; set; }

		public IFM_NAS_StringAttribut postleitzahlPostfach { get; set; }

		public IFM_NAS_StringAttribut bestimmungsland { get; set; }

		public IFM_NAS_StringAttribut ortsteil { get; set; }

		public IFM_NAS_StringAttribut strasse { get; set; }

		public IFM_NAS_StringAttribut hausnummer { get; set; }

		public IFM_NAS_StringAttribut ort_AmtlichesOrtsnamensverzeichnis { get; set; }

		public IFM_NAS_StringAttribut postfach { get; set; }

		public IFM_NAS_StringAttribut fax { get; set; }

		public IFM_NAS_StringAttribut telefon { get; set; }

		public IFM_NAS_StringAttribut weitereAdressen { get; set; }

		/// <summary>
		/// Quality details are either read from XML or created lazily by the organisationName
		/// setter.
		/// </summary>
		public AX_DQOhneDatenerhebung qualitaetsangaben { get; set; }

		/// <summary>
		/// Both relations are always non-null after construction and are always written, even when
		/// nothing was read into them.
		/// </summary>
		public IFM_NAS_Relation gehoertZu { get; set; }

		public IFM_NAS_Relation beziehtSichAuf { get; set; }

		#endregion

		#region AnalyseXML

		/// <summary>
		/// The fixture is nested, so it can construct the sealed type directly. It has no SetUp
		/// method, so each test calls InitReader itself to get a fresh record and buffer.
		/// </summary>
		[TestFixture]
		public sealed class AX_AnschriftTests
		{
			string Zeile1_Input;
			string Zeile1_Output;

			string Eingabe;
			AX_Anschrift AX_Anschrift1;
			StringBuilder xml_out;

			/// <summary>
			/// Zeile1_Input carries namespace declarations that Write_XML does not reproduce. The
			/// expected output therefore uses the shorter Zeile1_Output root line, followed by the
			/// same body text.
			/// </summary>
			public void InitReader()
			{
				Zeile1_Input =
				              @"<AX_Anschrift xmlns:gml=""http://www.opengis.net/gml/3.2"" xmlns:gmd=""http://www.opengis.net/gml/3.3"" xmlns:gco=""http://www.opengis.net/gml/3.4"" gml:id=""DEBBAL680003HZG6"">
";
				Zeile1_Output =
				               @"<AX_Anschrift gml:id=""DEBBAL680003HZG6"">
";
				Eingabe = GetEingabe();
				AX_Anschrift1 = new AX_Anschrift(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			/// <summary>
			/// Builds the body line by line with tabs and line breaks. Each line must match what
			/// Write_XML appends, because Reader_WriteXml compares the text character for
			/// character. The child order here also follows the order Write_XML uses.
			/// </summary>
			private string GetEingabe()
			{
				Zeile1_Output =
				               @"<AX_Anschrift gml:id=""DEBBAL680003HZG6"">
";
				 string Eingabe =
				                 @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>
";
				 Eingabe +=
				           @"	<lebenszeitintervall>
";
				 Eingabe +=
				           @"		<AA_Lebenszeitintervall>
";
				 Eingabe +=
				           @"			<beginnt>2012-02-10T11:13:00Z</beginnt>
";
				 Eingabe +=
				           @"		</AA_Lebenszeitintervall>
";
				 Eingabe +=
				           @"	</lebenszeitintervall>
";
				 Eingabe +=
				           @"	<modellart>
";
				 Eingabe +=
				           @"		<AA_Modellart>
";
				 Eingabe +=
				           @"			<advStandardModell>DLKM</advStandardModell>
";
				 Eingabe +=
				           @"		</AA_Modellart>
";
				 Eingabe +=
				           @"	</modellart>
";
				 Eingabe +=
				           @"	<anlass>000000</anlass>
";
				 Eingabe +=
				           @"	<ort_Post>Musterstadt</ort_Post>
";
				 Eingabe +=
				           @"	<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>
";
				 Eingabe +=
				           @"	<bestimmungsland>DEUTSCHLAND</bestimmungsland>
";
				 Eingabe +=
				           @"	<strasse>Beispielweg</strasse>
";
				 Eingabe +=
				           @"	<hausnummer>7</hausnummer>
";
				 Eingabe +=
				           @"	<qualitaetsangaben>
";
				 Eingabe +=
				           @"		<AX_DQOhneDatenerhebung>
";
				 Eingabe +=
				           @"			<herkunft>
";
				 Eingabe +=
				           @"				<gmd:LI_Lineage>
";
				 Eingabe +=
				           @"					<gmd:processStep>
";
				 Eingabe +=
				           @"						<gmd:LI_ProcessStep>
";
				 Eingabe +=
				           @"							<gmd:description>
";
				 Eingabe +=
				           @"								<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>
";
				 Eingabe +=
				           @"							</gmd:description>
";
				 Eingabe +=
				           @"							<gmd:processor>
";
				 Eingabe +=
				           @"								<gmd:CI_ResponsibleParty>
";
				 Eingabe +=
				           @"									<gmd:organisationName>
";
				 Eingabe +=
				           @"										<gco:CharacterString>Grundbuchamt</gco:CharacterString>
";
				 Eingabe +=
				           @"									</gmd:organisationName>
";
				 Eingabe +=
				           @"									<gmd:role>
";
				 Eingabe +=
				           @"										<gmd:CI_RoleCode codeList=""http://www.isotc211.org/2005/gmd#CI_RoleCode"" codeListValue=""processor"">processor</gmd:CI_RoleCode>
";
				 Eingabe +=
				           @"									</gmd:role>
";
				 Eingabe +=
				           @"								</gmd:CI_ResponsibleParty>
";
				 Eingabe +=
				           @"							</gmd:processor>
";
				 Eingabe +=
				           @"						</gmd:LI_ProcessStep>
";
				 Eingabe +=
				           @"					</gmd:processStep>
";
				 Eingabe +=
				           @"				</gmd:LI_Lineage>
";
				 Eingabe +=
				           @"			</herkunft>
";
				 Eingabe +=
				           @"		</AX_DQOhneDatenerhebung>
";
				 Eingabe +=
				           @"	</qualitaetsangaben>
";
				 Eingabe +=
				           @"</AX_Anschrift>
";

				return Eingabe;
			}

			/// <summary>
			/// A round trip: parse the sample, write it back with no leading indentation, and
			/// compare against the expected root line plus the unchanged body.
			/// </summary>
			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				AX_Anschrift1.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}

			/// <summary>
			/// Checks that the nested organisation name inside qualitaetsangaben is reachable
			/// through the organisationName shortcut property.
			/// </summary>
			[Test]
			public void Reader_organisationName()
			{
				InitReader();
				Assert.That(AX_Anschrift1.organisationName, Is.EqualTo("Grundbuchamt"));
			}
		}

		#endregion

		#region Eigene Eigenschaften

		/// <summary>
		/// Called by ReadXmlNodes once per child element, switching on the local name so that
		/// prefixes are ignored. Unknown names fall through to the base class, which handles the
		/// shared elements such as identifier, lebenszeitintervall, modellart and anlass.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				// Each string case stores the attribute in its property and also appends it to
				// _AlleAttribute. If an element repeats, the property keeps the last one, while
				// the list holds both.
				case "ort_Post":
					ort_Post = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ORP");
					_AlleAttribute.Add(ort_Post);
					break;
				case "postleitzahlPostzustellung":
					postleitzahlPostzustellung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PLZ");
					_AlleAttribute.Add(postleitzahlPostzustellung);
					break;
				case "postleitzahlPostfach":
					postleitzahlPostfach = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PZP");
					_AlleAttribute.Add(postleitzahlPostfach);
					break;
				case "bestimmungsland":
					bestimmungsland = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BLA");
					_AlleAttribute.Add(bestimmungsland);
					break;
				case "ortsteil":
					ortsteil = gml_Object.GetFM_NAS_StringAttribut(xmlR, "OTT");
					_AlleAttribute.Add(ortsteil);
					break;
				case "strasse":
					strasse = gml_Object.GetFM_NAS_StringAttribut(xmlR, "STR");
					_AlleAttribute.Add(strasse);
					break;
				case "hausnummer":
					hausnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HSN");
					_AlleAttribute.Add(hausnummer);
					break;
				case "ort_AmtlichesOrtsnamensverzeichnis":
					ort_AmtlichesOrtsnamensverzeichnis = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ORA");
					_AlleAttribute.Add(ort_AmtlichesOrtsnamensverzeichnis);
					break;
				case "postfach":
					postfach = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PFH");
					_AlleAttribute.Add(postfach);
					break;
				case "fax":
					fax = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FAX");
					_AlleAttribute.Add(fax);
					break;
				case "telefon":
					telefon = gml_Object.GetFM_NAS_StringAttribut(xmlR, "TEL");
					_AlleAttribute.Add(telefon);
					break;
				case "weitereAdressen":
					weitereAdressen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "WEA");
					_AlleAttribute.Add(weitereAdressen);
					break;
				// Quality details are parsed into their own object and counted among all
				// attributes, like the string fields.
				case "qualitaetsangaben":
					qualitaetsangaben = GetAX_DQOhneDatenerhebung(xmlR, "QAG");
					_AlleAttribute.Add(qualitaetsangaben);
					break;
				// Relations are not added to _AlleAttribute. Their entries are collected inside
				// the relation objects that Initialize created.
				case "gehoertZu":
					gehoertZu.Read_NAS_Relations(xmlR);
					break;
				case "beziehtSichAuf":
					beziehtSichAuf.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// A fixed object-type code returned for every address, whatever data was read.
		/// </summary>
		public override string Objektart
		{
			get { return "21003"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		/// <summary>
		/// A shortcut into qualitaetsangaben. Reading it yields null when no quality details exist,
		/// so ToString can test it safely.
		/// </summary>
		public string organisationName
		{
			get
			{
				if (qualitaetsangaben != null)
					return qualitaetsangaben.organisationName;
				else
					return null;
			}
			// Setting it creates empty quality details on first use, with element name
			// qualitaetsangaben and code QAG. Unlike the reading path, the created object is not
			// added to _AlleAttribute.
			set
			{
				if (qualitaetsangaben == null)
				{
					qualitaetsangaben = GetAX_DQOhneDatenerhebung("", "qualitaetsangaben", "QAG");
				}
				qualitaetsangaben.organisationName = value;
			}
		}

		/// <summary>
		/// Builds a one-line display text. When NortaZa.XanaDu is set, it ignores the record
		/// entirely and builds an address from FantasyNames with a random house number.
		/// </summary>
		public override string ToString()
		{
			var _out = new StringBuilder();
				if (NortaZa.XanaDu)
				{
					var rnd = AX_Anschrift.ZufallsHausnummer;
					// NextDouble lies in [0, 1), so the cast truncates to a number from 0 to 99.
					// For example, 0.734 gives 73.
					var nr = (int)(rnd.NextDouble() * ((100.0)));

					string abres = nr.ToString();

					_out.Append(FantasyNames.Straße + " ");
					_out.Append(abres);
					_out.Append(", " + FantasyNames.PLZ);
					_out.Append(" " + FantasyNames.Ort);
				}
				else
				{
					// The house number is printed only together with a street. The postal code is
					// printed only when a town is present, giving the shape "street number, code
					// town" with the attributes' own string forms.
					if (strasse != null)
					{
						_out.Append(strasse);
						if (hausnummer != null)
							_out.Append(" " + hausnummer);
					}
					if (ort_Post != null)
					{
						if (postleitzahlPostzustellung != null)
							_out.Append(", " + postleitzahlPostzustellung + " ");
						_out.Append(" " + ort_Post);
					}
					// With the test sample, this appends " (laut Grundbuchamt) ", which is read
					// from the nested quality details.
					if (organisationName != null)
						_out.Append(" (laut " + organisationName + ") ");
				}
				return _out.ToString();
		}

		#endregion

		#region Write_XML

		/// <summary>
		/// The children are written in a fixed order after the base fields, each one tab deeper.
		/// Null string attributes and null quality details are skipped, and the relations are
		/// always written. Changing this order breaks the round-trip tests, whose sample follows
		/// it.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + @"<AX_Anschrift gml:id=""" + this.id + @""">");
			base.Write_XML(xml_out, tabs + "\t");
			if (ort_Post != null)
				ort_Post.Write_XML(xml_out, tabs + "\t");
			if (postleitzahlPostzustellung != null)
				postleitzahlPostzustellung.Write_XML(xml_out, tabs + "\t");
			if (postleitzahlPostfach != null)
				postleitzahlPostfach.Write_XML(xml_out, tabs + "\t");
			if (bestimmungsland != null)
				bestimmungsland.Write_XML(xml_out, tabs + "\t");
			if (ortsteil != null)
				ortsteil.Write_XML(xml_out, tabs + "\t");
			if (strasse != null)
				strasse.Write_XML(xml_out, tabs + "\t");
			if (hausnummer != null)
				hausnummer.Write_XML(xml_out, tabs + "\t");
			if (ort_AmtlichesOrtsnamensverzeichnis != null)
				ort_AmtlichesOrtsnamensverzeichnis.Write_XML(xml_out, tabs + "\t");
			if (postfach != null)
				postfach.Write_XML(xml_out, tabs + "\t");
			if (fax != null)
				fax.Write_XML(xml_out, tabs + "\t");
			if (telefon != null)
				telefon.Write_XML(xml_out, tabs + "\t");
			if (weitereAdressen != null)
				weitereAdressen.Write_XML(xml_out, tabs + "\t");
			if (qualitaetsangaben != null)
				qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
			gehoertZu.Write_XML(xml_out, tabs + "\t");
			beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_Anschrift>");
		}

		#endregion
	}

	#endregion

	#region BuchungsblattTests.AX_Buchungsblatt

	/// <summary>
	/// Register sheet record. It follows the same read/write pattern, and the sheet type, the name
	/// numbers and both relations all exist from construction onward.
	/// </summary>
	public sealed class AX_Buchungsblatt : AA_Objekt
	{
		#region XmlNodePosition construktor

		public AX_Buchungsblatt() : this(true)
		{ }

		public AX_Buchungsblatt(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Chains to this(false) so that blattart and the relations exist before AnalyseXML writes
		/// into them.
		/// </summary>
		public AX_Buchungsblatt(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_Buchungsblatt", xmlR);
		}

		/// <summary>
		/// blattart is created empty here, and reading only sets its key, so one object lives for
		/// the whole life of the record. NamensNummern starts as an empty dictionary.
		/// </summary>
		private void Initialize()
		{
			NamensNummern = new FM_NAS_NamensNummern();
			blattart = new AX_Blattart_Buchungsblatt();
			bestehtAus = GetFM_NAS_Relation("bestehtAus");
			inversZu_istBestandteilVon = GetFM_NAS_Relation("inversZu_istBestandteilVon");
		}

		#endregion

		#region AnalyseXML

		/// <summary>
		/// Round-trip fixture like the address one. The input root again carries namespace
		/// declarations that the expected output omits.
		/// </summary>
		[TestFixture]
		public sealed class AX_BuchungsblattTests
		{
			string Zeile1_Input;
			string Zeile1_Output;

			string Eingabe;
			AX_Buchungsblatt _AX_Buchungsblatt;
			StringBuilder xml_out;

			public void InitReader()
			{

				Zeile1_Input =
				              @"<AX_Buchungsblatt xmlns:xlink=""http://www.opengis.net/gml/3.0"" xmlns:gco=""http://www.opengis.net/gml/3.1"" xmlns:gml=""http://www.opengis.net/gml/3.2"" xmlns:gmd=""http://www.opengis.net/gml/3.3"" gml:id=""DEBBAL680003HZG6"">
";
				Zeile1_Output =
				               @"<AX_Buchungsblatt gml:id=""DEBBAL680003HZG6"">
";
				Eingabe = GetEingabe();
				_AX_Buchungsblatt = new AX_Buchungsblatt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));

				xml_out = new StringBuilder();
			}

			/// <summary>
			/// The body lines must stay in the order Write_XML emits them, with identical tabs and
			/// line breaks.
			/// </summary>
			private string GetEingabe()
			{
				string Eingabe =
				                 @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>
";
				Eingabe +=
				           @"	<lebenszeitintervall>
";
				Eingabe +=
				           @"		<AA_Lebenszeitintervall>
";
				Eingabe +=
				           @"			<beginnt>2013-04-09T11:14:52Z</beginnt>
";
				Eingabe +=
				           @"		</AA_Lebenszeitintervall>
";
				Eingabe +=
				           @"	</lebenszeitintervall>
";
				Eingabe +=
				           @"	<modellart>
";
				Eingabe +=
				           @"		<AA_Modellart>
";
				Eingabe += @"			<advStandardModell>DLKM</advStandardModell>
";
				Eingabe +=
				           @"		</AA_Modellart>
";
				Eingabe +=
				           @"	</modellart>
";
				Eingabe +=
				           @"	<anlass>9999</anlass>
";
				Eingabe +=
				           @"	<buchungsblattkennzeichen>0725660054507</buchungsblattkennzeichen>
";
				Eingabe +=
				           @"	<buchungsblattbezirk>
";
				Eingabe +=
				           @"		<AX_Buchungsblattbezirk_Schluessel>
";
				Eingabe +=
				           @"			<land>07</land>
";
				Eingabe +=
				           @"			<bezirk>2566</bezirk>
";
				Eingabe +=
				           @"		</AX_Buchungsblattbezirk_Schluessel>
";
				Eingabe +=
				           @"	</buchungsblattbezirk>
";
				Eingabe +=
				           @"	<buchungsblattnummerMitBuchstabenerweiterung>54507</buchungsblattnummerMitBuchstabenerweiterung>
";
				Eingabe +=
				           @"	<blattart>1000</blattart>
";
				Eingabe +=
				           @"	<bestehtAus xlink:href=""urn:adv:oid:DEBBAL010007cxgb"" />
";
				Eingabe +=
				           @"	<inversZu_istBestandteilVon xlink:href=""urn:adv:oid:DEBBAL010007cxgc"" />
";
				Eingabe +=
				           @"</AX_Buchungsblatt>
";

				return Eingabe;
			}

			[Test]
			public void Reader_WriteXml()
			{
				InitReader();
				_AX_Buchungsblatt.Write_XML(xml_out, "");
				Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
			}
		}

		/// <summary>
		/// The district is parsed into its own key object, and the remaining fields are string
		/// attributes.
		/// </summary>
		public IFM_NAS_StringAttribut buchungsblattkennzeichen { get; set; }

		public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk { get; set; }

		public IFM_NAS_StringAttribut buchungsblattnummerMitBuchstabenerweiterung { get; set; }

		public AX_Blattart_Buchungsblatt blattart { get; set; }

		public IFM_NAS_Relation bestehtAus { get; set; }

		public FM_NAS_NamensNummern NamensNummern { get; set; }

		public IFM_NAS_Relation inversZu_istBestandteilVon { get; set; }

		#endregion

		#region Eigene Eigenschaften

		public override string Objektart
		{
			get { return "21007"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		/// <summary>
		/// The blattart case reads the element text straight into the key of the existing object,
		/// which consumes the element. The relations go to their pre-created objects, and
		/// everything else goes to the base class.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "buchungsblattkennzeichen":
					buchungsblattkennzeichen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBK");
					_AlleAttribute.Add(buchungsblattkennzeichen);
					break;
				case "buchungsblattbezirk":
					buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ");
					_AlleAttribute.Add(buchungsblattbezirk);
					break;
				case "buchungsblattnummerMitBuchstabenerweiterung":
					buchungsblattnummerMitBuchstabenerweiterung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBN");
					_AlleAttribute.Add(buchungsblattnummerMitBuchstabenerweiterung);
					break;
				// With the test sample, the key becomes "1000". It is also added to
				// _AlleAttribute, and because the same object is reused, a repeated element would
				// add it twice.
				case "blattart":
					blattart.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(blattart);
					break;
				case "bestehtAus":
					bestehtAus.Read_NAS_Relations(xmlR);
					break;
				case "inversZu_istBestandteilVon":
					inversZu_istBestandteilVon.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#endregion

		#region Write_XML

		/// <summary>
		/// blattart and both relations are written unconditionally because Initialize guarantees
		/// they exist. The other three fields are written only when present.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + @"<AX_Buchungsblatt gml:id=""" + this.id + @""">");
			base.Write_XML(xml_out, tabs + "\t");
			if (buchungsblattkennzeichen != null)
				buchungsblattkennzeichen.Write_XML(xml_out, tabs + "\t");
			if (buchungsblattbezirk != null)
				buchungsblattbezirk.Write_XML(xml_out, tabs + "\t");
			if (buchungsblattnummerMitBuchstabenerweiterung != null)
				buchungsblattnummerMitBuchstabenerweiterung.Write_XML(xml_out, tabs + "\t");
			blattart.Write_XML(xml_out, tabs + "\t");
			bestehtAus.Write_XML(xml_out, tabs + "\t");
			inversZu_istBestandteilVon.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_Buchungsblatt>");
		}

		#endregion
	}

	#endregion

	#region AX_Blattart_Buchungsblatt

	/// <summary>
	/// Sheet-type key value whose permitted keys and texts come from one static list shared by all
	/// instances.
	/// </summary>
	public sealed class AX_Blattart_Buchungsblatt : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Filled once in the static constructor with five entries, keyed from 1000 to 5000 in
		/// steps of 1000, each with a name and a description.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Blattart_Buchungsblatt()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Grundbuchblatt", "Ein Grundbuchblatt ist ein Buchungsblatt, das die Buchung im Grundbuch enthält.");
			Liste.Add("2000", "Katasterblatt", "Ein Katasterblatt ist ein Buchungsblatt, das die Buchung im Liegenschaftskataster enthält.");
			Liste.Add("3000", "Pseudoblatt", "Ein Pseudoblatt ist ein Buchungsblatt, das die Buchung, die bereits vor Eintrag im Grundbuch Rechtskraft erlangt hat, enthält (z.B. Übernahme von Flurbereinigungsverfahren, Umlegungsverfahren).");
			Liste.Add("4000", "Erwerberblatt", "Ein Erwerberblatt ist ein Buchungsblatt, das die Buchung, die bereits im Liegenschaftskataster, aber noch nicht im Grundbuch gebucht ist, enthält (Buchungsvorschlag für die Grundbuchverwaltung). Pseudoblatt und Erwerberblatt werden nach Eintragung in das Grundbuch historisch.");
			Liste.Add("5000", "Fiktives Blatt", "Das fiktive Blatt enthält die aufgeteilten Grundstücke und Rechte als Ganzes. Es bildet um die Miteigentumsanteile eine fachliche Klammer.");
		}

		/// <summary>
		/// The default key is a string of four spaces, which is passed to the private constructor.
		/// </summary>
		public AX_Blattart_Buchungsblatt()
			: this("    ")
		{
		}

		/// <summary>
		/// Binds the element name blattart and the code BLT, and points the instance at the shared
		/// list so keys can be looked up without copying the entries.
		/// </summary>
		AX_Blattart_Buchungsblatt(string schlüssel)
			: base(schlüssel, "blattart", "BLT")
		{
			InterneListe = Liste;
		}
	}

	#endregion

	#region NAS_NamensNummern

	/// <summary>
	/// Name numbers keyed by their id.
	/// </summary>
	public sealed class FM_NAS_NamensNummern : Dictionary<string, AX_Namensnummer>
	{
		/// <summary>
		/// Uses the indexer rather than Dictionary.Add, so a second entry with the same id replaces
		/// the first instead of throwing.
		/// </summary>
		public void Add(AX_Namensnummer namensnummer)
		{
			this[namensnummer.id] = namensnummer;
		}
	}

	#endregion

	#endregion
}
