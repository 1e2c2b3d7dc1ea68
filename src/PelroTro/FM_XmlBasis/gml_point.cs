/*
 * Represents a single GML point that can be built from two coordinates or read from a gml:Point
 * element, and writes it back as a gml:Point with one gml:pos child. Reading runs through the
 * XmlReader constructor: the Point's attributes go to ReadAttributes and its child elements to
 * AnalyseXML, which takes the coordinate pair from pos. Two flags record whether the coordinate
 * system was given on the Point or on pos, and Write_XML uses them to put srsName back in the same
 * place. The nested NUnit fixture checks construction, the string helpers, each written line and a
 * read-then-write round trip.
 */
using System;
using System.Text;
using System.Xml;

using NUnit.Framework;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FM_XmlBasis
{
	/// <summary>
	/// <para>einzelner Punkt.</para>
	/// </summary>
    public sealed class gml_point : gml_, Igml_point
	{
		/// <summary>
		/// gesetzt wenn gml_point in XMl vorliegt
		/// </summary>
		private bool m_crsInPoint = false;
		/// <summary>
		/// gesetzt wenn gml_pos in XMl vorliegt
		/// </summary>
		private bool m_crsInPos = false;

		/// <summary>
		/// Holds Rechts and Hoch; the coordinate properties, Schieben and Write_XML all read or
		/// change this object.
		/// </summary>
		private NortaZa m_P;
		/// <summary>
		/// Kept apart from m_P; it is neither read from pos nor written by Write_XML.
		/// </summary>
		public double Höhe
        {
			get;
			set;
        }

		/// <summary>
		/// Setter beantragt dass in der Punktinformation das srsName-Attribut angezeigt werden soll
		/// </summary>
	    public new string crs
	    {
		    get { return base.crs; }
		    set 
            {
                // Setting crs through this property always places srsName on the Point tag and
                // clears the pos flag. AnalyseXML writes base.crs directly so that it does not
                // trigger this reset.
                base.crs = value;
			    m_crsInPoint = true;
			    m_crsInPos = false;
		    }
	    }

		/// <summary>
		/// Ich-Konstruktor
		/// </summary>
	    public gml_point() : this(double.NaN, double.NaN)
	    {
	    }

		/// <summary>
		/// Konstruktor in der Ebene
		/// </summary>
		/// <param name="rechts">Rechts</param>
		/// <param name="hoch">Hoch</param>
	    public gml_point(double rechts, double hoch)
		{
			m_P = new NortaZa(rechts, hoch);
			// The id is built from the shared static counter, so each constructed point gets the
			// number the counter holds at that moment.
			id = "POS" + _ID_Static.ToString();
			// This goes through the crs setter above, so a constructed point writes srsName on
			// gml:Point.
			crs = VorgabeKoordinatenSystem;
			Initialize();
		}

        public gml_point(XmlReader xmlR)
            : base(xmlR)
        {
            Initialize();
            // The coordinate pair is assigned only when AnalyseXML meets a pos element during this
            // read.
            ReadXmlNodes("Point", xmlR);
        }

        public override void ReadAttributes(XmlReader xmlR)
        {
            // An attribute that is absent leaves the current value unchanged. srsName is read
            // twice: as a short id through the crs setter, which sets the Point flag, and in full
            // into fullcrs, which Write_XML tests for an EPSG prefix.
            string cId = GetIdFromAttributeId("gml:id", xmlR);
            if (cId != null)
                id = cId;
            string cCrsa = GetIdFromAttributeId("srsName", xmlR);
            if (cCrsa != null)
                crs = cCrsa;
            string cCrsf = GetFullAttributeFromXmlTag("srsName", xmlR);
            if (cCrsf != null)
                fullcrs = cCrsf;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "pos":
                    double rechts = double.NaN, hoch = double.NaN;
                    // An id on pos is used only when the Point itself carried none.
                    if (id == null)
                        id = GetIdFromAttributeId("gml:id", xmlR);
                    // ggf. wenn Attribute vorhanden überschreibt es den oben geholten Standard-CRS !
                    string prop = GetIdFromAttributeId("srsName", xmlR);
                    if (prop != null)
                    {
                        // Because base.crs is set directly, m_crsInPoint keeps its value and the
                        // system is also marked as given on pos.
                        base.crs = prop;
                        m_crsInPos = true;
                    }
                    // Reads the text of pos and moves the reader past its end tag.
                    string str = xmlR.ReadElementContentAsString();
                    string[] sBox = getPosTokens(str);
                    // A missing token leaves that value at NaN, and tokens after the second are
                    // ignored. The round-trip test reads "355148.209 5864206.992" and expects both
                    // numbers back in the same order.
                    if (sBox.Length > 0)
                        rechts = RVal(sBox[0]);
                    if (sBox.Length > 1)
                        hoch = RVal(sBox[1]);
                    m_P = new NortaZa(rechts, hoch);
                    break;
                default:
                    // Any element other than pos is handled by the base class.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        /// <summary>
		/// interface
		/// </summary>
        public override ISimpleBoundingBox BoundingBox
        {
		    // A point's box is degenerate: both corners are separate SimplePoint objects with the
		    // same current Rechts and Hoch.
		    get { return new SimpleBoundingBox(SimplePoint, SimplePoint); }
        }
        /// <summary>
        /// interface
        /// </summary>
        public ISimplePoint SimplePoint
        {
		    get { return new SimplePoint(Rechts, Hoch); }
        }

		public double Rechts
		{
			get { return m_P.Rechts; }
			// The setters change the existing coordinate object in place.
			set { m_P.Rechts = value; }
		}
		public double RechtsFix { get { return m_P.RechtsFix; } }

	    /// <summary>
	    /// für XLR - da Ausgabe in CultureInfo.GetCultureInfo("en") immer "." hat
	    /// </summary>
	    public string RechtsStringMitPunkt 
        { 
            get 
            {
                // Formats with the current culture, turns a decimal comma into a point and appends
                // a point when none is present. For 50 this gives "50."; under a comma culture
                // "123,456" becomes "123.456".
                var S = Rechts.ToString();
		        S = S.Replace(',', '.');
		        if (!S.Contains("."))
			        S += ".";

		        return S;
            }
        }

		public double Hoch
		{
			get { return m_P.Hoch; }
			set { m_P.Hoch = value; }
		}
		public double HochFix { get { return m_P.HochFix; } }

        /// <summary>
        /// für XLR - da Ausgabe in CultureInfo.GetCultureInfo("en") immer "." hat
        /// </summary>
        public string HochStringMitPunkt
        {
            get
            {
                // Same rule as RechtsStringMitPunkt, applied to Hoch.
                var S = Hoch.ToString();
                S = S.Replace(',', '.');
                if (!S.Contains("."))
                    S += ".";

                return S;
            }
        }

		/// <summary>
		/// <para>XanaDu - deltaR</para>
		/// </summary>
		public override void Schieben(double deltaR)
		{
			// The shift is passed whole to the coordinate object; the id and coordinate system do
			// not change.
			m_P.Schieben(deltaR);
		}

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // srsName is written on the Point tag only when m_crsInPoint is set. An EPSG full name
            // is written unchanged before gml:id; any other system is written after gml:id as
            // urn:adv:crs: followed by _crs.
            xml_out.Append(tabs + "<gml:Point");
            if (m_crsInPoint)
			{
				if (fullcrs.StartsWith("EPSG"))
				{
					xml_out.Append(@" srsName=""");
					xml_out.Append(fullcrs);
					xml_out.Append(@"""");
				}
			}
			xml_out.Append(@" gml:id=""");
            xml_out.Append(id);
            xml_out.Append(@"""");
			if (m_crsInPoint)
			{
				if (crs != null)
				{
                    if (!fullcrs.StartsWith("EPSG"))
					{
						xml_out.Append(@" srsName=""urn:adv:crs:");
						xml_out.Append(_crs);
						xml_out.Append(@"""");
					}
				}
			}
            xml_out.AppendLine(">");

            xml_out.Append(tabs + "\t<gml:pos");
	        // pos gets its own srsName only when the system was read from a pos element. Setting
	        // crs afterwards clears this.
	        if (m_crsInPos)
			{
				xml_out.Append(@" srsName=""urn:adv:crs:");
				xml_out.Append(_crs);
				xml_out.Append(@"""");
			}
            xml_out.Append(">");
            // Written as Koord2StringALKIS writes it. With the test values the output still reads
            // "123.456" and "355148.209".
            xml_out.Append(Koord2StringALKIS(Rechts, Hoch));
            xml_out.AppendLine("</gml:pos>");

            xml_out.AppendLine(tabs + "</gml:Point>");

        }



		/// <summary>
		/// Test
		/// </summary>
		[TestFixture]
		public sealed class gml_pointTests
		{
			gml_point gml_point;
			StringBuilder SB;
			string Eingabe;
			StringBuilder xml_out;
			string Zeile1_Input;
			string Zeile1_Output;


			/// <summary>
			/// genormtes struktur-Item
			/// </summary>
			public void Init_Constructed()
			{
				// The counter is reset so that the id is predictable. Id_1 expects POS1 after the
				// reset.
				_ID_Static = 0;
				gml_point = new gml_point(123.456, 987.543);
				// This marks the system for the Point tag. Xml_Zeile1 expects it after gml:id.
				gml_point.crs = "ETRS89_UTM32";
			}
			public void Init_Constructed2()
			{
				_ID_Static = 0;
				gml_point = new gml_point(123.456, 987.543);
				// Unlike Init_Constructed, crs keeps its default and the static NortaZa.XanaDu
				// switch is turned off.
				NortaZa.XanaDu = false;
			}


			// Constructed 

			[Test()]
			public void Id_1()
			{
				Init_Constructed();
				Assert.AreEqual("POS1", gml_point.id);

			}

			[Test()]
			public void crs_Null()
			{
				Init_Constructed2();
				Assert.That(gml_point._crs, Is.EqualTo(null));
			}

			[Test()]
			public void crs_Default()
			{
				// The static state is reinitialized before the point is built. The test then
				// expects the default system to be null.
				PelroTro.VelbeTra.gml_.__Initialize();
				Init_Constructed2();
                Assert.That(gml_point.crs, Is.EqualTo(null));
			}
			
			[Test()]
			public void SetHoch_50()
			{
				PelroTro.VelbeTra.gml_.__Initialize();
				Init_Constructed2();
				gml_point.Hoch = 50;
				Assert.That(gml_point.Hoch, Is.EqualTo(50));
				// A whole number has no point, so one is appended: 50 becomes "50.".
				Assert.That(gml_point.HochStringMitPunkt, Is.EqualTo("50."));
			}

			[Test()]
			public void SetRechts_50()
			{
				PelroTro.VelbeTra.gml_.__Initialize();
				Init_Constructed2();
				gml_point.Rechts = 50;
				Assert.That(gml_point.Rechts, Is.EqualTo(50));
				Assert.That(gml_point.RechtsStringMitPunkt, Is.EqualTo("50."));
			}

			[Test()]
			public void Xml_Zeile1()
			{
				Init_Constructed();
                SB = new StringBuilder();
                gml_point.Write_XML(SB, "\t\t");
				Assert.That(getLine(1), Is.EqualTo("\t\t<gml:Point gml:id=\"" + gml_point.id + "\" srsName=\"urn:adv:crs:ETRS89_UTM32\">"));
			}
			[Test()]
			public void Xml_Zeilepos()
			{
				Init_Constructed();
                SB = new StringBuilder();
                gml_point.Write_XML(SB, "\t\t");
				Assert.That(getLine(2), Is.EqualTo("\t\t\t<gml:pos>123.456 987.543</gml:pos>"));
			}
			[Test()]
			public void Xml_Zeilepos_SiebenstelligerRechtswert()
			{
				gml_point = new gml_point(2599123.456, 5656987.876);
				SB = new StringBuilder();
				gml_point.Write_XML(SB, "");
				// As in Koord2StringALKIS, only an easting that fills the twelve places loses its
				// first two characters.
				Assert.That(SB.ToString(), Does.Contain("<gml:pos>2599123.456 5656987.876</gml:pos>"));
			}
			[Test()]
			public void Xml_Zeile3()
			{
				Init_Constructed();
                SB = new StringBuilder();
                gml_point.Write_XML(SB, "\t\t");
				Assert.That(getLine(3), Is.EqualTo("\t\t</gml:Point>"));
			}

			[Test()]
			public void Rechts_123456()
			{
				Init_Constructed();
				Assert.That(gml_point.Rechts, Is.EqualTo(123.456));
				Assert.That(gml_point.RechtsFix, Is.EqualTo(123.456));
			}
			[Test()]
			public void RechtsMitPunkt_123456()
			{
				Init_Constructed();
				Assert.That(gml_point.RechtsStringMitPunkt, Is.EqualTo("123.456"));
			}
			[Test()]
			public void Hoch_987543()
			{
				Init_Constructed();
				Assert.AreEqual(987.543, gml_point.Hoch);
				Assert.AreEqual(987.543, gml_point.HochFix);
			}
			[Test()]
			public void HochMitPunkt_987P543()
			{
				Init_Constructed();
				Assert.That(gml_point.HochStringMitPunkt, Is.EqualTo("987.543"));
			}
			[Test()]
			public void BoundingBox_Rechts_123456()
			{
				Init_Constructed();
				Assert.That(gml_point.BoundingBox.LowerLeftCorner.Rechts, Is.EqualTo(123.456));
				Assert.That(gml_point.BoundingBox.UpperRightCorner.Rechts, Is.EqualTo(123.456));
			}
			[Test()]
			public void BoundingBox_Hoch_987543()
			{
				Init_Constructed();
				Assert.That(gml_point.BoundingBox.LowerLeftCorner.Hoch, Is.EqualTo(987.543));
				Assert.That(gml_point.BoundingBox.UpperRightCorner.Hoch, Is.EqualTo(987.543));
			}

			/// <summary>
			/// Returns line LineNo of SB, counting from 1, or null when SB has fewer lines.
			/// </summary>
			string getLine(int LineNo)
			{
				Init_Constructed();
                System.IO.StringReader SR = new System.IO.StringReader(SB.ToString());
				int n = 0;
				string Line;
				while (true)
				{
					Line = SR.ReadLine();
					if (Line == null) 
						break;
					n++;
					if (n == LineNo)
						break;
				}
				return Line;
			}

			// Reader
			public void InitReader()
			{
				// Namespace declarations on the input tag are not written back, so the expected
				// first line holds only gml:id and srsName, in that order.
				Zeile1_Input = "<gml:Point xmlns:xlink=\"http://www.xlink\" xmlns:gmd=\"http://www.gmd\" xmlns:gml=\"http://www.gml\" xmlns:gco=\"http://www.gml\" gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				Zeile1_Output = "<gml:Point gml:id=\"I7\" srsName=\"urn:adv:crs:ETRS89_UTM33\">\r\n";
				Eingabe = GetEingabe();
                gml_point = new gml_point(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
                xml_out = new StringBuilder();
			}

			string GetEingabe()
			{
				string str = "\t<gml:pos>355148.209 5864206.992</gml:pos>\r\n";
				str += "</gml:Point>\r\n";
				return str;
			}

			[Test()]
			public void Reader_WriteXml()
			{
				InitReader();
                gml_point.Write_XML(xml_out, "");
				// The exact match relies on AppendLine writing Environment.NewLine, which must
				// equal the \r\n used in the input strings.
				Assert.That(xml_out.ToString(), Is.EqualTo(Zeile1_Output + Eingabe));
			}
		}
    }
}
