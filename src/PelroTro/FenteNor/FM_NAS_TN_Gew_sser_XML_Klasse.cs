/*
 * Models several land-use feature types (sea, moor, square, shipping area) together with the
 * coded-value attributes they carry, each backed by a static table of keys, short texts and
 * optional long descriptions. A feature built from an XmlReader first chains to the bool
 * constructor, whose Initialize creates the coded attributes and registers text-signature
 * handlers, and then calls ReadXmlNodes with its element name. AnalyseXML handles one child
 * element by its local name and passes any other name on to the base class. The parsed values then
 * feed the derived texts, layer names, NRW and SN keys and signature numbers, and Write_XML
 * appends the feature back out as XML.
 */
using System.Text;
using System.Windows.Forms;
using System.IO.Compression;
using System.Xml;
using PelroTro.VelbeTra;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
  #region AX_Vegetationsmerkmal_Landwirtschaft
  /// <summary>
  /// Coded-value attribute for the vegetation feature, written under the element name
  /// "vegetationsmerkmal" with the short code "VEG". Every instance shares the one table that the
  /// static constructor fills.
  /// </summary>
  public sealed class AX_Vegetationsmerkmal_Landwirtschaft
    : FM_NAS_SchlüsselWerte
  {
    /// <summary>
    /// Shared by all instances and filled once by the static constructor before any instance can
    /// use it.
    /// </summary>
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null;
    static AX_Vegetationsmerkmal_Landwirtschaft()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

      // Each entry holds a key, a short text and an optional long description. Keys such as 1013
      // and 1052 use the two-argument Add and so have no long description.
      Liste.Add("1010", "Ackerland", "'Ackerland' ist eine Fläche für den Anbau von Feldfrüchten (z.B. Getreide, Hülsenfrüchte, Hackfrüchte) und Beerenfrüchten (z.B. Erdbeeren). Zum Ackerland gehören auch die Rotationsbrachen, Dauerbrachen sowie Flächen, die zur Erlangung der Ausgleichszahlungen der EU stillgelegt worden sind.");
      Liste.Add("1011", "Streuobstacker", "'Streuobstacker' beschreibt den Bewuchs einer Ackerfläche mit Obstbäumen.");
      Liste.Add("1012", "Hopfen", "'Hopfen' ist eine mit speziellen Vorrichtungen ausgestattete Agrarfläche für den Anbau von Hopfen.");
      Liste.Add("1013", "Spargel");
      Liste.Add("1020", "Grünland", "'Grünland' ist eine Grasfläche, die gemäht oder beweidet wird.");
      Liste.Add("1021", "Streuobstwiese", "'Streuobstwiese' beschreibt den Bewuchs einer Grünlandfläche mit Obstbäumen.");
      Liste.Add("1030", "Gartenland", "'Gartenland' ist eine Fläche für den Anbau von Gemüse, Obst und Blumen sowie für die Aufzucht von Kulturpflanzen.");
      Liste.Add("1031", "Baumschule", "'Baumschule' ist eine Fläche, auf der Holzgewächse aus Samen, Ablegern oder Stecklingen unter mehrmaligem Umpflanzen (Verschulen) gezogen werden.");
      Liste.Add("1040", "Weingarten", "'Weingarten' ist eine mit speziellen Vorrichtungen ausgestattete Agrarfläche auf der Weinstöcke angepflanzt sind.");
      Liste.Add("1050", "Obstplantage", "'Obstplantage' ist eine landwirtschaftliche Fläche, die mit Obstbäumen und Obststräuchern bepflanzt ist");
      Liste.Add("1051", "Obstbaumplantage", "'Obstbaumplantage' ist eine landwirtschaftliche Fläche, die ausschließlich mit Obstbäumen bepflanzt ist.");
      Liste.Add("1052", "Obststrauchplantage");
      Liste.Add("1060", "Weihnachtsbaumkultur", "'Weihnachtsbaumkultur' bezeichnet eine landwirtschaftliche Fläche, die vorrangig mit Weihnachtsbäumen bepflanzt ist.");
      Liste.Add("1100", "Kurzumtriebsplantage", "'Kurzumtriebsplantagen' sind Flächen, auf denen Baumarten mit dem Ziel baldiger Holzentnahme angepflanzt werden und deren Bestände eine Umtriebszeit von nicht länger als 20 Jahren haben.");
      Liste.Add("1200", "Brachland", "'Brachland' ist eine Fläche der Landwirtschaft, die seit längerem nicht mehr zu Produktionszwecken genutzt wird.");
    }
    /// <summary>
    /// Starts with a key of four spaces until a real key is assigned through Schlüssel.
    /// </summary>
    public AX_Vegetationsmerkmal_Landwirtschaft()
      : this("    ")
    {}

    public AX_Vegetationsmerkmal_Landwirtschaft(string schlüssel)
      : base(schlüssel, "vegetationsmerkmal", "VEG")
    {
      // Points the instance at the shared table, so lookups such as Valid or Beschreibung resolve
      // the key against these entries.
      this.InterneListe = Liste;
    }
  }
  #endregion AX_Vegetationsmerkmal_Landwirtschaft

  #region AX_Meer
  /// <summary>
  /// Sea feature. funktion and tidemerkmal are created up front and are never null, while name and
  /// bezeichnung stay null unless their elements were read, which is why the getters below
  /// null-check only those two.
  /// </summary>
  public sealed class AX_Meer
    : AX_TatsaechlicheNutzung
  {
    public AX_Funktion_Meer funktion { get; set; }
    public AX_Lagebezeichnung name { get; set; }
    public IFM_NAS_StringAttribut bezeichnung { get; set; }
    public AX_Tidemerkmal_Meer tidemerkmal { get; set; }
    public IFM_NAS_StringAttribut regionalsprache { get; set; }
    /// <summary>
    /// Holds every regionalsprache element read, whereas the regionalsprache property keeps only
    /// the last one.
    /// </summary>
    private IFM_NAS_StringAttribute regionalsprachen = null;

    /// <summary>
    /// The parameterless constructor passes leer = true and the XmlReader constructor passes false.
    /// Both chain through the bool constructor, so Initialize always runs.
    /// </summary>
    public AX_Meer()
      : this(true)
    {}

    public AX_Meer(bool leer)
      : base(leer)
    {
      Initialize();
    }

    /// <summary>
    /// Must run before AnalyseXML, because AnalyseXML assigns Schlüssel on funktion and tidemerkmal
    /// without a null check and adds to regionalsprachen.
    /// </summary>
    private void Initialize()
    {
      tidemerkmal = new AX_Tidemerkmal_Meer();
      funktion = new AX_Funktion_Meer();
      regionalsprachen = gml_Object.GetStringAttribute();
    }
    /// <summary>
    /// Initialize has already run through this(false) by the time ReadXmlNodes starts parsing the
    /// "AX_Meer" element.
    /// </summary>
    public AX_Meer(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Meer", xmlR);
    }

    /// <summary>
    /// Keyed elements set the key on objects that already exist, while name and the string
    /// attributes are replaced by new objects built from the reader. The parsed attributes are also
    /// added to _AlleAttribute.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
      case "funktion":
        // ReadElementContentAsString reads the element text and moves the reader past the end tag.
        funktion.Schlüssel = xmlR.ReadElementContentAsString();
        _AlleAttribute.Add(this.funktion);
        break;
      case "name":
        name = new AX_Lagebezeichnung(xmlR,"NAM");
        _AlleAttribute.Add(this.name);
        break;
      case "bezeichnung":
        bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR,"BEZ");
        break;
      case "tidemerkmal":
        tidemerkmal.Schlüssel = xmlR.ReadElementContentAsString();
        _AlleAttribute.Add(this.tidemerkmal);
        break;
      // Each repeated regionalsprache element is appended to the collection, so all of them are
      // written back out, while the property is overwritten each time.
      case "regionalsprache":
        regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR,"RGS");
        _AlleAttribute.Add(regionalsprache);
        regionalsprachen.Add(regionalsprache);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
      }
    }

    public override string Objektart
    {
      get { return "44007"; }
    }

    public override string Objekt_Kurzbezeichnung
    {
      get { return ""; }
    }

    public override string NutzungsartAllgemein
    {
      get { return "Meer"; }
    }

    /// <summary>
    /// Joins the parts that are present with single spaces, in the order name, bezeichnung, tide
    /// description. With only a name read it returns just the LageBezeichnung, and with nothing
    /// read it returns null instead of an empty string.
    /// </summary>
    public override string NutzungsartZusatz
    {
      get
      {
        string strRet = null;
        if (name != null)
        {
          strRet = name.LageBezeichnung;
        }
        if (bezeichnung != null)
        {
          if (strRet == null)
          {
            strRet = bezeichnung.Text;
          }
          else
          {
            strRet = strRet + " " + bezeichnung.Text;
          }
        }
        if (tidemerkmal.Valid)
        {
          if (strRet == null)
          {
            strRet = tidemerkmal.Beschreibung;
          }
          else
          {
            strRet = strRet + " " + tidemerkmal.Beschreibung;
          }
        }
        return strRet;
      }
    }

    /// <summary>
    /// Falls back to "Meer" and uses funktion's description only when the key is valid. The result
    /// is also stored in the inherited _NutzungsartNRWBeschreibung field.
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
    /// Children are appended in a fixed order: base content, funktion, name, bezeichnung,
    /// tidemerkmal, then every regionalsprache. funktion and tidemerkmal are always passed to their
    /// own Write_XML, whatever their key.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<adv:AX_Meer gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);
      funktion.Write_XML(xml_out, tabs);
      if (name != null)
      {
        name.Write_XML(xml_out, tabs);
      }
      if (bezeichnung != null)
      {
        bezeichnung.Write_XML(xml_out, tabs);
      }
      tidemerkmal.Write_XML(xml_out, tabs);
      // Regional-language entries are written with one extra tab of indentation.
      foreach (IFM_NAS_StringAttribut regionalsprache in regionalsprachen)
      {
        regionalsprache.Write_XML(xml_out, tabs + "\t");
      }
      xml_out.AppendLine("</adv:AX_Meer>");
    }
  }
  #endregion AX_Meer

  #region AX_Funktion_Meer
  /// <summary>
  /// Has a single entry. The key constructor is private, so outside code creates the blank instance
  /// and sets the key through Schlüssel.
  /// </summary>
  public sealed class AX_Funktion_Meer
    : FM_NAS_SchlüsselWerte
  {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null;
    static AX_Funktion_Meer()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

      Liste.Add("8710", "Küstengewässer", "'Küstengewässer' ist die Fläche zwischen der Küstenlinie bei mittlerem Hochwasser oder der seewärtigen Begrenzung der oberirdischen Gewässer und der seewärtigen Begrenzung des deutschen Hoheitsgebietes. Dem mittleren Hochwasser ist der mittlere Wasserstand der Ostsee gleichzusetzen.");
    }
    public AX_Funktion_Meer()
      : this("    ")
    {}

    private AX_Funktion_Meer(string schlüssel)
      : base(schlüssel, "funktion", "FKT")
    {
      this.InterneListe = Liste;
    }
  }
  #endregion AX_Funktion_Meer

  #region AX_Tidemerkmal_Meer
  /// <summary>
  /// Has a single entry and follows the same pattern: private key constructor, shared static table,
  /// element name "tidemerkmal" with code "TID".
  /// </summary>
  public sealed class AX_Tidemerkmal_Meer
    : FM_NAS_SchlüsselWerte
  {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null;
    static AX_Tidemerkmal_Meer()
    {
      Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

      Liste.Add("1000", "Mit Tideeinfluss", "'Mit Tideeinfluss' sind periodische Änderungen des Wasserspiegels und horizontale Bewegungen des Wassers, hervorgerufen durch die Massenanziehungs- und Fliehkräfte des Systems Sonne, Mond und Erde in Verbindung mit der Erdrotation.");
    }
    public AX_Tidemerkmal_Meer()
      : this("    ")
    {}

    private AX_Tidemerkmal_Meer(string schlüssel)
      : base(schlüssel, "tidemerkmal", "TID")
    {
      this.InterneListe = Liste;
    }
  }
  #endregion AX_Tidemerkmal_Meer

  #region AX_Moor
  /// <summary>
  /// Moor feature with only an optional name. Its presentation numbers are fixed and do not depend
  /// on any parsed value.
  /// </summary>
  public sealed class AX_Moor
    : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
  {
    public IFM_NAS_StringAttribut name { get; set; }

    public AX_Moor()
      : this(true)
    {}

    public AX_Moor(bool leer)
      : base(leer)
    {
      Initialize();
    }

    public AX_Moor(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Moor", xmlR);
    }
    private void Initialize()
    {
      // Both spellings of the art code map to the same handler, so "NAM" and "nam" produce the
      // same text signature.
      m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
      m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
    }

    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
      case "name":
        name = gml_Object.GetFM_NAS_StringAttribut(xmlR,"NAM");
        _AlleAttribute.Add(name);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
      }
    }

    public override string Objektart
    {
      get { return "43005"; }
    }

    public override string Objekt_Kurzbezeichnung
    {
      get { return ""; }
    }

    public override string NutzungsartAllgemein
    {
      get { return "Moor"; }
    }

    /// <summary>
    /// Returns null when no name was read.
    /// </summary>
    public override string NutzungsartZusatz
    {
      get
      {
        string strRet = null;
        if (name != null)
        {
          strRet = name.Text;
        }
        return strRet;
      }
    }

    public override string NutzungsartNRWBeschreibung
    {
      get
      {
        _NutzungsartNRWBeschreibung = NutzungsartAllgemein;
        return _NutzungsartNRWBeschreibung;
      }
    }

    /// <summary>
    /// Returns constant keys, 35000 for the six-digit variant and 35000000 for the seven-digit one.
    /// Each call also stores the key in the inherited field.
    /// </summary>
    public override string NutzungsartNRWSchlüssel6()
    {
      _NutzungsartNRWSchlüssel = "35000";
      return _NutzungsartNRWSchlüssel;
    }

    public override string NutzungsartNRWSchlüssel7()
    {
      _NutzungsartNRWSchlüssel = "35000000";
      return _NutzungsartNRWSchlüssel;
    }

    public override string NutzungsartSNSchlüssel
    {
      get
      {
        _NutzungsartSNSchlüssel = "MO";
        return _NutzungsartSNSchlüssel;
      }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<adv:AX_Moor gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);
      if (name != null)
      {
        name.Write_XML(xml_out, tabs + "\t");
      }
      xml_out.AppendLine("</adv:AX_Moor>");
    }

    /// <summary>
    /// Builds a new object on each call with fixed surface, line, point and placement numbers.
    /// </summary>
    public override SOLDEVAN_SignaturNummern PosSignatur
    {
      get
      {
        SOLDEVAN_SignaturNummern oSNR = new SOLDEVAN_SignaturNummern();
        oSNR.FlächenSignaturName = "1404";
        oSNR.LinienSignaturName = "2515";
        oSNR.PunktSignaturName = "3476";
        oSNR.PositionierungsregelFläche = "1105";
        return oSNR;
      }
    }

    /// <summary>
    /// Ignores ppoart and returns the same point signature and placement rule for every art.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur oPPO = new PPO_Signatur();
      oPPO.Signatur = "3476";
      oPPO.Positionierungsregel = "1105";
      return oPPO;
    }

    /// <summary>
    /// Always sets the signature number. Schriftinhalt is set only when a name exists; otherwise
    /// the caller's value stays unchanged.
    /// </summary>
    public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4209";
      if (name != null)
      {
        _PtoSignatur.Schriftinhalt = name.Text;
      }
    }
  }
  #endregion AX_Moor

  #region AX_Platz
  /// <summary>
  /// Square feature. funktion is typed as the interface but is always created as AX_Funktion_Platz
  /// in Initialize, so the key lookups use that class's table.
  /// </summary>
  public sealed class AX_Platz
    : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
  {
    public IFM_NAS_SchlüsselWerte funktion { get; set; }
    public AX_Lagebezeichnung name { get; set; }
    public IFM_NAS_StringAttribut strassenschluessel { get; set; }
    public IFM_NAS_StringAttribut zweitname { get; set; }
    public IFM_NAS_StringAttribut regionalsprache { get; set; }
    private IFM_NAS_StringAttribute regionalsprachen = null;

    public AX_Platz()
      : this(true)
    {}

    public AX_Platz(bool leer)
      : base(leer)
    {
      Initialize();
    }

    private void Initialize()
    {
      funktion = new AX_Funktion_Platz();
      regionalsprachen = gml_Object.GetStringAttribute();
      // Registers handlers for the second name (ZNM) and the function text (FKT).
      m_JumpTablePto.Add("ZNM", GetPtoSignatur_ZNM);
      m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
    }

    public AX_Platz(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Platz", xmlR);
    }

    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
      case "funktion":
        funktion.Schlüssel = xmlR.ReadElementContentAsString();
        _AlleAttribute.Add(this.funktion);
        break;
      case "name":
        name = new AX_Lagebezeichnung(xmlR,"NAM");
        _AlleAttribute.Add(this.name);
        break;
      case "strassenschluessel":
        strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR,"NAM");
        _AlleAttribute.Add(this.strassenschluessel);
        break;
      case "zweitname":
        zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR,"ZNM");
        _AlleAttribute.Add(this.zweitname);
        break;
      case "regionalsprache":
        regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR,"RGS");
        _AlleAttribute.Add(regionalsprache);
        regionalsprachen.Add(regionalsprache);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
      }
    }

    public override string Objektart
    {
      get { return "42009"; }
    }

    public override string Objekt_Kurzbezeichnung
    {
      get { return ""; }
    }

    /// <summary>
    /// Appends "_key_layername" to the base layer name only when funktion is valid. For example, a
    /// base name B with key 5310 gives "B_5310_" followed by BeschreibungFürLayername.
    /// </summary>
    public override string LayerRing
    {
      get
      {
        string strRet;
        strRet = base.LayerRing;
        if (funktion.Valid)
        {
          strRet = strRet + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
        }
        return strRet;
      }
    }

    public override string NutzungsartAllgemein
    {
      get { return "Platz"; }
    }

    /// <summary>
    /// Joins the LageBezeichnung of name and the text of zweitname with a space. It returns null
    /// when neither was read.
    /// </summary>
    public override string NutzungsartZusatz
    {
      get
      {
        string strRet = null;
        if (name != null)
        {
          strRet = name.LageBezeichnung;
        }
        if (zweitname != null)
        {
          if (strRet == null)
          {
            strRet = zweitname.Text;
          }
          else
          {
            strRet = strRet + " " + zweitname.Text;
          }
        }
        return strRet;
      }
    }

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
    /// Defaults to 23000 when funktion is invalid. A valid key with no case here, such as 5360,
    /// also keeps 23000 and is passed to ReportNutzungsartNRWSchlüssel.
    /// </summary>
    public override string NutzungsartNRWSchlüssel6()
    {
      _NutzungsartNRWSchlüssel = "23000";
      if (funktion.Valid)
      {
        switch (funktion.Schlüssel)
        {
        case "5130":
          _NutzungsartNRWSchlüssel = "23010";
          break;
        case "5310":
          _NutzungsartNRWSchlüssel = "23020";
          break;
        case "5320":
          _NutzungsartNRWSchlüssel = "23030";
          break;
        case "5330":
          _NutzungsartNRWSchlüssel = "23040";
          break;
        case "5340":
          _NutzungsartNRWSchlüssel = "23050";
          break;
        case "5350":
          _NutzungsartNRWSchlüssel = "23060";
          break;
        default:
          ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
          break;
        }
      }
      return _NutzungsartNRWSchlüssel;
    }

    /// <summary>
    /// Covers all seven function keys of the table. For example, 5360 maps to 21030700, and an
    /// invalid funktion keeps 21030000.
    /// </summary>
    public override string NutzungsartNRWSchlüssel7()
    {
      _NutzungsartNRWSchlüssel = "21030000";
      if (funktion.Valid)
      {
        switch (funktion.Schlüssel)
        {
        case "5130":
          _NutzungsartNRWSchlüssel = "21030100";
          break;
        case "5310":
          _NutzungsartNRWSchlüssel = "21030200";
          break;
        case "5320":
          _NutzungsartNRWSchlüssel = "21030300";
          break;
        case "5330":
          _NutzungsartNRWSchlüssel = "21030400";
          break;
        case "5340":
          _NutzungsartNRWSchlüssel = "21030500";
          break;
        case "5350":
          _NutzungsartNRWSchlüssel = "21030600";
          break;
        case "5360":
          _NutzungsartNRWSchlüssel = "21030700";
          break;
        default:
          ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
          break;
        }
      }
      return _NutzungsartNRWSchlüssel;
    }

    public override string NutzungsartSNSchlüssel
    {
      get
      {
        _NutzungsartSNSchlüssel = "PL";
        return _NutzungsartSNSchlüssel;
      }
    }

    /// <summary>
    /// funktion is always passed to its Write_XML. The optional string attributes are written only
    /// when present, and regional languages get one extra tab.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<adv:AX_Platz gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);
      funktion.Write_XML(xml_out, tabs);
      if (name != null)
      {
        name.Write_XML(xml_out, tabs);
      }
      if (strassenschluessel != null)
      {
        strassenschluessel.Write_XML(xml_out, tabs);
      }
      if (zweitname != null)
      {
        zweitname.Write_XML(xml_out, tabs);
      }
      foreach (IFM_NAS_StringAttribut regionalsprache in regionalsprachen)
      {
        regionalsprache.Write_XML(xml_out, tabs + "\t");
      }
      xml_out.AppendLine("</adv:AX_Platz>");
    }

    /// <summary>
    /// The line signature is fixed at 2515. The surface signature is 1702 unless the function is
    /// 5130, which switches it to 1414.
    /// </summary>
    public override SOLDEVAN_SignaturNummern PosSignatur
    {
      get
      {
        SOLDEVAN_SignaturNummern oSNR = new SOLDEVAN_SignaturNummern();
        oSNR.FlächenSignaturName = "1702";
        oSNR.LinienSignaturName = "2515";
        if (funktion.Valid)
        {
          if (funktion.Schlüssel == "5130")
          {
            oSNR.FlächenSignaturName = "1414";
          }
        }
        return oSNR;
      }
    }

    /// <summary>
    /// Only the "FKT" art gets a point signature, and only for keys 5310, 5320 and 5330. Any other
    /// key is reported and leaves Signatur unset, and any other art returns an empty signature.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur oPPO = new PPO_Signatur();
      if (ppoart == "FKT")
      {
        switch (funktion.Schlüssel)
        {
        case "5310":
          oPPO.Signatur = "3432";
          break;
        case "5320":
          oPPO.Signatur = "3434";
          break;
        case "5330":
          oPPO.Signatur = "3436";
          break;
        default:
          ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
          break;
        }
      }
      return oPPO;
    }

    /// <summary>
    /// Starts from 4100. Keys 5130, 5340 and 5350 also set the text to funktion's description, with
    /// 5340 and 5350 switching to 4140. Other keys keep 4100 and leave the text unchanged.
    /// </summary>
    public void GetPtoSignatur_FKT(ref PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4100";
      if (funktion.Valid)
      {
        switch (funktion.Schlüssel)
        {
        case "5130":
          _PtoSignatur.Signatur = "4100";
          _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
          break;
        case "5340":
          _PtoSignatur.Signatur = "4140";
          _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
          break;
        case "5350":
          _PtoSignatur.Signatur = "4140";
          _PtoSignatur.Schriftinhalt = funktion.Beschreibung;
          break;
        default:
          break;
        }
      }
    }

    /// <summary>
    /// Sets the text only when a second name was read.
    /// </summary>
    public void GetPtoSignatur_ZNM(ref PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4141";
      if (zweitname != null)
      {
        _PtoSignatur.Schriftinhalt = zweitname.Text;
      }
    }
  }
  #endregion AX_Platz

  #region AX_Funktion_Platz
  /// <summary>
  /// The table is created directly with its constructor instead of the factory used by the tables
  /// above. It is shared by every AX_Platz through AX_Funktion_Platz.
  /// </summary>
  public sealed class AX_Funktion_Platz
    : FM_NAS_SchlüsselWerte
  {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null;
    static AX_Funktion_Platz()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
      Liste.Add("5130", "Fußgängerzone", "'Fußgängerzone' ist ein dem Fußgängerverkehr vorbehaltener Bereich, in dem ausnahmsweise öffentlicher Personenverkehr, Lieferverkehr oder Fahrradverkehr zulässig sein kann.");
      Liste.Add("5310", "Parkplatz", "'Parkplatz' ist eine zum vorübergehenden Abstellen von Fahrzeugen bestimmte Fläche.");
      Liste.Add("5320", "Rastplatz", "'Rastplatz' ist eine Anlage zum Halten, Parken oder Rasten der Verkehrsteilnehmer mit unmittelbarem Anschluss zur Straße ohne Versorgungseinrichtung, ggf. mit Toiletten.");
      Liste.Add("5330", "Raststätte, Autohof", "'Raststätte' ist eine Anlage an Verkehrsstraßen mit Bauwerken und Einrichtungen zur Versorgung und Erholung von Reisenden.");
      Liste.Add("5340", "Marktplatz");
      Liste.Add("5350", "Festplatz", "'Festplatz' ist eine Fläche, auf der zeitlich begrenzte Festveranstaltungen stattfinden.");
      Liste.Add("5360", "Busbahnhof", "'Busbahnhof' ist eine Verkehrsanlage, die als zentraler Verknüpfungspunkt verschiedener Buslinien dient.");
    }
    public AX_Funktion_Platz()
      : this("    ")
    {}

    private AX_Funktion_Platz(string schlüssel)
      : base(schlüssel, "funktion", "FKT")
    {
      this.InterneListe = Liste;
    }
  }
  #endregion AX_Funktion_Platz

  #region AX_Schiffsverkehr
  /// <summary>
  /// Shipping area feature. Both coded attributes, funktion and zustand, are created in Initialize
  /// and are never null, and only NAM has a text handler.
  /// </summary>
  public sealed class AX_Schiffsverkehr
    : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
  {
    public AX_Funktion_Schiffsverkehr funktion { get; set; }
    public AX_Lagebezeichnung name { get; set; }
    public AX_Zustand_Schiffsverkehr zustand { get; set; }

    public AX_Schiffsverkehr()
      : this(true)
    {}

    public AX_Schiffsverkehr(bool leer)
      : base(leer)
    {
      Initialize();
    }

    private void Initialize()
    {
      funktion = new AX_Funktion_Schiffsverkehr();
      zustand = new AX_Zustand_Schiffsverkehr();
      m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
    }

    public AX_Schiffsverkehr(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Schiffsverkehr", xmlR);
    }

    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
      case "funktion":
        funktion.Schlüssel = xmlR.ReadElementContentAsString();
        _AlleAttribute.Add(this.funktion);
        break;
      case "name":
        name = new AX_Lagebezeichnung(xmlR,"NAM");
        _AlleAttribute.Add(this.name);
        break;
      case "zustand":
        zustand.Schlüssel = xmlR.ReadElementContentAsString();
        _AlleAttribute.Add(this.zustand);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
      }
    }

    public override string Objektart
    {
      get { return "42016"; }
    }

    public override string Objekt_Kurzbezeichnung
    {
      get { return ""; }
    }

    /// <summary>
    /// Appends the funktion suffix and then the zustand suffix, each only when valid. With both
    /// valid the result is base + "_" + function key + "_" + name + "_" + state key + "_" + name.
    /// </summary>
    public override string LayerRing
    {
      get
      {
        string strRet;
        strRet = base.LayerRing;
        if (funktion.Valid)
        {
          strRet = strRet + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
        }
        if (zustand.Valid)
        {
          strRet = strRet + "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
        }
        return strRet;
      }
    }

    public override string NutzungsartAllgemein
    {
      get { return "Schiffsverkehr"; }
    }

    /// <summary>
    /// Uses zustand.Text here, while the NRW description uses funktion.Beschreibung.
    /// </summary>
    public override string NutzungsartZusatz
    {
      get
      {
        string strRet = null;
        if (name != null)
        {
          strRet = name.LageBezeichnung;
        }
        if (zustand.Valid)
        {
          if (strRet == null)
          {
            strRet = zustand.Text;
          }
          else
          {
            strRet = strRet + " " + zustand.Text;
          }
        }
        return strRet;
      }
    }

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
    /// Besides returning the key, this also resets _NutzungsartNRWBeschreibung to "Schiffsverkehr",
    /// overwriting whatever the NutzungsartNRWBeschreibung getter stored. All five function keys
    /// have a case here.
    /// </summary>
    public override string NutzungsartNRWSchlüssel6()
    {
      _NutzungsartNRWSchlüssel = "26000";
      _NutzungsartNRWBeschreibung = "Schiffsverkehr";
      if (funktion.Valid)
      {
        switch (funktion.Schlüssel)
        {
        case "2341":
          _NutzungsartNRWSchlüssel = "26001";
          break;
        case "5610":
          _NutzungsartNRWSchlüssel = "26010";
          break;
        case "5620":
          _NutzungsartNRWSchlüssel = "26020";
          break;
        case "5630":
          _NutzungsartNRWSchlüssel = "26030";
          break;
        case "5640":
          _NutzungsartNRWSchlüssel = "26040";
          break;
        default:
          ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
          break;
        }
      }
      return _NutzungsartNRWSchlüssel;
    }

    /// <summary>
    /// Only 5610 and 5620 have seven-digit keys. A valid 2341, 5630 or 5640 is reported and keeps
    /// 24000000.
    /// </summary>
    public override string NutzungsartNRWSchlüssel7()
    {
      _NutzungsartNRWSchlüssel = "24000000";
      _NutzungsartNRWBeschreibung = "Schiffsverkehr";
      if (funktion.Valid)
      {
        switch (funktion.Schlüssel)
        {
        case "5610":
          _NutzungsartNRWSchlüssel = "24020100";
          break;
        case "5620":
          _NutzungsartNRWSchlüssel = "24020200";
          break;
        default:
          ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
          break;
        }
      }
      return _NutzungsartNRWSchlüssel;
    }

    public override string NutzungsartSNSchlüssel
    {
      get
      {
        _NutzungsartSNSchlüssel = "SV";
        return _NutzungsartSNSchlüssel;
      }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine("<adv:AX_Schiffsverkehr gml:id=\"" + id + "\">");
      base.Write_XML(xml_out, tabs);
      funktion.Write_XML(xml_out, tabs);
      if (name != null)
      {
        name.Write_XML(xml_out, tabs);
      }
      zustand.Write_XML(xml_out, tabs);
      xml_out.AppendLine("</adv:AX_Schiffsverkehr>");
    }

    /// <summary>
    /// Sets only a line signature: 2516 when the state key is 4000, otherwise 2515, including when
    /// the state is invalid.
    /// </summary>
    public override SOLDEVAN_SignaturNummern PosSignatur
    {
      get
      {
        SOLDEVAN_SignaturNummern oSNR = new SOLDEVAN_SignaturNummern();
        if (zustand.Valid)
        {
          switch (zustand.Schlüssel)
          {
          case "4000":
            oSNR.LinienSignaturName = "2516";
            break;
          default:
            oSNR.LinienSignaturName = "2515";
            break;
          }
        }
        else
        {
          oSNR.LinienSignaturName = "2515";
        }
        return oSNR;
      }
    }

    /// <summary>
    /// Returns an empty signature for every art.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      return new PPO_Signatur();
    }

    /// <summary>
    /// Sets the text only when both name and its LageBezeichnung are non-null. The signature number
    /// 4141 is always set.
    /// </summary>
    public void GetPtoSignatur_NAM(ref PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4141";
      if (name != null)
      {
        if (name.LageBezeichnung != null)
        {
          _PtoSignatur.Schriftinhalt = name.LageBezeichnung;
        }
      }
    }
  }
  #endregion AX_Schiffsverkehr

  #region AX_Funktion_Schiffsverkehr
  /// <summary>
  /// Holds five keys. 2341, 5630 and 5640 have no long description.
  /// </summary>
  public sealed class AX_Funktion_Schiffsverkehr
    : FM_NAS_SchlüsselWerte
  {
    private static IFM_NAS_SchlüsselWerte_WerteListe Liste = null;
    static AX_Funktion_Schiffsverkehr()
    {
      Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);
      Liste.Add("2341", "Gebäude und Freifläche zu Verkehrsanlagen, Schifffahrt");
      Liste.Add("5610", "Hafenanlage (Landfläche)", "'Hafenanlage (Landfläche)' bezeichnet die Fläche innerhalb von 'Hafen', die nicht von Wasser bedeckt ist und die ausschließlich zum Betrieb des Hafens dient.");
      Liste.Add("5620", "Schleuse (Landfläche)", "'Schleuse (Landfläche)' bezeichnet die Fläche innerhalb von 'Schleuse', die nicht von Wasser bedeckt ist und die ausschließlich zum Betrieb der Schleuse dient.");
      Liste.Add("5630", "Anlegestelle");
      Liste.Add("5640", "Fähranlage");
    }
    public AX_Funktion_Schiffsverkehr()
      : this("    ")
    {}

    private AX_Funktion_Schiffsverkehr(string schlüssel)
      : base(schlüssel, "funktion", "FKT")
    {
      this.InterneListe = Liste;
    }
  }
  #endregion AX_Funktion_Schiffsverkehr
}
