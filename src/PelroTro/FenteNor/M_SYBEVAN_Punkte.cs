/*
 * Reads network points from NAS XML and writes them back. An abstract base adds mark,
 * horizon-clearance and other-property attributes to AX_Punkte, and three sealed subclasses add
 * relations to other points. The reader constructor first creates every attribute and relation
 * holder. ReadXmlNodes then passes each child element to the virtual AnalyseXML, which handles its
 * own names and hands the rest to its base. Write_XML runs in reverse: the subclass writes its
 * opening tag, the base chain writes shared content one tab deeper, and the subclass appends its
 * relations and closing tag. Nested NUnit fixtures check read-then-write round trips in both
 * output modes.
 */
using PelroTro.FM_XmlBasis;
using System;
using System.Text;
using System.Xml;
using NUnit.Framework;
using PelroTro;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Shared base for the three point classes below. It owns the mark attribute and horizon
    /// clearance, parses them together with sonstigeEigenschaft, and writes them after the
    /// AX_Punkte content.
    /// </summary>
    public abstract class AX_Netzpunkt : AX_Punkte
    {
        /// <summary>
        /// Created empty in Initialize and added to _AlleAttribute only once a horizontfreiheit
        /// element is read, so an object without that element does not list it there.
        /// </summary>
        public AX_Horizontfreiheit_Netzpunkt horizontfreiheit { get; set; }               
        
        /// <summary>
        /// Also created in Initialize, but added to _AlleAttribute at once, so parsing
        /// vermarkung_Marke only sets its key and does not add it a second time.
        /// </summary>
        public AX_Marke_Netzpunkt vermarkung_Marke { get; set; }



        /// <summary>
        /// Parameterless construction chains to the bool constructor with true.
        /// </summary>
        public AX_Netzpunkt() : this(true)
        {
        }



        /// <summary>
        /// Passes leer on to AX_Punkte, then creates this level's holders; this runs before any
        /// derived constructor body, so subclasses and AnalyseXML find both properties non-null.
        /// </summary>
        public AX_Netzpunkt(bool leer) : base(leer)
        {
            Initialize();
        }



        /// <summary>
        /// Private, so each class in the chain has its own Initialize and this call never
        /// dispatches to a subclass version.
        /// </summary>
        private void Initialize()
        {
            horizontfreiheit    = new AX_Horizontfreiheit_Netzpunkt();
            vermarkung_Marke    = new AX_Marke_Netzpunkt();
            _AlleAttribute.Add(vermarkung_Marke);
        }



        /// <summary>
        /// Handles three element names and passes every other name to AX_Punkte. Each
        /// sonstigeEigenschaft element yields a new attribute, so repeated elements accumulate in
        /// both lists in document order. A second horizontfreiheit overwrites the key but adds the
        /// same object to _AlleAttribute again.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
                case "sonstigeEigenschaft":
                    IFM_NAS_StringAttribut sonstigeEigenschaft = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
                    sonstigeEigenschaften.Add(sonstigeEigenschaft);
                    _AlleAttribute.Add(sonstigeEigenschaft);
                    break;

                case "horizontfreiheit":
                    // ReadElementContentAsString consumes the whole element and leaves the reader
                    // past its end tag.
                    horizontfreiheit.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(horizontfreiheit);
                    break;
            
                case "vermarkung_Marke":
                    vermarkung_Marke.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
            
                default:
                    base.AnalyseXML(xmlR);
                    break;
		    }
		}



        /// <summary>
        /// Fixed object type code for this level; each subclass overrides it with its own code.
        /// </summary>
        public override string Objektart
        {
            get 
            {
                return "13004";
            }
        }



        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
         


        /// <summary>
        /// Every class here returns exactly three characters, so this one is padded with a trailing
        /// space.
        /// </summary>
        public override string KurzBezeichnung3Stellig
        {
            get { return "NP "; }
        }


        /// <summary>
        /// With a mark key set it returns that key, otherwise the fixed value "9998". The setter
        /// stores the value as the mark key, so a later get returns it whenever IsSchlüssel reports
        /// a key.
        /// </summary>
        public override string Abmarkung 
        {
            get
            {
                return (vermarkung_Marke.IsSchlüssel ? vermarkung_Marke.Schlüssel : "9998");
            }
            set
            {
                vermarkung_Marke.Schlüssel = value;
            }
        }
        



        /// <summary>
        /// Output order is fixed and matches the test data: AX_Punkte content first; then, only
        /// when AA_Objekt.SollAusgabe() is true, each sonstigeEigenschaft, horizontfreiheit and
        /// relativeHoehe; and last vermarkung_Marke in every mode. The Standard tests expect
        /// sonstigeEigenschaft and relativeHoehe in the output, and the NasErhNrw tests expect them
        /// to be absent.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // Gemeinsamkeiten _Punkte
            base.Write_XML(xml_out, tabs);


            if (AA_Objekt.SollAusgabe())
            {
                // Attribute
                foreach (IFM_NAS_StringAttribut attr in sonstigeEigenschaften)
                    if (attr != null) attr.Write_XML(xml_out, tabs);
                // The tests expect no horizontfreiheit element when none was read.
                horizontfreiheit.Write_XML(xml_out, tabs);
                // relativeHoehe is written only when set, through IFM_NAS_AttributBase; the cast
                // requires the held object to implement that interface.
                if (relativeHoehe != null)
                {
                    var att = (IFM_NAS_AttributBase) relativeHoehe;
                    att.Write_XML(xml_out, tabs);
                }
            }

            // Attribute
            vermarkung_Marke.Write_XML(xml_out, tabs);

        }
    }

        #region AX_Aufnahmepunkt
    /// <summary>
    /// Network point whose one extra relation, hat, points to AX_Sicherungspunkt objects.
    /// </summary>
    public sealed class AX_Aufnahmepunkt : AX_Netzpunkt
    {
        /// <summary>
        /// Holder for the hat relation. It is created in Initialize before any parsing, because
        /// AnalyseXML and Write_XML use it without a null check.
        /// </summary>
        private IFM_NAS_Relation _hat;

        
        /// <summary>
        /// The getter walks all related objects and returns the last one the enumeration yields, or
        /// null if there are none. The foreach casts each entry, so every entry must be an
        /// AX_Sicherungspunkt. The setter adds without clearing first, unlike
        /// AX_Sicherungspunkt.gehoertZu, and needs a non-null value because it reads
        /// value.identifier.id.
        /// </summary>
        public AX_Sicherungspunkt hat
        {
            get
            {
                AX_Sicherungspunkt sip = null;
                foreach (AX_Sicherungspunkt s in _hat.Objekte) sip = s;
                return sip;
            }
            set
            {
                _hat.Add(value.identifier.id, value);
            }
        }



        public AX_Aufnahmepunkt() : this(true)
        {
        }



        public AX_Aufnahmepunkt(bool leer) : base(leer)
        {
            Initialize();
        }



        private void Initialize()
        {
            _hat = GetFM_NAS_Relation("hat");
        }



        #region gml:Object
        /// <summary>
        /// this(false) builds all holders before ReadXmlNodes reads the AX_Aufnahmepunkt element
        /// from the reader.
        /// </summary>
        public AX_Aufnahmepunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Aufnahmepunkt", xmlR);
        }



		/// <summary>
		/// Only hat is handled here; every other element goes through AX_Netzpunkt and then
		/// AX_Punkte.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "hat":
			        _hat.Read_NAS_Relations(xmlR);
					break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
		    }
		}





        #endregion



        /// <summary>
        /// The opening tag carries only gml:id, so namespace declarations on the input root are not
        /// reproduced, and the tests expect exactly that. Inherited content and then hat are
        /// written one tab deeper.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Aufnahmepunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            // Attribute
            _hat.Write_XML(xml_out, tabs + "\t");
            
            xml_out.AppendLine(tabs + "</AX_Aufnahmepunkt>");
        }



        public override string Objektart
        {
            get
            {
                return "13001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }
         

        public override string KurzBezeichnung3Stellig
        {
            get { return "AP "; }
        }


        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// For "PKN" the label is the last six characters of punktkennung with leading zeros
        /// removed: "324655669001802" gives "001802" and then "1802", and six zeros give an empty
        /// label. Substring needs a key of at least six characters or it throws
        /// ArgumentOutOfRangeException. With no key value the label stays unset. Any other art is
        /// logged as an error and labelled with art plus "???", so "XYZ" gives "XYZ???".
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto_Sig = new PTO_Signatur();
            switch (art)
            {
                case "PKN":
                    { 
                        pto_Sig.Signatur = "8112";
                        if (punktkennung.HasValue)
                        {
                            string temp = punktkennung.Text;
                            temp = temp.Substring(temp.Length - 6);
                            pto_Sig.Schriftinhalt = temp.TrimStart('0');
                        }

                        break;
                    }
                default:
                    {
                        pto_Sig.Signatur = "8112";
                        pto_Sig.Schriftinhalt = art + "???";
                        NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_AUFNAHMEPUNKT.GETPTOSIGNATUR", LogEventType.Error,
                            " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                        break;
                    }
            }
            return pto_Sig;
        }






        /// <summary>
        /// Round-trip tests: Init parses a header line plus a body, and each test writes the object
        /// back and compares the exact text.
        /// </summary>
        [TestFixture]
        public sealed class AX_AufnahmepunktTests
        {
            private AX_Aufnahmepunkt AX_Aufnahmepunkt;
            private string Zeile1_Input;
            private string Zeile1_Output;

            private String Eingabe;

            /// <summary>
            /// Body of the test input after the root tag; in Standard mode the expected output body
            /// is identical to it.
            /// </summary>
            private string GetEingabe()
            {
                var s = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<lebenszeitintervall>
		<AA_Lebenszeitintervall>
			<beginnt>2010-05-12T08:37:48Z</beginnt>
		</AA_Lebenszeitintervall>
	</lebenszeitintervall>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<modellart>
		<AA_Modellart>
			<sonstigesModell>NWABK</sonstigesModell>
		</AA_Modellart>
	</modellart>
	<anlass>000000</anlass>
	<zeigtAufExternes>
		<AA_Fachdatenverbindung>
			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>
			<fachdatenobjekt>
				<AA_Fachdatenobjekt>
					<name>BP SEP1912/1225</name>
				</AA_Fachdatenobjekt>
			</fachdatenobjekt>
		</AA_Fachdatenverbindung>
	</zeigtAufExternes>
	<!-- written by UnsetRelationHandler -->
	<punktkennung>324655669001802</punktkennung>
	<zustaendigeStelle>
		<AX_Dienststelle_Schluessel>
			<land>05</land>
			<stelle>1070</stelle>
		</AX_Dienststelle_Schluessel>
	</zustaendigeStelle>
	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>
	<vermarkung_Marke>1100</vermarkung_Marke>
	<hat xlink:href=""urn:adv:oid:DENW07AL0000lMRh"" />
</AX_Aufnahmepunkt>
";
                return s;
            }

            /// <summary>
            /// Expected NasErhNrw body: compared with GetEingabe, lebenszeitintervall, the second
            /// modellart, anlass, zeigtAufExternes, zustaendigeStelle and sonstigeEigenschaft are
            /// left out, while punktkennung, vermarkung_Marke and hat remain.
            /// </summary>
            private string AusEingabeNasErhNrw()
            {
                var s = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<!-- written by UnsetRelationHandler -->
	<punktkennung>324655669001802</punktkennung>
	<vermarkung_Marke>1100</vermarkung_Marke>
	<hat xlink:href=""urn:adv:oid:DENW07AL0000lMRh"" />
</AX_Aufnahmepunkt>
";
                return s;
            }


            /// <summary>
            /// AusgabeArt is a static setting shared by all objects, so it is reset to Standard
            /// before each test; this also recovers if a NasErhNrw test threw before restoring it.
            /// </summary>
            [SetUp]
            public void Init()
            {
                // xml-Vorgabe
                Zeile1_Input = "<AX_Aufnahmepunkt xmlns:xlink=\"http://www.xlink\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZIH\">\r\n";
                // AppendLine ends lines with Environment.NewLine, so these expected strings with
                // \r\n match only where the newline is \r\n.
                Zeile1_Output = "<AX_Aufnahmepunkt gml:id=\"DEBBAL680003HZIH\">\r\n";
                Eingabe = GetEingabe();                

                // Objekt ohne AA-Objekt
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                // Parsing the header line plus body through the XmlReader constructor exercises
                // the full AnalyseXML chain.
                AX_Aufnahmepunkt = new AX_Aufnahmepunkt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }


            private StringBuilder xml_out;

            [Test]
            public void WriteXml()
            {
               
                // Datei-Vorgabe mit Zeile 1
                AX_Aufnahmepunkt.Write_XML(xml_out, "");

                // Ist-Ergebnis

                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }

            [Test]
            public void WriteXmlNasErhNrw()
            {

                // The mode is switched only around the Write_XML call and restored at once, so the
                // static value does not carry into other tests.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                AX_Aufnahmepunkt.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;

                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + AusEingabeNasErhNrw()));
            }
        }




    }
        #endregion
        #region AX_Sicherungspunkt
    /// <summary>
    /// Network point with two optional relations: gehoertZu to an AX_Aufnahmepunkt and
    /// beziehtSichAuf to an AX_SonstigerVermessungspunkt.
    /// </summary>
    public sealed class AX_Sicherungspunkt : AX_Netzpunkt
    {
        private IFM_NAS_Relation _gehoertZu;
        private IFM_NAS_Relation _beziehtSichAuf;

        public AX_Sicherungspunkt() : this(true)
        {
        }



        public AX_Sicherungspunkt(bool leer) : base(leer)
        {
            Initialize();
        }



        private void Initialize()
        {
            // Unlike the hat relations, both are requested with the extra arguments 0 and 1.
            _gehoertZu      = GetFM_NAS_Relation("gehoertZu", 0, 1);
            _beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf", 0, 1);
        }



        /// <summary>
        /// As with the other classes, this(false) creates both relation holders before ReadXmlNodes
        /// parses the AX_Sicherungspunkt element.
        /// </summary>
        public AX_Sicherungspunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Sicherungspunkt", xmlR);
        }



        /// <summary>
        /// Handles the two relation names and passes all other names up the chain.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
			{
                case "gehoertZu":
                    _gehoertZu.Read_NAS_Relations(xmlR);
                    break;

                case "beziehtSichAuf":
                    _beziehtSichAuf.Read_NAS_Relations(xmlR);
                    break;


                default:
                    base.AnalyseXML(xmlR);
                    break;
		    }
		}



        public override string Objektart
        {
            get
            {
                return "13002";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override string KurzBezeichnung3Stellig
        {
            get { return "SiP"; }
        }




        /// <summary>
        /// The getter returns the last related object, or null when the relation is empty; the
        /// explicit cast throws InvalidCastException if an entry has another type. The setter
        /// clears the relation before adding, so after a set the getter returns exactly that
        /// object. A null value fails on value.identifier.
        /// </summary>
        public AX_Aufnahmepunkt gehoertZu
        {
            get 
            {
                AX_Aufnahmepunkt ap = null;
                foreach (var item in _gehoertZu.Objekte)            // Wenn was in der Liste ist, dann nur den letzten exportieren
                {
                    ap = (AX_Aufnahmepunkt) item;
                }
                return ap;
            }
            set 
            {
                _gehoertZu.Clear();
                _gehoertZu.Add(value.identifier.id, value);
            }
        }



        /// <summary>
        /// Same pattern as gehoertZu, for AX_SonstigerVermessungspunkt entries.
        /// </summary>
        public AX_SonstigerVermessungspunkt beziehtSichAuf
        {
            get
            {
                AX_SonstigerVermessungspunkt ap = null;
                foreach (var item in _beziehtSichAuf.Objekte)            // Wenn was in der Liste ist, dann nur den letzten exportieren
                {
                    ap = (AX_SonstigerVermessungspunkt) item;
                }
                return ap;
            }
            set
            {
                _beziehtSichAuf.Clear();
                _beziehtSichAuf.Add(value.identifier.id, value);
            }
        }

        /// <summary>
        /// Relations are written after all inherited content, gehoertZu before beziehtSichAuf,
        /// which is the order the tests expect.
        /// </summary>
        public override void Write_XML(StringBuilder xml_Out, string tabs)
        {
            xml_Out.AppendLine(tabs + "<AX_Sicherungspunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_Out, tabs + "\t");

            // Attribute
            _gehoertZu.Write_XML(xml_Out, tabs + "\t");
            _beziehtSichAuf.Write_XML(xml_Out, tabs + "\t");
            xml_Out.AppendLine(tabs + "</AX_Sicherungspunkt>");
        }


        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Same label rule as in AX_Aufnahmepunkt, including the six-character requirement, but
        /// "PKN" gets signature "4071U". The fallback for other art values uses "8112", logs an
        /// error and labels with art plus "???".
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto_Sig = new PTO_Signatur();
            switch (art)
            {
                case "PKN":
                    {
                        pto_Sig.Signatur = "4071U";
                        if (punktkennung.HasValue)
                        {
                            string temp = punktkennung.Text;
                            temp = temp.Substring(temp.Length - 6);
                            pto_Sig.Schriftinhalt = temp.TrimStart('0');
                        }

                        break;
                    }
                default:
                    {
                        pto_Sig.Signatur = "8112";
                        pto_Sig.Schriftinhalt = art + "???";
                        NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SICHERUNGSPUNKT.GETPTOSIGNATUR", LogEventType.Error,
                            " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                        break;
                    }
            }
            return pto_Sig;
        }






        /// <summary>
        /// Same round trip as the AX_Aufnahmepunkt tests; this input also holds relativeHoehe,
        /// which exercises the cast in AX_Netzpunkt.Write_XML.
        /// </summary>
        [TestFixture]
        public sealed class AX_SicherungspunktTests
        {
            private AX_Sicherungspunkt AX_Sicherungspunkt;
            private string Zeile1_Input;
            private string Zeile1_Output;

            private String Eingabe;

            private string GetEingabe()
            {
                var s = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<lebenszeitintervall>
		<AA_Lebenszeitintervall>
			<beginnt>2010-05-12T08:37:48Z</beginnt>
		</AA_Lebenszeitintervall>
	</lebenszeitintervall>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<modellart>
		<AA_Modellart>
			<sonstigesModell>NWABK</sonstigesModell>
		</AA_Modellart>
	</modellart>
	<anlass>000000</anlass>
	<zeigtAufExternes>
		<AA_Fachdatenverbindung>
			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>
			<fachdatenobjekt>
				<AA_Fachdatenobjekt>
					<name>BP SEP1912/1225</name>
				</AA_Fachdatenobjekt>
			</fachdatenobjekt>
		</AA_Fachdatenverbindung>
	</zeigtAufExternes>
	<punktkennung>324655669001802</punktkennung>
	<zustaendigeStelle>
		<AX_Dienststelle_Schluessel>
			<land>05</land>
			<stelle>1070</stelle>
		</AX_Dienststelle_Schluessel>
	</zustaendigeStelle>
	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>
	<relativeHoehe uom=""urn:adv:uom:m"">0.200</relativeHoehe>
	<vermarkung_Marke>1000</vermarkung_Marke>
	<gehoertZu xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
	<beziehtSichAuf xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
</AX_Sicherungspunkt>
";
                return s;
            }

            /// <summary>
            /// In NasErhNrw mode sonstigeEigenschaft and relativeHoehe disappear along with the
            /// base-level elements, while vermarkung_Marke and both relations remain.
            /// </summary>
            private string GetAusgabeNasErhNrw()
            {
                var s = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<punktkennung>324655669001802</punktkennung>
	<vermarkung_Marke>1000</vermarkung_Marke>
	<gehoertZu xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
	<beziehtSichAuf xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
</AX_Sicherungspunkt>
";
                return s;
            }

            /// <summary>
            /// Resets the static output mode and builds a fresh object and output buffer for every
            /// test.
            /// </summary>
            [SetUp]
            public void Init()
            {
                // xml-Vorgabe
                Zeile1_Input = "<AX_Sicherungspunkt xmlns:xlink=\"http://www.xlink\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZIH\">\r\n";
                Zeile1_Output = "<AX_Sicherungspunkt gml:id=\"DEBBAL680003HZIH\">\r\n";
                Eingabe = GetEingabe();                

                // Objekt ohne AA-Objekt
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                AX_Sicherungspunkt = new AX_Sicherungspunkt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }

            private StringBuilder xml_out;

            [Test]
            public void WriteXml()
            {                
                // Datei-Vorgabe mit Zeile 1
                AX_Sicherungspunkt.Write_XML(xml_out, "");

                // Ist-Ergebnis

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void WriteXmlNasErhNrw()
            {
                
                // Restored right after writing so later tests start from Standard even without
                // SetUp.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                AX_Sicherungspunkt.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;

                Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
            }
        }




    }
        #endregion
        #region AX_SonstigerVermessungspunkt
    /// <summary>
    /// Network point with an art attribute and two relations: hat, typed as AX_Sicherungspunkt, and
    /// mit, exposed directly as a relation holder.
    /// </summary>
    public sealed class AX_SonstigerVermessungspunkt : AX_Netzpunkt
    {
        /// <summary>
        /// Null until an art element is read, and Write_XML then skips it. A second art element
        /// replaces the property, but both attributes stay in _AlleAttribute.
        /// </summary>
        public IFM_NAS_StringAttribut art { get; set; }               

        private IFM_NAS_Relation _hat;
        /// <summary>
        /// Public with a setter, so callers can replace the holder; AnalyseXML and Write_XML use
        /// whichever holder is set at that moment.
        /// </summary>
        public IFM_NAS_Relation mit { get; set; }



        public AX_SonstigerVermessungspunkt() : this(true)
        {
        }



        public AX_SonstigerVermessungspunkt(bool leer) : base(leer)
        {
            Initialize();
        }



        private void Initialize()
        {
            _hat = GetFM_NAS_Relation("hat");
            mit  = GetFM_NAS_Relation("mit");
        }



        #region AX_SonstigerVermessungspunkt
        public AX_SonstigerVermessungspunkt(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_SonstigerVermessungspunkt", xmlR);
        }



		/// <summary>
		/// The test input holds two mit elements and expects both back in order, so each mit
		/// element is read into the same holder.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
                    art = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ART");
                    _AlleAttribute.Add(art);
					break;

                case "hat":
			        _hat.Read_NAS_Relations(xmlR);
					break;

                case "mit":
					mit.Read_NAS_Relations(xmlR);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
		    }
		}


        public override string Objektart
        {
            get
            {
                return "13003";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override string KurzBezeichnung3Stellig
        {
            get { return "SVP"; }
        }




        /// <summary>
        /// Same as AX_Aufnahmepunkt.hat: the getter returns the last entry or null, and the setter
        /// adds without clearing.
        /// </summary>
        public AX_Sicherungspunkt hat
        {
            get
            {
                AX_Sicherungspunkt sip = null;
                foreach (AX_Sicherungspunkt s in _hat.Objekte) sip = s;
                return sip;
            }
            set
            {
                _hat.Add(value.identifier.id, value);
            }
        }

        #endregion


        /// <summary>
        /// Writes mit, then art if set, then hat, after the inherited content. The tests expect
        /// this order and keep all three in NasErhNrw mode.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_SonstigerVermessungspunkt gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            // Attribute
            mit.Write_XML(xml_out, tabs + "\t");
            
            if (art != null) art.Write_XML(xml_out, tabs + "\t");
            
            _hat.Write_XML(xml_out, tabs + "\t");

            xml_out.AppendLine(tabs + "</AX_SonstigerVermessungspunkt>");
        }



        public override bool IsPtoSignatur
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// Inside this method art is the string parameter, which hides the art property. "PKN" sets
        /// only signature "4071U" and leaves the label unset. Other values keep "4071U", log an
        /// error and are labelled with art plus "???".
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            PTO_Signatur pto_Sig = new PTO_Signatur();
            switch (art)
            {
                case "PKN":
                { 
                    pto_Sig.Signatur = "4071U";
                    break;
                }
                default:
                {
                    pto_Sig.Signatur = "4071U";
                    pto_Sig.Schriftinhalt = art + "???";
                    NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SONSTIGERVERMESSUNGSPUNKT.GETPTOSIGNATUR", LogEventType.Error,
                        " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
                    break;
                }
            }
            return pto_Sig;
        }






        /// <summary>
        /// Round-trip tests like those above; the input has two mit relations to check that both
        /// survive reading and writing.
        /// </summary>
        [TestFixture]
        public sealed class AX_SonstigerVermessungspunktTests
        {


            private AX_SonstigerVermessungspunkt AX_SonstigerVermessungspunkt;
            private string Zeile1_Input;
            private string Zeile1_Output;

            private String Eingabe;

            private string GetEingabe()
            {
                var s = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<lebenszeitintervall>
		<AA_Lebenszeitintervall>
			<beginnt>2010-05-12T08:37:48Z</beginnt>
		</AA_Lebenszeitintervall>
	</lebenszeitintervall>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<modellart>
		<AA_Modellart>
			<sonstigesModell>NWABK</sonstigesModell>
		</AA_Modellart>
	</modellart>
	<anlass>000000</anlass>
	<zeigtAufExternes>
		<AA_Fachdatenverbindung>
			<art>http://www.bezreg-koeln.nrw.de/extra/33alkis/art.htm#1020</art>
			<fachdatenobjekt>
				<AA_Fachdatenobjekt>
					<name>BP SEP1912/1225</name>
				</AA_Fachdatenobjekt>
			</fachdatenobjekt>
		</AA_Fachdatenverbindung>
	</zeigtAufExternes>
	<punktkennung>324655669001802</punktkennung>
	<zustaendigeStelle>
		<AX_Dienststelle_Schluessel>
			<land>05</land>
			<stelle>1070</stelle>
		</AX_Dienststelle_Schluessel>
	</zustaendigeStelle>
	<sonstigeEigenschaft>NW_GKA::34566571101802</sonstigeEigenschaft>
	<relativeHoehe uom=""urn:adv:uom:m"">0.200</relativeHoehe>
	<vermarkung_Marke>1000</vermarkung_Marke>
	<mit xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
	<mit xlink:href=""urn:adv:oid:DENW07AL0000tQGX"" />
	<art>TP</art>
	<hat xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
</AX_SonstigerVermessungspunkt>
";
                return s;
            }

            /// <summary>
            /// Expected NasErhNrw body: mit, art and hat stay, and the base-level extras such as
            /// sonstigeEigenschaft and relativeHoehe are dropped.
            /// </summary>
            private string GetAusgabeNasErhNrw()
            {
                var s = @"	<gml:identifier codeSpace=""http://www.adv-online.de/"">urn:adv:oid:DENW07AL0000u4I2</gml:identifier>
	<modellart>
		<AA_Modellart>
			<advStandardModell>DLKM</advStandardModell>
		</AA_Modellart>
	</modellart>
	<punktkennung>324655669001802</punktkennung>
	<vermarkung_Marke>1000</vermarkung_Marke>
	<mit xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
	<mit xlink:href=""urn:adv:oid:DENW07AL0000tQGX"" />
	<art>TP</art>
	<hat xlink:href=""urn:adv:oid:DENW07AL0000tQGW"" />
</AX_SonstigerVermessungspunkt>
";
                return s;
            }

            [SetUp]
            public void Init()
            {
                // xml-Vorgabe
                Zeile1_Input = "<AX_SonstigerVermessungspunkt xmlns:xlink=\"http://www.xlink\" xmlns:gml=\"http://www.opengis.net/gml/3.2\" gml:id=\"DEBBAL680003HZIH\">\r\n";
                Zeile1_Output = "<AX_SonstigerVermessungspunkt gml:id=\"DEBBAL680003HZIH\">\r\n";
                Eingabe = GetEingabe();                

                // Objekt ohne AA-Objekt
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;
                // Each test gets an object parsed from the same input, so WriteXml and
                // WriteXmlNasErhXml compare against one shared parse result.
                AX_SonstigerVermessungspunkt = new AX_SonstigerVermessungspunkt(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
            }


            private StringBuilder xml_out;

            [Test]
            public void WriteXml()
            {
                
                // Datei-Vorgabe mit Zeile 1
                AX_SonstigerVermessungspunkt.Write_XML(xml_out, "");

                // Ist-Ergebnis

                Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
            }

            [Test]
            public void WriteXmlNasErhXml()
            {
                // Switched only around the write and restored at once, as in the other fixtures.
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.NasErhNrw;
                AX_SonstigerVermessungspunkt.Write_XML(xml_out, "");
                FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Standard;

                Assert.AreEqual(Zeile1_Output + GetAusgabeNasErhNrw(), xml_out.ToString());
            }
        }

    }

    #endregion
}
