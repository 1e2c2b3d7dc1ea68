/*
 * Reads three municipal object types from an XML exchange format into objects that can be styled
 * for display and written back out. Each entity class builds its key objects first and then parses
 * its element with ReadXmlNodes. AnalyseXML handles one child element at a time: it fills the
 * attributes it knows, records each in _AlleAttribute and passes every other element to the base
 * class. LayerRing, PosSignatur and GetPpoSignatur turn the filled keys into layer and signature
 * names, and Write_XML emits the object again in a fixed element order. The key classes share
 * static code-to-label lists, and nested NUnit fixtures check that reading a sample and writing it
 * back gives the same text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using NUnit.Framework;
using System.Xml;

namespace PelroTro.FenteNor
{
	//###################################################################################################
	
	public sealed class KS_Vegetationsmerkmal : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
    #region Attribute
    /// <summary>
    /// Key-value attribute built in Initialize before any XML is read, so it is never null after
    /// construction; parsing only sets its Schlüssel.
    /// </summary>
    public KS_Bewuchs_Vegetationsmerkmal bewuchs {get; set;}
    public KS_Zustand_Vegetationsmerkmal zustand {get; set;}

    /// <summary>
    /// Stays null unless the input contains the matching element, which is why Write_XML checks it
    /// before writing.
    /// </summary>
    public IFM_NAS_RealAttribut breiteDesObjekts {get; set;}
    public IFM_NAS_StringAttribut name {get; set;}
    public IFM_NAS_StringAttribut bezeichnung {get; set;}

    #endregion


    /// <summary>
    /// A default-built object passes true as leer to the base class; only the XmlReader constructor
    /// passes false.
    /// </summary>
    public KS_Vegetationsmerkmal() : this(true)
    {
    }

    public KS_Vegetationsmerkmal(bool leer) : base(leer)
    {
      Initialize();
    }

    /// <summary>
    /// Must run before ReadXmlNodes, because AnalyseXML assigns bewuchs.Schlüssel and
    /// zustand.Schlüssel without a null check.
    /// </summary>
    void Initialize()
    {
      bewuchs = new KS_Bewuchs_Vegetationsmerkmal();
      zustand = new KS_Zustand_Vegetationsmerkmal();
    }

    /// <summary>
    /// Chains to this(false) so both key objects exist, then parses the element named
    /// KS_Vegetationsmerkmal from the reader.
    /// </summary>
    public KS_Vegetationsmerkmal(System.Xml.XmlReader xmlR):this(false)
    {
      ReadXmlNodes("KS_Vegetationsmerkmal", xmlR);
    }

    public override void AnalyseXML(System.Xml.XmlReader xmlR)
    {
      // LocalName ignores the namespace prefix, so asdkom:bewuchs in the sample input matches the
      // case "bewuchs" just as an unprefixed element would.
      switch (xmlR.LocalName)
      {
        case "bewuchs":
          // ReadElementContentAsString returns the element's text and moves the reader past its
          // end tag. In the sample, "2200" becomes the bewuchs key.
          bewuchs.Schlüssel = xmlR.ReadElementContentAsString();
          // _AlleAttribute records each attribute as it is read. If the element appears twice, the
          // same bewuchs instance is added twice.
          _AlleAttribute.Add(bewuchs);
          break;
        case "zustand":
          zustand.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(zustand);
          break;
        case "breiteDesObjekts":
          // A new attribute object is created with the short code "BRO". A repeated element
          // replaces the property, but the earlier object stays in _AlleAttribute.
          breiteDesObjekts = GetFM_NAS_RealAttribut(xmlR, "BRO");
          _AlleAttribute.Add(breiteDesObjekts);
          break;
        case "name":
          name = GetFM_NAS_StringAttribut(xmlR, "NAM");
          _AlleAttribute.Add(name);
          break;
        case "bezeichnung":
          bezeichnung = GetFM_NAS_StringAttribut(xmlR, "BEZ");
          _AlleAttribute.Add(bezeichnung);
          break;
        default:
          // alles was oben nicht abgefrühstückt wurde wird von den Ursprungsklassen eingelesen.
          base.AnalyseXML(xmlR);
          break;
      }
    }

    public override string Objektart
    {
      get
      {
        // Fixed object type code returned for every instance of this class.
        return "59301";
      }
    }
    

    public override string Objekt_Kurzbezeichnung
    {
      get
      {
        return "";
      }
    }

    public override string LayerRing
    {
      get
      {
        // Starts from the base layer name and adds "_" + key + "_" + layer description for each
        // key that is set. With bewuchs 2200 and zustand 1100, both suffixes are added in that
        // order.
        string LayerName = base.LayerRing;
        if (bewuchs.IsSchlüssel)
          LayerName += "_" + bewuchs.Schlüssel + "_" + bewuchs.BeschreibungFürLayername;
        if (zustand.IsSchlüssel)
          LayerName += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;

        return LayerName;
      }
    }

    public override SOLDEVAN_SignaturNummern PosSignatur
    {
      get
      {
        // Area and line names are the same for every key. Only the point signature depends on
        // bewuchs.
        var r_SignaturNr = new SOLDEVAN_SignaturNummern();

        r_SignaturNr.FlächenSignaturName = "KS_3001";
        r_SignaturNr.LinienSignaturName = "KS_2001";
        r_SignaturNr.PunktSignaturName = "KS_1015";

        // Keys 1013, 2100 and 2200 get their own point symbols. Any other key, including an unset
        // one, keeps KS_1015; for example, 1100 (Rasen) gives KS_1015.
        switch (bewuchs.Schlüssel)
        {
          case "1013":
            r_SignaturNr.PunktSignaturName = "KS_1023";
            break;
          case "2100":
            r_SignaturNr.PunktSignaturName = "KS_1024";
            break;
          case "2200":
            r_SignaturNr.PunktSignaturName = "KS_1025";
            break;
        }

        return r_SignaturNr;
      }
    }

    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur r_Signatur = new PPO_Signatur();
      // "BWS" is the short code this class's bewuchs key passes to its base. For it, the symbol
      // matches the PosSignatur point name for the same key. Other bewuchs keys leave Signatur at
      // the PPO_Signatur default.
      switch (ppoart)
      {
        case "BWS":
          switch (this.bewuchs.Schlüssel)
          {
            case "1013":
              r_Signatur.Signatur = "KS_1023";
              break;
            case "2100":
              r_Signatur.Signatur = "KS_1024";
              break;
            case "2200":
              r_Signatur.Signatur = "KS_1025";
              break;
          }
          break;
        default:
          // Any other presentation type is reported as unhandled, and the empty signature object
          // is still returned.
          NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString());
          break;
      }
      return r_Signatur;
    }
    
		public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      // The opening and closing tags carry no tabs prefix. Only the children get tabs + "\t", so
      // in the test the root sits at column 0 and the children are one tab in.
      xml_out.AppendLine("<asdkom:KS_Vegetationsmerkmal gml:id=\"" + id + "\">");
      // Output order is fixed: base fields, bewuchs, zustand, width, name, designation. A round
      // trip only matches input that uses this order.
      base.Write_XML(xml_out, tabs + "\t");
      bewuchs.Write_XML(xml_out, tabs + "\t", "asdkom:");
      zustand.Write_XML(xml_out, tabs + "\t", "asdkom:");
      if (breiteDesObjekts != null) breiteDesObjekts.Write_XML(xml_out, tabs + "\t");
      if (name != null) name.Write_XML(xml_out, tabs + "\t");
      if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t");
      xml_out.AppendLine("</asdkom:KS_Vegetationsmerkmal>");
    }

    

    /// <summary>
    /// Round-trip fixture: parse a sample with namespace declarations, write it back, and compare
    /// with the same text whose first line has no declarations.
    /// </summary>
    [TestFixture]
    public sealed class KS_VegetationsmerkmalTests
    {
      KS_Vegetationsmerkmal _KS_Vegetationsmerkmal;
      string Eingabe;
      StringBuilder xml_out;
      string Zeile1_Input;
      string Zeile1_Output;

      /// <summary>
      /// Invoked at the start of the test itself rather than through a setup attribute, so each run
      /// builds a fresh object and buffer.
      /// </summary>
      public void InitReader()
      {
        // The static flag XanaDu is cleared before parsing; since it is static, it affects every
        // object read afterwards.
        PelroTro.FM_XmlBasis.NortaZa.XanaDu = false;
        Zeile1_Input = "<asdkom:KS_Vegetationsmerkmal xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
        // Expected first line of the output; Write_XML writes only gml:id on the opening tag and
        // drops the namespace declarations.
        Zeile1_Output = "<asdkom:KS_Vegetationsmerkmal gml:id=\"DEBBAL680003HZG6\">\r\n";
        Eingabe = GetEingabe();
        _KS_Vegetationsmerkmal = new KS_Vegetationsmerkmal(PelroTro.PelnoLix.CreateReader(Zeile1_Input + Eingabe));
        xml_out = new StringBuilder();
      }

      /// <summary>
      /// Tabs and "\r\n" must match exactly, because Write_XML output is compared character by
      /// character. AppendLine uses Environment.NewLine, so the comparison expects "\r\n" line
      /// ends.
      /// </summary>
      string GetEingabe()
      {
        string r;
        r = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
        r += "	<lebenszeitintervall>\r\n";
        r += "		<AA_Lebenszeitintervall>\r\n";
        r += "			<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
        r += "		</AA_Lebenszeitintervall>\r\n";
        r += "	</lebenszeitintervall>\r\n";
        r += "	<modellart>\r\n";
        r += "		<AA_Modellart>\r\n";
        r += "			<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
        r += "		</AA_Modellart>\r\n";
        r += "	</modellart>\r\n";
        r += "	<anlass>000000</anlass>\r\n";
        r += "	<position>\r\n";
        r += "		<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
        r += "			<gml:pos>320867.195 5675982.021</gml:pos>\r\n";
        r += "		</gml:Point>\r\n";
        r += "	</position>\r\n";
        // Both key elements carry the asdkom: prefix here, matching the "asdkom:" prefix that
        // Write_XML passes to the key objects. The plain-text attributes below have no prefix.
        r += "	<asdkom:bewuchs>2200</asdkom:bewuchs>\r\n";
        r += "	<asdkom:zustand>1100</asdkom:zustand>\r\n";
        r += "	<breiteDesObjekts>1.2</breiteDesObjekts>\r\n";
        r += "	<name>NameVegetation</name>\r\n";
        r += "	<bezeichnung>Vegetation</bezeichnung>\r\n";
        r += "</asdkom:KS_Vegetationsmerkmal>\r\n";
        return r;
      }

      [NUnit.Framework.Test]
      public void Reader_WriteXml()
      {
        InitReader();
        _KS_Vegetationsmerkmal.Write_XML(xml_out, "");
        // Passes only if the base class reproduces identifier, lifetime, model, reason and
        // position exactly as they were read.
        Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
      }
    }
	}

	//###################################################################################################

	public sealed class KS_Bewuchs_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Public static list filled once in the static constructor and shared by every instance
		/// through InterneListe. Entries added later are seen by all instances.
		/// </summary>
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static KS_Bewuchs_Vegetationsmerkmal()
		{
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Add takes a code and a label, with an optional longer description as the third argument.
      Liste.Add("1013", "Solitärstrauch");
      Liste.Add("1100", "Rasen", "Rasen bezeichnet eine Vegetationsdecke aus Gräsern, die feste verwurzelt, durch Wurzeln und Ausläufer mit der Vegetationstrageschicht verbunden ist und nicht landwirtschaftlich genutzt wird. Rasen findet Verwendung in Gärten oder Grünanlagen (z.B. Sportplatz, Golfplatz) und wird meist kurz geschnitten.");
      Liste.Add("2100", "erhw. Laubbaum", "'erhw.Laubbaum' beschreibt die Zugehörigkeit eines einzeln stehenden, erhaltungswürdigen Baumes zur Gruppe der Laubhölzer.");
      Liste.Add("2200", "erhw. Nadelbaum", "'erhw.Nadelbaum' beschreibt die Zugehörigkeit eines einzeln stehenden, erhaltungswürdigen Baumes zur Gruppe der Nadelhölzer.");
      Liste.Add("3100", "Beet");

    }

    /// <summary>
    /// A new key starts as a four-space string until parsing assigns a real code.
    /// </summary>
    public KS_Bewuchs_Vegetationsmerkmal() : this("    ")
    {
    }

    /// <summary>
    /// Private, so outside code can create only the blank key. "bewuchs" and "BWS" go to the base;
    /// "BWS" is the presentation type that GetPpoSignatur handles.
    /// </summary>
    KS_Bewuchs_Vegetationsmerkmal(string schlüssel) : base(schlüssel, "bewuchs", "BWS")
    {
			InterneListe = Liste;
		}


	}
  //###################################################################################################

  public sealed class KS_Zustand_Vegetationsmerkmal : FM_NAS_SchlüsselWerte
  {
    /// <summary>
    /// Holds a single entry, 1100; it is shared by all instances in the same way as the bewuchs
    /// list.
    /// </summary>
    public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static KS_Zustand_Vegetationsmerkmal()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1100", "Nass", "'Nass' bezeichnet eine Vegetationsfläche, die aufgrund besonderer Bodenbeschaffenheit ganzjährig wassergesättigt ist, zeitweise auch unter Wasser stehen kann, aus kommunaler Sicht.");

    }

    public KS_Zustand_Vegetationsmerkmal() : this("    ")
    {
    }

    /// <summary>
    /// The base receives the element name "zustand" and the short code "ZUS".
    /// </summary>
    KS_Zustand_Vegetationsmerkmal(string schlüssel) : base(schlüssel, "zustand", "ZUS")
    {
      InterneListe = Liste;
    }


  }

  //###################################################################################################

  public sealed class KS_SonstigesBauwerk : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
  {
    #region Attribute
    /// <summary>
    /// Created in Initialize before parsing. PosSignatur still checks it for null, since the public
    /// setter can replace it.
    /// </summary>
    public KS_Bauwerksfunktion_SonstigesBauwerk bauwerksfunktion { get; set; }
    public IFM_NAS_StringAttribut bezeichnung { get; set; }

    #endregion


    public KS_SonstigesBauwerk() : this(true)
    {
    }

    public KS_SonstigesBauwerk(bool leer) : base(leer)
    {
      Initialize();
    }

    /// <summary>
    /// Chains to this(false) so bauwerksfunktion exists before ReadXmlNodes parses the
    /// KS_SonstigesBauwerk element.
    /// </summary>
    public KS_SonstigesBauwerk(System.Xml.XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("KS_SonstigesBauwerk", xmlR);
    }

    void Initialize()
    {
      bauwerksfunktion = new KS_Bauwerksfunktion_SonstigesBauwerk();
    }

    public override void AnalyseXML(System.Xml.XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "bauwerksfunktion":
          bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
          _AlleAttribute.Add(bauwerksfunktion);
          break;
        case "bezeichnung":
          bezeichnung = GetFM_NAS_StringAttribut(xmlR, "BEZ");
          _AlleAttribute.Add(bezeichnung);
          break;
        default:
          // alles was oben nicht abgefrühstückt wurde wird von den Ursprungsklassen eingelesen.
          base.AnalyseXML(xmlR);
          break;
      }
    }

    public override string Objektart
    {
      get
      {
        // Fixed object type code returned for every instance of this class.
        return "59109";
      }
    }

    public override string Objekt_Kurzbezeichnung
    {
      get
      {
        return "";
      }
    }

    public override string LayerRing
    {
      get
      {
        // Adds "_" + key + "_" + description only when a function key is set; otherwise the base
        // layer name is returned unchanged.
        string LayerName = base.LayerRing;
        if (bauwerksfunktion.IsSchlüssel)
          LayerName += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;

        return LayerName;
      }
    }

    public override SOLDEVAN_SignaturNummern PosSignatur
    {
      get
      {
        var r_SignaturNr = new SOLDEVAN_SignaturNummern();

        var Schl = bauwerksfunktion;

        r_SignaturNr.FlächenSignaturName = "KS_3001";
        r_SignaturNr.LinienSignaturName = "KS_2001";
        // Defaults used for any unlisted or unset key.
        r_SignaturNr.PunktSignaturName = "KS_1001";

        if (Schl != null)
          switch (Schl.Schlüssel)
          {
            // Keys 1100 and 5000 assign KS_3001, which is the same area name the default already
            // sets.
            case "1100":
              r_SignaturNr.FlächenSignaturName = "KS_3001";
              break;
            // For key 3000 (einzelner Zaun), the point name, a line placement rule and a line
            // symbol are all set.
            case "3000":
              r_SignaturNr.PunktSignaturName = "KS_2001";
              r_SignaturNr.PositionierungsregelLinie = "KS_9998";
              r_SignaturNr.LinenSymbolName = "KS_1026";
              break;
            case "4000":
              // Key 4000 (Schwengelpumpe) gives KS_1012, the same symbol GetPpoSignatur returns
              // for that key.
              r_SignaturNr.PunktSignaturName = "KS_1012";
              break;
            case "5000":
              r_SignaturNr.FlächenSignaturName = "KS_3001";
              break;
          }


        return r_SignaturNr;
      }
    }

    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur r_Signatur = new PPO_Signatur();

      string Schl = null;
      switch (ppoart)
      {
        // "BWF" is the short code of the function key, and "ART" is treated the same way; both
        // read the current function key.
        case "BWF":
        case "ART":
          Schl = this.bauwerksfunktion.Schlüssel;

          // Only key 4000 gets KS_1012. Every other key, including the blank default, gets
          // KS_1001.
          switch (Schl)
          {
            case "4000":
              r_Signatur.Signatur = "KS_1012";
              break;
            default:
              r_Signatur.Signatur = "KS_1001";
              break;
          }
          break;
        default:
          NAS_Utility.ReportUnbehandelteNAS_Tags("Präs:PPO " + Objektart + " Art: " + ppoart.ToString());
          break;
      }
      return r_Signatur;
    }

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<asdkom:KS_SonstigesBauwerk gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs + "\t");
      // The function key is written straight after the base fields with the asdkom: prefix, and
      // then the optional designation follows.
      bauwerksfunktion.Write_XML(xml_out, tabs + "\t", "asdkom:");
      if (bezeichnung != null) bezeichnung.Write_XML(xml_out, tabs + "\t");
      xml_out.AppendLine("</asdkom:KS_SonstigesBauwerk>");
    }


    /// <summary>
    /// Same round-trip check as the vegetation fixture, using a surface position made of two curve
    /// members instead of a point.
    /// </summary>
    [TestFixture]
    public sealed class KS_SonstigesBauwerkTests
    {
      KS_SonstigesBauwerk _KS_SonstigesBauwerk;
      string Eingabe;
      StringBuilder xml_out;
      string Zeile1_Input;
      string Zeile1_Output;

      public void InitReader()
      {
        PelroTro.FM_XmlBasis.NortaZa.XanaDu = false;
        Zeile1_Input = "<asdkom:KS_SonstigesBauwerk xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
        Zeile1_Output = "<asdkom:KS_SonstigesBauwerk gml:id=\"DEBBAL680003HZG6\">\r\n";
        Eingabe = GetEingabe();
        _KS_SonstigesBauwerk = new KS_SonstigesBauwerk(PelroTro.PelnoLix.CreateReader(Zeile1_Input + Eingabe));
        xml_out = new StringBuilder();
      }

      string GetEingabe()
      {
        string r;
        r = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
        r += "	<lebenszeitintervall>\r\n";
        r += "		<AA_Lebenszeitintervall>\r\n";
        r += "			<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
        r += "		</AA_Lebenszeitintervall>\r\n";
        r += "	</lebenszeitintervall>\r\n";
        r += "	<modellart>\r\n";
        r += "		<AA_Modellart>\r\n";
        r += "			<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
        r += "		</AA_Modellart>\r\n";
        r += "	</modellart>\r\n";
        r += "	<anlass>000000</anlass>\r\n";
        r += "	<position>\r\n";
        r += "		<gml:Surface gml:id=\"DENW24AL60003iwS_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
        r += "			<gml:patches>\r\n";
        r += "				<gml:PolygonPatch interpolation=\"planar\">\r\n";
        r += "					<gml:exterior>\r\n";
        r += "						<gml:Ring>\r\n";
        r += "							<gml:curveMember>\r\n";
        r += "								<gml:Curve gml:id=\"DENW24AL60003iwS_G1\">\r\n";
        r += "									<gml:segments>\r\n";
        r += "										<gml:LineStringSegment>\r\n";
        // Coordinates must reappear with the same digits, because the comparison is exact text.
        r += "											<gml:posList>320849.863 5676227.767 320848.062 5676231.501</gml:posList>\r\n";
        r += "										</gml:LineStringSegment>\r\n";
        r += "									</gml:segments>\r\n";
        r += "								</gml:Curve>\r\n";
        r += "							</gml:curveMember>\r\n";
        r += "							<gml:curveMember>\r\n";
        r += "								<gml:Curve gml:id=\"DENW24AL60003iwS_G2\">\r\n";
        r += "									<gml:segments>\r\n";
        r += "										<gml:LineStringSegment>\r\n";
        r += "											<gml:posList>320848.062 5676231.501 320848.897 5676231.884</gml:posList>\r\n";
        r += "										</gml:LineStringSegment>\r\n";
        r += "									</gml:segments>\r\n";
        r += "								</gml:Curve>\r\n";
        r += "							</gml:curveMember>\r\n";
        r += "						</gml:Ring>\r\n";
        r += "					</gml:exterior>\r\n";
        r += "				</gml:PolygonPatch>\r\n";
        r += "			</gml:patches>\r\n";
        r += "		</gml:Surface>\r\n";
        r += "	</position>\r\n";
        // The key 1100 is read into bauwerksfunktion and written back before the designation.
        r += "	<asdkom:bauwerksfunktion>1100</asdkom:bauwerksfunktion>\r\n";
        r += "	<bezeichnung>Bauwerk</bezeichnung>\r\n";
        r += "</asdkom:KS_SonstigesBauwerk>\r\n";
        return r;
      }

      [NUnit.Framework.Test]
      public void Reader_WriteXml()
      {
        InitReader();
        _KS_SonstigesBauwerk.Write_XML(xml_out, "");
        Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
      }
    }
  }

  //###################################################################################################

  public sealed class KS_Bauwerksfunktion_SonstigesBauwerk : FM_NAS_SchlüsselWerte
  {
    public static IFM_NAS_SchlüsselWerte_WerteListe Liste;
    static KS_Bauwerksfunktion_SonstigesBauwerk()
    {
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      Liste.Add("1100", "Balkon");
      Liste.Add("3000", "einzelner Zaun");
      Liste.Add("4000", "Schwengelpumpe");
      Liste.Add("5000", "Wetterschutzüberdachung");

    }

    public KS_Bauwerksfunktion_SonstigesBauwerk() : this("    ")
    {
    }

    KS_Bauwerksfunktion_SonstigesBauwerk(string schlüssel) : base(schlüssel, "bauwerksfunktion", "BWF")
    {
      InterneListe = Liste;
    }
  }


  //###################################################################################################

  public sealed class KS_KommunalerBesitz : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
  {
    #region Attribute
    /// <summary>
    /// Plain text attribute read with the short code "ZUS". It stays null when the element is
    /// missing.
    /// </summary>
    public IFM_NAS_StringAttribut zustaendigkeit { get; set; }
    /// <summary>
    /// Plain text attribute read with the short code "NTZ". It stays null when the element is
    /// missing.
    /// </summary>
    public IFM_NAS_StringAttribut nutzung { get; set; }

    #endregion


    public KS_KommunalerBesitz() : this(true)
    {
    }

    public KS_KommunalerBesitz(bool leer) : base(leer)
    {
      Initialize();
    }


    public KS_KommunalerBesitz(System.Xml.XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("KS_KommunalerBesitz", xmlR);
    }

    /// <summary>
    /// This type has no key-value attributes, so there is nothing to create before parsing.
    /// </summary>
    void Initialize()
    {
    }

    /// <summary>
    /// Only the two text attributes are handled here; all other elements go to the base class.
    /// </summary>
    public override void AnalyseXML(System.Xml.XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "zustaendigkeit":
          zustaendigkeit = GetFM_NAS_StringAttribut(xmlR, "ZUS");
          _AlleAttribute.Add(zustaendigkeit);
          break;
        case "nutzung":
          nutzung = GetFM_NAS_StringAttribut(xmlR, "NTZ");
          _AlleAttribute.Add(nutzung);
          break;
        default:
          // alles was oben nicht abgefrühstückt wurde wird von den Ursprungsklassen eingelesen.
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public override string Objektart
    {
      get
      {
        // Fixed object type code returned for every instance of this class.
        return "59402";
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
    /// LayerRing and GetPpoSignatur are not overridden here, because this type has no keys to
    /// choose from.
    /// </summary>
    public override SOLDEVAN_SignaturNummern PosSignatur
    {
      get
      {
        var SignaturNr = new SOLDEVAN_SignaturNummern();

        // No point name is set, so PunktSignaturName keeps whatever default
        // SOLDEVAN_SignaturNummern has.
        SignaturNr.FlächenSignaturName = "KS_3003";
        // Both names are fixed because nothing in this type varies the symbol.
        SignaturNr.LinienSignaturName = "KS_2001";
        //kein Punktsymbol vorhanden.

        return SignaturNr;
      }
    }


    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      // Writes base fields, then responsibility and then use, each only if it was read. The same
      // order must be used in the input for a round trip to match.
      xml_out.AppendLine("<asdkom:KS_KommunalerBesitz gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs + "\t");
      if (zustaendigkeit != null) zustaendigkeit.Write_XML(xml_out, tabs + "\t");
      if (nutzung != null) nutzung.Write_XML(xml_out, tabs + "\t");
      xml_out.AppendLine("</asdkom:KS_KommunalerBesitz>");
    }


    [TestFixture]
    public sealed class KS_KommunalerBesitzTests
    {
      KS_KommunalerBesitz _KS_KommunalerBesitz;
      string Eingabe;
      StringBuilder xml_out;
      string Zeile1_Input;
      string Zeile1_Output;

      public void InitReader()
      {
        PelroTro.FM_XmlBasis.NortaZa.XanaDu = false;
        Zeile1_Input = "<asdkom:KS_KommunalerBesitz xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" xmlns:asdkom=\"http://www.opengis.net/dkom\" gml:id=\"DEBBAL680003HZG6\">\r\n";
        Zeile1_Output = "<asdkom:KS_KommunalerBesitz gml:id=\"DEBBAL680003HZG6\">\r\n";
        Eingabe = GetEingabe();
        // The reader is kept in a local so the test can print the input and the reader's current
        // name before parsing.
        System.Xml.XmlReader xtest = PelroTro.PelnoLix.CreateReader(Zeile1_Input + Eingabe);
        Console.WriteLine("YYY " + Zeile1_Input + Eingabe + " ZZZ");
        Console.WriteLine("YYY " + xtest.LocalName);
        _KS_KommunalerBesitz = new KS_KommunalerBesitz(xtest);
        xml_out = new StringBuilder();
      }

      string GetEingabe()
      {
        string r;
        r = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
        r += "	<lebenszeitintervall>\r\n";
        r += "		<AA_Lebenszeitintervall>\r\n";
        r += "			<beginnt>2013-11-15T19:04:28Z</beginnt>\r\n";
        r += "		</AA_Lebenszeitintervall>\r\n";
        r += "	</lebenszeitintervall>\r\n";
        r += "	<modellart>\r\n";
        r += "		<AA_Modellart>\r\n";
        r += "			<sonstigesModell>NWDKOM</sonstigesModell>\r\n";
        r += "		</AA_Modellart>\r\n";
        r += "	</modellart>\r\n";
        r += "	<anlass>000000</anlass>\r\n";
        r += "	<position>\r\n";
        r += "		<gml:Point gml:id=\"DENW24AL60003fuV_G0\" srsName=\"urn:adv:crs:ETRS89_UTM32\">\r\n";
        r += "			<gml:pos>320867.195 5675982.021</gml:pos>\r\n";
        r += "		</gml:Point>\r\n";
        r += "	</position>\r\n";
        // Unprefixed elements, matched through LocalName in AnalyseXML and written back without a
        // prefix.
        r += "	<zustaendigkeit>Zustaendigkeit</zustaendigkeit>\r\n";
        r += "	<nutzung>Nutzung</nutzung>\r\n";
        r += "</asdkom:KS_KommunalerBesitz>\r\n";
        return r;
      }

      [NUnit.Framework.Test]
      public void Reader_WriteXml()
      {
        InitReader();
        _KS_KommunalerBesitz.Write_XML(xml_out, "");
        // Exact comparison with the expected output, which is the first line without namespace
        // declarations followed by the unchanged input body.
        Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
      }
    }
  }
}
