/*
 * Models a special area (object type 49001) with a function key, an optional name and an optional
 * designation, and maps it to layer names, land-use texts and keys, and display signatures. An
 * instance is either built empty and given a polygon through CreateSonderfläche, or filled from
 * XML, where AnalyseXML takes the function, name and designation elements and hands every other
 * element to the base class. The function key drives the layer suffix, the NRW use key and the
 * signature choice, while the name feeds the layer name, the descriptions and the text signature.
 * Write_XML emits these elements again, and the nested NUnit fixture compares that output with a
 * fixed XML text.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.FM_XmlBasis;
using PelroTro.VelbeTra;
using NUnit.Framework;


namespace PelroTro.FenteNor
{
    public sealed class AX_FMSonderflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// Every constructor creates this through Initialize, so the members below read
        /// funktion.Valid and funktion.Schlüssel without a null check.
        /// </summary>
        public AX_Funktion_FMSonderflaeche funktion { get; set; }

        /// <summary>
        /// Stays null until a name element is read or the Name setter runs, so every reader below
        /// checks it for null first.
        /// </summary>
        public IFM_NAS_StringAttribut name { get; set; }
        public string Name
        {
            get
            {
                // Reading does not create the name attribute, so this getter returns null when no
                // name was set.
                if (name == null)
                {
                    return null;
                }

                return name.Text;
            }
            // On first use the setter creates the attribute with element name name and code NAM,
            // then sets its text, so later sets only change the text.
            set
            {
                if (name == null)
                {
                    name = GetFM_NAS_StringAttribut(value, "name", "NAM");
                }
                name.Text = value;
            }
        }

        /// <summary>
        /// Only created here when a bezeichnung element is read, with code BEZ; otherwise it stays
        /// null.
        /// </summary>
        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        /// <summary>
        /// Parameterless construction passes leer = true to the base.
        /// </summary>
        public AX_FMSonderflaeche() : this(true) { }

        public AX_FMSonderflaeche(bool leer) : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Runs in every constructor before any XML is read, so AnalyseXML can assign
        /// funktion.Schlüssel to an object that already exists.
        /// </summary>
        void Initialize()
        {
            funktion = new AX_Funktion_FMSonderflaeche();
        }

        #region XML-Techniken zum initialisieren des Objektes mit XML 

        /// <summary>
        /// Chains to this(false) first, so Initialize has created funktion before ReadXmlNodes
        /// reads the AX_FMSonderflaeche element.
        /// </summary>
        public AX_FMSonderflaeche(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_FMSonderflaeche", xmlR);
        }

        #region Initialisiertung mit XML

        /// <summary>
        /// Builds an instance with leer = true and adds the given polygon as a surface of its
        /// Position; the test passes a closed ring of four points whose last point equals the
        /// first.
        /// </summary>
        public static AX_FMSonderflaeche CreateSonderfläche(ISimplePolygon exterior)
        {
            AX_FMSonderflaeche FM_SF = new AX_FMSonderflaeche(true);
            FM_SF.Position.AddSurface(exterior);

            return FM_SF;
        }

        /// <summary>
        /// Dispatches on the current element's local name; any element not handled here, including
        /// position and lifetime data, goes to the base class.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // Only the key is replaced; the funktion object itself stays the one
                    // Initialize made.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "name":
                    // A name read from XML gets a new attribute with code NAM, which is also added
                    // to _AlleAttribute.
                    name = GetFM_NAS_StringAttribut(xmlR, "NAM");
                    _AlleAttribute.Add(name);
                    break;
                case "bezeichnung":
                    bezeichnung = GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #endregion

        #endregion

        #region Allgemeine Properties, auf alle Aktivitäten zutreffend

        /// <summary>
        /// Object type number for this class; PosSignatur also puts it at the front of its error
        /// text.
        /// </summary>
        public override string Objektart { get { return "49001"; } }
        public override string Objekt_Kurzbezeichnung { get { return "";} }

        #endregion

        #region SOLDEVAN-Layering

        /// <summary>
        /// Extends the base layer name with the function key and its layer description, then with
        /// the name. Example: key 2000 and name Nord give base + "_2000_" + layer description +
        /// "_Nord"; with neither set, the base name comes back unchanged.
        /// </summary>
        public override string LayerRing
        {
            get
            {
                string layer = base.LayerRing;

                if (funktion.Valid)
                    layer += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                // Name is null when no name was set, and then no suffix is added.
                if (Name != null)
                    layer += "_" + Name;

                return layer;
            }
        }

        #endregion

        #region ALKIS_Nutzungsarten
        public override string NutzungsartAllgemein
        { get { return "Sonderfläche"; } }
        #region ALKIS_ZUSATTRIBUTE

        /// <summary>
        /// Joins name and designation with a space: name A and designation B give "A B", only B
        /// gives "B", and neither gives null.
        /// </summary>
        public override string NutzungsartZusatz
        {
            get
            {
                string att = null;
                if (name != null)
                    att = name.Text;
                if (bezeichnung != null)
                    if (att == null)
                        att = bezeichnung.Text;
                    else
                        att += " " + bezeichnung.Text;

                return att;
            }
        }

        #endregion

        /// <summary>
        /// Starts from Sonderfläche, replaces it with the function description when the key is
        /// valid, then appends the name. Example: no valid key and name Nord give "Sonderfläche
        /// Nord". Every read also stores the result in _NutzungsartNRWBeschreibung.
        /// </summary>
        public override string NutzungsartNRWBeschreibung
        {
            get
            {
                _NutzungsartNRWBeschreibung = NutzungsartAllgemein;

                if (funktion.Valid)
                    _NutzungsartNRWBeschreibung = funktion.Beschreibung;
                if (name != null)
                    _NutzungsartNRWBeschreibung += " " + name.Text;

                return _NutzungsartNRWBeschreibung;
            }
        }

        /// <summary>
        /// Maps the function key to an NRW use key that defaults to 99000. Key 1000 gives 99001 and
        /// key 2000 gives 99002; any other valid key is reported and keeps 99000. Every read stores
        /// the result in _NutzungsartNRWSchlüssel.
        /// </summary>
        public override string NutzungsartNRWSchlüssel
        {
            get
            {
                _NutzungsartNRWSchlüssel = "99000";

                if (funktion.Valid)
                    switch (funktion.Schlüssel)
                    {
                        case "1000":
                            _NutzungsartNRWSchlüssel = "99001";
                            break;
                        case "2000":
                            _NutzungsartNRWSchlüssel = "99002";
                            break;
                        default:
                            ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                            break;
                    }
                return _NutzungsartNRWSchlüssel;
            }
        }

        /// <summary>
        /// Always returns SND and stores it in _NutzungsartSNSchlüssel.
        /// </summary>
        public override string NutzungsartSNSchlüssel
        {
            get
            {
                _NutzungsartSNSchlüssel = "SND";
                return _NutzungsartSNSchlüssel;
            }
        }
        #endregion

        #region XML-Schreibmethoden
        /// <summary>
        /// Writes the opening tag with the object id, then the base elements and this class's
        /// elements one tab deeper; name and designation are written only when set. The opening and
        /// closing tags get no indent from tabs, which is what the test expects for a top-level
        /// call with an empty tabs string.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine("<AX_FMSonderflaeche " + "gml:id=" + "\"" + id + "\"" + ">");
            // Base elements come first, so identifier, lifetime, model type, reason and position
            // precede the function and name, as in the test's expected text.
            base.Write_XML(xml_out, tabs + "\t");
            funktion.Write_XML(xml_out, tabs + "\t");
            if (name != null)
                name.Write_XML(xml_out, tabs + "\t");
            if(bezeichnung != null)
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine("</AX_FMSonderflaeche>");
        }
        #endregion

        #region PP-Signaturzuweisung
        /// <summary>
        /// Area signature 1414 and line signature 2517 hold in every case; only the point signature
        /// and its area placement rule 1105 depend on the function key.
        /// </summary>
        public override SOLDEVAN_SignaturNummern PosSignatur
        {
            get
            {
                SOLDEVAN_SignaturNummern sig = new SOLDEVAN_SignaturNummern();

                sig.FlächenSignaturName = "1414";
                sig.LinienSignaturName = "2517";
                // The RP prefix is applied for keys 1000, 2000 and 1300 only: with IsRP true, key
                // 2000 gives RP3460, while keys 1310 and 1320 stay 3462.
                if (funktion.Valid)
                    switch (funktion.Schlüssel)
                    {
                        case "1000":
                            sig.PunktSignaturName = "3458";
                            if (IsRP)
                                sig.PunktSignaturName = "RP" + sig.PunktSignaturName;
                            sig.PositionierungsregelFläche = "1105";
                            break;
                        case "2000":
                            sig.PunktSignaturName = "3460";
                            if (IsRP)
                                sig.PunktSignaturName = "RP" + sig.PunktSignaturName;
                            sig.PositionierungsregelFläche = "1105";
                            break;
                        case "1300":
                            sig.PunktSignaturName = "3462";
                            if (IsRP)
                                sig.PunktSignaturName = "RP" + sig.PunktSignaturName;
                            sig.PositionierungsregelFläche = "1105";
                            break;
                        case "1310":
                            sig.PunktSignaturName = "3462";
                            sig.PositionierungsregelFläche = "1105";
                            break;
                        case "1320":
                            sig.PunktSignaturName = "3462";
                            sig.PositionierungsregelFläche = "1105";
                            break;
                        // An unexpected valid key is reported together with the object type, and
                        // no point signature is set.
                        default:
                            NAS_Utility.ReportErrorMessages(Objektart + " Pos-FKT: " + funktion.Schlüssel + " !");
                            sig.FlächenSignaturName = "1414";
                            sig.LinienSignaturName = "2517";
                            break;
                    }
                else
                {
                    sig.FlächenSignaturName = "1414";
                    sig.LinienSignaturName = "2517";
                }
                return sig;
            }
        }

        /// <summary>
        /// Chooses a point signature for the requested kind. FKT with key 1000 gives 3458 with
        /// placement rule 1105. Every other FKT case and KeineSignaturArt give 3456. Any unknown
        /// kind also gives 3456 but is reported with the key placeholder ____.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string ppoart)
        {
            PPO_Signatur pposig = new PPO_Signatur();
            
            if (ppoart == "FKT")
            {
                if (funktion.Valid)
                    switch (funktion.Schlüssel)
                    {
                        case "1000":
                            pposig.Signatur = "3458";
                            pposig.Positionierungsregel = "1105";
                            break;
                        default:
                            ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
                            pposig.Signatur = "3456";
                            break;
                    }

                else
                    pposig.Signatur = "3456";
            }
            else if (ppoart == "KeineSignaturArt")
            {
                pposig.Signatur = "3456";
            }
            else
            {
                pposig.Signatur = "3456";
                ReportGetPpoSignatur(ppoart, "____");
            }
            // The RP prefix is added after every branch, so KeineSignaturArt with IsRP true yields
            // RP3456.
            if (IsRP)
                pposig.Signatur = "RP" + pposig.Signatur;
            return pposig;
        }
        /// <summary>
        /// Always sets text signature 4208 and fills the text with the name only when one exists;
        /// otherwise the passed signature keeps whatever text it already had.
        /// </summary>
        public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
        {
            _PtoSignatur.Signatur = "4208";
            if(name != null)
                _PtoSignatur.Schriftinhalt = name.Text;
        }

        #endregion
        #region UNIT-Test

        /// <summary>
        /// Nested NUnit fixture that builds a special area in code and compares its XML output with
        /// a fixed expected text.
        /// </summary>
        [TestFixture]
        public sealed class AX_FMSonderflaecheTests
        {
            AX_FMSonderflaeche AX_FMSonderflaeche;
            string Eingabe;
            StringBuilder xml_out;
            string Zeile1_Output;

            [SetUp]
            public void Init()
            {
                NortaZa.XanaDu = false;
            }
            /// <summary>
            /// Not marked as SetUp, so each test calls it itself before using the fields it fills.
            /// </summary>
            public void InitCreate()
            {
                Zeile1_Output = "<AX_FMSonderflaeche gml:id=\"DE_0000000000001\">" + "\r\n";
                
                Eingabe = GetEingabe();

                // Four points with the last equal to the first form a closed ring; the expected
                // text shows it as three curve members, one per edge.
                ISimplePolygon position = new SimplePolygon();
                position.Add(new SimplePoint(329601.582, 5660672.175));
                position.Add(new SimplePoint(329605.183, 5660672.070));
                position.Add(new SimplePoint(329605.183, 5660672.380));
                position.Add(new SimplePoint(329601.582, 5660672.175));

                // Resets both static id counters, so the generated ids match the fixed
                // DE_0000000000001 and gml ids of the expected text on every run, whatever ran
                // before.
                gml_._ID_Static = 0;
                AA_Objekt._ID_Static = 0;
                

                AX_FMSonderflaeche = PelroTro.FenteNor.AX_FMSonderflaeche.CreateSonderfläche(position);
                AX_FMSonderflaeche.Position.Surface.crs = "ETRS89_UTM32";
                AX_FMSonderflaeche.Name = "Sonderfläche";
                // A fixed start date makes the lifetime element read 9999-01-01T00:00:00Z in the
                // expected text.
                AX_FMSonderflaeche.lebenszeitBeginnt = new DateTime(9999, 1, 1);
                xml_out = new StringBuilder();
            }

            /// <summary>
            /// Expected body of the element: base elements and name one tab deep, each line ending
            /// in CRLF. No funktion element appears, so the test expects a function key that was
            /// never set to write nothing.
            /// </summary>
            string GetEingabe()
            {
                string eingabe = "\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DE_0000000000001</gml:identifier>" + "\r\n";
                eingabe += "\t<lebenszeitintervall>" + "\r\n";
                eingabe += "\t\t<AA_Lebenszeitintervall>" + "\r\n";
                eingabe += "\t\t\t<beginnt>9999-01-01T00:00:00Z</beginnt>" + "\r\n";
                eingabe += "\t\t</AA_Lebenszeitintervall>" + "\r\n";
                eingabe += "\t</lebenszeitintervall>" + "\r\n";
                eingabe += "\t<modellart>" + "\r\n";
                eingabe += "\t\t<AA_Modellart>" + "\r\n";
                eingabe += "\t\t\t<advStandardModell>DLKM</advStandardModell>" + "\r\n";
                eingabe += "\t\t</AA_Modellart>" + "\r\n";
                eingabe += "\t</modellart>" + "\r\n";
                eingabe += "\t<anlass>000000</anlass>" + "\r\n";
                eingabe += "\t<position>" + "\r\n";
                eingabe += "\t\t<gml:Surface gml:id=\"gml1\" srsName=\"urn:adv:crs:ETRS89_UTM32\">" + "\r\n";
                eingabe += "\t\t\t<gml:patches>" + "\r\n";
                eingabe += "\t\t\t\t<gml:PolygonPatch>" + "\r\n";
                eingabe += "\t\t\t\t\t<gml:exterior>" + "\r\n";
                eingabe += "\t\t\t\t\t\t<gml:Ring>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"gml3\">" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>329601.582 5660672.175 329605.183 5660672.070</gml:posList>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"gml4\">" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>329605.183 5660672.070 329605.183 5660672.380</gml:posList>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t<gml:curveMember>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"gml5\">" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>329605.183 5660672.380 329601.582 5660672.175</gml:posList>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>" + "\r\n";
                eingabe += "\t\t\t\t\t\t\t</gml:curveMember>" + "\r\n";
                eingabe += "\t\t\t\t\t\t</gml:Ring>" + "\r\n";
                eingabe += "\t\t\t\t\t</gml:exterior>" + "\r\n";
                eingabe += "\t\t\t\t</gml:PolygonPatch>" + "\r\n";
                eingabe += "\t\t\t</gml:patches>" + "\r\n";
                eingabe += "\t\t</gml:Surface>" + "\r\n";
                eingabe += "\t</position>" + "\r\n";
                eingabe += "\t<name>Sonderfläche</name>" + "\r\n";
                eingabe += "</AX_FMSonderflaeche>" + "\r\n";

                return eingabe;
            }

            [Test]
            public void Create_WriteXml()
            {
                InitCreate();
                AX_FMSonderflaeche.Write_XML(xml_out, "");

                Console.WriteLine(xml_out.ToString());
                // Compares the whole output, so any change in element order, indentation or line
                // ending makes this test fail.
                Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
            }
        }

        #endregion
    }
}
