/*
 * Provides the shared base for GML geometry objects: each object's id, coordinate system and
 * dimension, plus static helpers that split GML text into tokens, turn numbers and coordinate
 * pairs into strings with a point as decimal mark, parse them back, and report unhandled tags once
 * each. Static state is shared by every instance: a counter for default ids, the default
 * coordinate system copied into each new object, the message log and callback, and the coordinate
 * formatter delegate. __Initialize resets that state, and Is_Xplan switches the formatter between
 * the ALKIS and XPlan forms. ReadAttributes_id_srsName fills id, crs and dimension from an
 * XmlReader, and WriteXml_id_crs writes them back as attributes. Nested NUnit tests check
 * formatting, parsing and construction.
 */
namespace PelroTro.VelbeTra
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Xml;
    using PelroTro.FenteNor;
    using PelroTro.FM_XmlBasis;
    using NUnit.Framework;

    /// <summary>Koordinatenpaar als Text für GML</summary>
    public delegate string DelegateKoord2String(double rechts, double hoch);

    /// <summary>GML-Geometrie
    /// 20130803 ... 0.58, etwas Aufr&auml;umen; MultiPoly
    /// 20130805 ... 0.66, namespace J_XmlBasis
    /// 20130816 ... 0.71d
    /// 20130817 ... 0.73b ... Unit Tests erweitert</summary>
    public abstract class gml_ : PelnoLix, Igml_
    {
        /// <summary>f&uuml;r Defaultwerte ids, serialisierung: static</summary>
        public static int _ID_Static = 0;

        /// <summary>Dezimaltrennzeichen der aktuellen Kultur</summary>
        internal static string DecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

        /// <summary>Vorgabe des Koordinatensystems f&uuml;r GML SRSName</summary>
        public static string VorgabeKoordinatenSystem;

        /// <summary>Unbehandelte NAS_Tags werden gemeldet</summary>
        protected static Dictionary<string, string> Messages;
        /// <summary>
        /// Written only through the Is_Xplan setter, which also swaps DKoord2String so the flag and
        /// the formatter stay in step.
        /// </summary>
        protected static bool _Is_Xplan = false;
        /// <summary>
        /// Formatter used by Koord2String; __Initialize sets it to the ALKIS form, so it is not
        /// null once the type is initialised.
        /// </summary>
        internal static DelegateKoord2String DKoord2String;
        /// <summary>
        /// Optional report callback; when null, ReportUnbehandelteNAS_Tags writes to the console
        /// instead.
        /// </summary>
        protected static DelegateFM_SchreibeMeldungCallback _DNUSM;
        /// <summary>
        /// Set by the constructors or the id property; it stays null after the XmlReader
        /// constructor until something assigns it.
        /// </summary>
        private string _id;
        public abstract ISimpleBoundingBox BoundingBox { get; }

        // ----------------------------------------
        #region --- static-Methods ---
        public static bool Is_Xplan
        {
            set
            {
                _Is_Xplan = value;
                if (_Is_Xplan)
                {
                    // XPlan writes both values in general "G" format without cutting or padding.
                    DKoord2String = new DelegateKoord2String(Koord2StringXPlan);
                }
                else
                {
                    // Switching back restores the default formatter that __Initialize installs.
                    DKoord2String = new DelegateKoord2String(Koord2StringALKIS);
                }
            }
        }
        /// <summary>Initialisierung f&uuml;r Simple_Feature_Access Geometry.ExportGeometryObjects()</summary>
        static gml_()
        {
            __Initialize();
        }
        internal static void __Initialize()
        {
            // Resetting the counter restarts default ids at "gml1" for the next parameterless
            // construction.
            _ID_Static = 0;
            // A fresh dictionary means messages already reported will be reported again.
            Messages = new Dictionary<string, string>();
            // NUnitTest: Globals nicht zur&uuml;cksetzen
            VorgabeKoordinatenSystem = null;
            DKoord2String = new DelegateKoord2String(Koord2StringALKIS);
        }
        // ----------------------------------------
        public static DelegateFM_SchreibeMeldungCallback Delegate_SchreibeMeldung
        {
            set { _DNUSM = value; }
        }

        /// <summary>L&auml;nge:YKoordinate -> String[]{L&auml;nge,YKoordinate}, split(':')</summary>
        /// <param name="innertext">"DE60001:R3993080.506:H5656390.414"</param>
        /// <returns>"DE60001" "R3993080.506" "H5656390.414"</returns>
        internal static string[] getAttributeTokens(string innertext)
        {
            // Empty entries are dropped, so "a::b" gives two tokens and a leading or trailing
            // colon adds none.
            string[] splitarray = innertext.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            return splitarray;
        }
        /// <summary>aTX134 454.32 34234.3 23534.23</summary>
        /// <param name="innertext"></param>
        /// <returns></returns>
        internal static string[] getPosTokens(string innertext)
        {
            // Runs of spaces count as one separator; tabs and line breaks are not split on.
            string[] splitarray = innertext.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return splitarray;
        }
        /// <returns>letzter Token</returns>
        /// <param name="innertext">"DE60001:R3993080.506:H5656390.414"</param>
        /// <summary>DE60001:R3993080.506:H5656390.414 -> "H5656390.414"</summary>
        public static string getIdFromInnerText(string innertext)
        {
            string[] id_Einzeln = getAttributeTokens(innertext);
            // Takes the last token, so "DE60001:R3993080.506:H5656390.414" gives "H5656390.414";
            // an input made only of colons, or an empty one, leaves an empty array and the index
            // -1 throws IndexOutOfRangeException.
            return id_Einzeln[id_Einzeln.Length - 1];
        }
        // .......................................
        /// <summary>Behandlung von NAS_Objekten und Attributen</summary>
        public static void ReportUnbehandelteNAS_Tags(string message)
        {
            // alle unbehandelten Tags/Objekte/Attribute melden, jede jeweils nur einmal
            if (!Messages.ContainsKey(message))
            {
                // Reached only for a message not seen before, so each distinct text goes out once
                // until __Initialize clears Messages.
                if (_DNUSM != null)
                    _DNUSM(message);
                else
                    Console.WriteLine(message);
                Messages.Add(message, message);
            }
        }
        // ........................................
        #region ====== strP() - Koordinaten/Zahl einix runden ======
        /// <summary>gibt einen auf die gew&uuml;nschte L&auml;nge runden double als string, gibt's auch im Basistool</summary>
        public static string strP(double wert, int länge, int nachkomma)
        {
            // Rounds first and then pads on the left to the width; a longer result is not cut, so
            // strP(123.456, 7, 4) gives "123.4560".
            string ergebnis = strP(wert, nachkomma);
            ergebnis = ergebnis.PadLeft(länge);
            return ergebnis;
        }
        public static string strP(double wert)
        {
            return strP(wert, 3);		// Defaultwert
        }
        // .........
        public static string strP(double wert, int nachkomma)
        {
            // "F" rounds to the given number of decimals using the current culture, which may use
            // a comma as decimal mark.
            string ergebnis = wert.ToString("F" + nachkomma.ToString());
            // Makes the output independent of culture; "F" adds no group separators, so the only
            // comma that can appear is the decimal mark.
            ergebnis = ergebnis.Replace(',', '.');
            if ( ergebnis.Contains(".") == false )
                ergebnis = ergebnis + ".";          // GML: immer double, immer ein Punkt.
            return ergebnis;
        }
        #endregion
        // .........
        public static string strPG(double wert)
        {
            // "G" picks the shortest round-trip form, so 123.4 stays "123.4", 5.0 becomes "5" with
            // no point, and very large or very small values switch to exponent notation.
            string ergebnis = wert.ToString("G"); // double.MaxValue.ToString("G") -> 1,79769313486232E+308
            ergebnis = ergebnis.Replace(',', '.');
            return ergebnis;
        }
        // ..................................
        /// <summary>Rechts( Easting ) und Hoch(Northing)</summary>
        public static string Koord2String(double rechts, double hoch)
        {
            // Delegates to whichever formatter Is_Xplan or __Initialize last installed.
            return DKoord2String(rechts, hoch);
        } // public static String Koord2String(double rechts, double hoch)
        // ..........
        public static string Koord2StringALKIS(double rechts, double hoch)
        {
            StringBuilder sbKoordString = new StringBuilder();
            // A 12-wide field with no padding is cut by two leading characters, so 32399123.456 becomes
            // "32399123.456" and then "399123.456". A short value such as 123.456 is padded to
            // "     123.456", is not cut and only loses the padding by Trim, giving "123.456".
            // PadLeft makes the string at least 12 long, so Substring(2) never throws.
            string strRechts = strP(rechts, 12, 3);
            sbKoordString.Append((strRechts.StartsWith(" ") ? strRechts : strRechts.Substring(2)).Trim());
            sbKoordString.Append(" ");
            // Padding to 11 and then trimming leaves the plain three-decimal value, so 5656987.876
            // gives "5656987.876".
            sbKoordString.Append(strP(hoch, 11, 3).Trim());
            return sbKoordString.ToString();
        } // public static String Koord2StringALKIS(double rechts, double hoch)
        public static string Koord2StringXPlan(double rechts, double hoch)
        {
            StringBuilder sbKoordString = new StringBuilder();
            // Unlike the ALKIS form, the easting keeps all its digits, so 32399123.456 stays
            // whole.
            sbKoordString.Append(strPG(rechts));
            sbKoordString.Append(" ");
            sbKoordString.Append(strPG(hoch));
            return sbKoordString.ToString();
        }
        public static double RVal(string str)
        {
            double dbResult = 0.0;
            // Turns the GML point into the decimal mark of the culture captured in
            // DecimalSeparator at type initialisation, so that double.TryParse, which uses the
            // current culture here, can read it.
            str = str.Replace(".", DecimalSeparator);
            // The result is ignored; on failure TryParse sets dbResult to 0, so unparsable text
            // yields 0.0.
            double.TryParse(str, out dbResult);
            return dbResult;
        } // public static double RVal(String str)

        #endregion
        // ----------------------------------------
        /// <summary>used static counter for id if not set</summary>
        public gml_()
        {
            // The counter is static and shared by all subclasses, so ids run "gml1", "gml2" and so
            // on across every geometry type.
            _ID_Static++;
            _id = "gml" + _ID_Static.ToString();
            // Copies the current default coordinate system into _crs; later changes to
            // VorgabeKoordinatenSystem do not affect existing objects.
            Initialize();
        }
        /// <summary>id defined</summary>
        public gml_(string id)
        {
            this._id = id;
            Initialize();
        }
        /// <summary>reading from xmlR (no constructor for gml_ used in xmlR)</summary>
        public gml_(XmlReader xmlR) : base()
        {
            // The id is left null here; reading attributes from the reader is left to
            // ReadAttributes_id_srsName.
            Initialize();
        }     

        /// <summary>KoordinatenSystem</summary>
        public string crs
        {
            get { return _crs; }
            set {
                _crs = value; 
                // Setting crs always rebuilds fullcrs, so "ETRS489" gives "urn:adv:crs:ETRS489".
                fullcrs = "urn:adv:crs:" + value;       // weitere Zeiten mit EPSG: verwenden
            }
        }
        internal string _crs { get; set; }
        internal string fullcrs { get; set; }
        public string srsDimension // :Interfaces3DatenmodellGML" type="xsd:string" default="3" use="optional"/>
        {
            get { return _srsDimension; }
            set { _srsDimension = value; }
        }
        internal string _srsDimension { get; set; }
        /// <summary>ID des gml-Objektes</summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        // .......................................
        internal void Initialize()
        {
            // Sets only _crs and leaves fullcrs untouched, so a default crs alone yields no
            // srsName attribute on output.
            _crs = VorgabeKoordinatenSystem;
        } // private void Initialize()
        internal void ReadAttributes_id_srsName(XmlReader xmlR)
        {
            string strAttr = null;
            // The "gml:id" attribute takes precedence; "gmlx:id" is tried only when the first
            // lookup returns null.
            strAttr = GetIdFromAttributeId("gml:id", xmlR);
            if (strAttr != null)
                id = strAttr;
            else
            {
                strAttr = GetIdFromAttributeId("gmlx:id", xmlR);
                if (strAttr != null)
                    id = strAttr;
            }
            // Assigning crs also rebuilds fullcrs with the urn prefix.
            strAttr = GetIdFromAttributeId("srsName", xmlR);
            if (strAttr != null)
                crs = strAttr;
            // Runs after the crs assignment on purpose: the full srsName value overwrites the
            // prefixed form built by the crs setter, and reversing the two steps would lose it.
            strAttr = GetFullAttributeFromXmlTag("srsName", xmlR);
            if (strAttr != null)
                fullcrs = strAttr;
            // Leaves an earlier srsDimension in place when the attribute lookup returns null.
            string srsDim = GetFullAttributeFromXmlTag("srsDimension", xmlR);
            if (srsDim != null)
                srsDimension = srsDim;
        } // private void ReadAttributes_id_srsName(XmlReader xmlR) 
        // ----------------------------------------
        #region ====== virtual Methods ======
        public virtual void FillGeometryList(SimpleGeometryList simpleGeometryList)
        {
            // Subclasses that support geometry lists must override this; the base version always
            // throws.
            throw new System.NotImplementedException("Method FillGeometryList( simpleGeometryList AS SimpleGeometryList) is not implemented.");
        } // public virtual void FillGeometryList(SimpleGeometryList simpleGeometryList)
        public virtual void FillGeometryListReverse(SimpleGeometryList simpleGeometryList)
        {
            throw new System.NotImplementedException("Method FillGeometryListReverse( simpleGeometryList AS SimpleGeometryList) is not implemented.");
        }
        public virtual void Schieben(double deltaR)
        {
            throw new System.NotImplementedException("Method Schiebe( deltaR AS REAL8) is not implemented.");
        } // public void Schieben(double deltaR)
        #endregion
        // ----------------------------------------
        internal void WriteXml_id_crs(StringBuilder xml_out)
        {
            // An EPSG coordinate system puts srsName before gml:id and writes the id even when it
            // is null, which yields gml:id="".
            if ( (fullcrs != null) && fullcrs.StartsWith("EPSG"))
            {
                xml_out.Append(" srsName=\"" + fullcrs + "\"");
                xml_out.Append(" gml:id=\"" + id + "\"");
            }
                else
            {
                // Otherwise the id comes first, and each attribute is written only when it has a
                // value.
                if (id != null) xml_out.Append(" gml:id=\"" + id + "\"");
                if (!string.IsNullOrWhiteSpace(fullcrs)) xml_out.Append(" srsName=\"" + fullcrs + "\"");
            }
            if (_srsDimension != null) xml_out.Append(" srsDimension=\"" + _srsDimension + "\"");
            // Closes the opening tag, so the caller must already have written the element name
            // without ">".
            xml_out.AppendLine(">");
        }

        #region ==== Unit Tests ====
        // Diese Unit Tests laufen im Basistool
        // ----
        // ????_Tests: Angefangen Februar 2013, jetzt 30.07.2013 mit vorbereiteter Delegate
        // f&uuml;r gemeinsame Behandlung im Base Tool NUnit und in anderen DLLs (gml, J_XmlBasis)
        [TestFixture]
        public sealed class gml_Tests
        {
            /// <summary>
            /// Routes every report raised by these tests through Handler, with a prefix.
            /// </summary>
            static gml_Tests()
            {
                // Meldungen des Unittests im Basistool melden:
                gml_.Delegate_SchreibeMeldung = gml_Tests.Handler;
            }
            public static void Handler(string Meldung)
            {
                Console.WriteLine("UnitTest gml_: " + Meldung);
            }
            // ------------------------------------
            // ---------------------------------
            #region ====== Tests f&uuml;r ..Message/Report ======
            [Test()]
            public void T001_report()
            {
                // Because Messages keeps reported texts, only the first test that reports "Im
                // report" in a run produces output.
                gml_.ReportUnbehandelteNAS_Tags("Im report");
            }
            [Test()]
            public void T002_reportOhne()
            {
                // Clears the callback so the console path is used; the setting stays for any test
                // that runs afterwards.
                gml_.Delegate_SchreibeMeldung = null;
                gml_.ReportUnbehandelteNAS_Tags("Im report");
            }

            #endregion
            #region ====== Tests f&uuml;r strP() ======
            [Test()]
            public void T003_strP()
            {
                Assert.That(gml_.strP( 123.456), Is.EqualTo("123.456"));
            }
            [Test()]
            public void T004_strP_0()
            {
                // Zero decimals rounds to "123", and strP then adds the trailing point.
                Assert.That(gml_.strP( 123.456, 0), Is.EqualTo("123."));
            }
            [Test()]
            public void T005_strPij_7_3()
            {
                Assert.That(gml_.strP( 123.456, 7, 3), Is.EqualTo("123.456"));
            }
            [Test()]
            public void T006_strPij_7_4()
            {
                Assert.That(gml_.strP( 123.456, 7, 4), Is.EqualTo("123.4560"));
            }
            [Test()]
            public void T007_strPij_12_3()
            {
                // A width of 12 pads the seven-character "123.456" with five leading spaces.
                Assert.That(gml_.strP( 123.456, 12, 3), Is.EqualTo("     123.456"));
            }
            [Test()]
            public void T008_Koord2String_Einfach()
            {
                // Relies on the ALKIS formatter being active, which holds as long as T009 has put
                // it back.
                Assert.That(gml_.Koord2String( 123.456, 987.876), Is.EqualTo("123.456 987.876"));
            }
            [Test()]
            public void T009_Koord2String_EinfachXplan()
            {
                // Switches the shared static formatter, so it is reset before the assert; a
                // failing assert cannot leave XPlan active.
                gml_.Is_Xplan = true;
                string sReturn = gml_.Koord2String(123.4, 987.87);
                // immer, alle UnitTests sofort, Wert enthält "987.87"!
                gml_.Is_Xplan = false;
                Assert.That(sReturn, Is.EqualTo("123.4 987.87"));
            }
            [Test()]
            public void T010_Koord2String_VolleKoordinate()
            {
                // The ALKIS formatter cuts the leading "32" from the easting, while the northing
                // is kept whole.
                Assert.That(gml_.Koord2String( 32399123.456, 5656987.876), Is.EqualTo("399123.456 5656987.876"));
            }
            #endregion
            #region ====== Tests f&uuml;r strVAL() ======
            [Test()]
            public void T011_RVal_0()
            {
                Assert.AreEqual(0.0, gml_.RVal("0"));
            }
            [Test()]
            public void T012_RVal_1()
            {
                Assert.AreEqual(1.0, gml_.RVal("1"));
            }
            [Test()]
            public void T013_RVal_1_0()
            {
                // Shows that the point is turned into the culture's decimal mark before parsing.
                Assert.AreEqual(1.0, gml_.RVal("1.0"));
            }
            [Test()]
            public void T014_RVal_123456_987()
            {
                Assert.That(gml_.RVal("123456.987"), Is.EqualTo(123456.987));
            }
            #endregion
            #region ====== Lesen aus gml .... 2D ... 2015-09-08 ==========
            [Test()]
            public void T100_ReadPos_TokensCount()
            {
                // Two space-separated numbers give exactly two tokens.
                string[] preToken = gml_.getPosTokens("399123.456 5656987.876");
                Assert.That(preToken.Length, Is.EqualTo(2));
            }
            [Test()]
            public void T101_ReadPos_Tokens0()
            {
                string[] preToken = gml_.getPosTokens("399123.456 5656987.876");
                Assert.That(preToken[0], Is.EqualTo("399123.456"));
            }
            [Test()]
            public void T102_ReadPos_Tokens1()
            {
                string[] preToken = gml_.getPosTokens("399123.456 5656987.876");
                Assert.That(preToken[1], Is.EqualTo("5656987.876"));
            }
            [Test()]
            public void T103_ReadPos_Tokens_Read0()
            {
                string[] preToken = gml_.getPosTokens("399123.456 5656987.876");
                // Combines splitting and parsing as they are used when reading a position.
                Assert.That(gml_.RVal(preToken[0]), Is.EqualTo(399123.456));
            }
            [Test()]
            public void T104_ReadPos_Tokens_Read1()
            {
                string[] preToken = gml_.getPosTokens("399123.456 5656987.876");
                Assert.That(gml_.RVal(preToken[1]), Is.EqualTo(5656987.876));
            }
            // f&uuml;r Testgml()
            [Test()]
            public void T200_Const_gml_crsNULL()
            {
                // The default coordinate system is read at construction, so it must be set before
                // the object is created.
                gml_.VorgabeKoordinatenSystem = null;
                Testgml gml2D3 = new Testgml("IdString007");
                Assert.That(gml2D3.id, Is.EqualTo("IdString007"));
                Assert.That(gml2D3.crs, Is.EqualTo(null));
            }
            [Test()]
            public void T201_Const_gml()
            {
                // The value set here stays in the static field for tests that run afterwards.
                gml_.VorgabeKoordinatenSystem = "ETRS489";
                Testgml gml2D3 = new Testgml("IdString007");
                Assert.That(gml2D3.id, Is.EqualTo("IdString007"));
                Assert.That(gml2D3.crs, Is.EqualTo("ETRS489"));
            }
            #endregion ====== Lesen aus gml .... 2D ... 2015-09-08 ==========
            // ----------
        } // public sealed class gml__Tests
        #endregion
    } // public abstract class gml_ : PelnoLix , Igml_ 
}
