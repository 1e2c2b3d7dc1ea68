/*
 * Models a name-number object that is read from GML, linked to the AX_Buchungsblatt objects it
 * belongs to, printed as a short text and written back as XML. The reader-based constructor first
 * creates the two key attributes and four relation holders, and only then hands the reader to
 * ReadXmlNodes. AnalyseXML dispatches elements by local name and passes unknown ones to the base
 * class. After reading, LöseReferenzenAuf adds the object to each referenced sheet. GetLfdNummer
 * reduces a dotted number to its non-zero parts. A nested NUnit fixture checks the round trip, the
 * number reduction and ToString.
 */
namespace PelroTro.FenteNor {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using VelbeTra;
  using System.Xml;

  /// <summary>
  /// Identifiziert eine Person, eine Personengruppe, ein Objekt oder eine Behörde.
  /// </summary>
  public sealed class AX_Namensnummer : AA_Objekt {
    /// <summary>
    /// Fortlaufende Nummerierung der Namensnummern innerhalb des Buchungsblattes.
    /// </summary>
    public IFM_NAS_StringAttribut laufendeNummerNachDIN1421 { get; set; }

    /// <summary>
    /// Nummer der Namensnummer.
    /// </summary>
    private IFM_NAS_StringAttribut m_nummer;

    /// <summary>
    /// Anteil der Namensnummer.
    /// </summary>
    public AX_Anteil anteil { set; get; }

    /// <summary>
    /// Art der Rechtsgemeinschaft als Schlüssel.
    /// </summary>
    public AX_ArtDerRechtsgemeinschaft_Namensnummer artDerRechtsgemeinschaft { get; set; }

    /// <summary>
    /// Im Klartext die Art der Rechtsgemeinschaft
    /// </summary>
    public IFM_NAS_StringAttribut beschriebDerRechtsgemeinschaft { get; set; }
    
    /// <summary>
    /// Gemäß Namenskundlicher Festlegung der VE-Gruppe Nordrhein-Westfalen
    /// </summary>
    public AX_Eigentuemerart_Namensnummer eigentuemerart { get; set; }

    /// <summary>
    /// In der Buchungsstelle sind mehrere Namensnummern enthalten.
    /// </summary>
    public IFM_NAS_Relation istBestandteilVon { get; set; }

    /// <summary>
    /// Has no summary. Person reads the first object of this relation, and Write_XML emits it right
    /// after istBestandteilVon.
    /// </summary>
    public IFM_NAS_Relation benennt { get; set; }

    /// <summary>
    /// Rechtsverhältnisse die mit der Person selbst oder anderen Personen vorhanden sind.
    /// </summary>
    public IFM_NAS_Relation bestehtAusRechtsverhaeltnissenZu { get; set; }

    /// <summary>
    /// Namensnummer enthält einen oder mehrere Vorgänger.
    /// </summary>
    public IFM_NAS_Relation hatVorgaenger { get; set; }

    #region CTOR

    /// <summary>
    /// CTOR.
    /// </summary>
    public AX_Namensnummer()
    : this(true) {
    }

    /// <summary>
    /// CTOR.
    /// </summary>
    public AX_Namensnummer(bool leer)
      : base(leer) {
      // Runs after the base constructor and before any reading. AnalyseXML can therefore set
      // Schlüssel on the keys and call Read_NAS_Relations on the relation holders without null
      // checks.
      this.Initialize();
    }

    /// <summary>
    /// Chains to this(false), so the key and relation objects exist before ReadXmlNodes consumes
    /// the reader.
    /// </summary>
    public AX_Namensnummer(XmlReader xmlR)
    : this(false) {
      ReadXmlNodes("AX_Namensnummer", xmlR);
    }

    /// <summary>
    /// Initialisierung.
    /// </summary>
    private void Initialize() {
      // Keys are created with a blank four-space key that reading replaces; ToString prints them
      // only when IsSchlüssel holds.
      this.artDerRechtsgemeinschaft = new AX_ArtDerRechtsgemeinschaft_Namensnummer();
      this.eigentuemerart = new AX_Eigentuemerart_Namensnummer();
      // Each relation holder is named after its XML element, the same string that AnalyseXML
      // matches in its case label.
      this.istBestandteilVon = GetFM_NAS_Relation("istBestandteilVon");
      this.benennt = GetFM_NAS_Relation("benennt");
      this.bestehtAusRechtsverhaeltnissenZu = GetFM_NAS_Relation("bestehtAusRechtsverhaeltnissenZu");
      this.hatVorgaenger = GetFM_NAS_Relation("hatVorgaenger");
    }

    #endregion

    #region Lese- und SchreibMethoden

    /// <summary>
    /// Liest ein gml Objekt ein.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR) {
      // Dispatch uses only the local name. Every handled case returns, so base.AnalyseXML is
      // reached only for names not listed here.
      string localName = xmlR.LocalName;
      switch (localName) {
        case "laufendeNummerNachDIN1421":// Direktes Attribut.
          // Direct attributes are built with a three-letter code (LNR, NMR, BRG, and ANT for the
          // share) and also appended to _AlleAttribute alongside the typed property.
          this.laufendeNummerNachDIN1421 = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "LNR");
          this._AlleAttribute.Add(this.laufendeNummerNachDIN1421);
          return;
        case "nummer":// Direktes Attribut.
          this.m_nummer = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NMR");
          this._AlleAttribute.Add(this.m_nummer);
          return;
        case "anteil":
        this.anteil = new AX_Anteil(xmlR, "ANT");
        this._AlleAttribute.Add(this.anteil);
        return;
        case "artDerRechtsgemeinschaft": // Schlüssel
          // No new key object is made here. The text goes into the instance created in Initialize,
          // so the static description list stays attached. ReadElementContentAsString also moves
          // the reader past the end tag.
          this.artDerRechtsgemeinschaft.Schlüssel = xmlR.ReadElementContentAsString();
          this._AlleAttribute.Add(this.artDerRechtsgemeinschaft); return;
        case "beschriebDerRechtsgemeinschaft":// Direktes Attribut.
          this.beschriebDerRechtsgemeinschaft = FM_XmlBasis.gml_Object.GetFM_NAS_StringAttribut(xmlR, "BRG");
          this._AlleAttribute.Add(this.beschriebDerRechtsgemeinschaft);
          return;
        case "eigentuemerart": // Schlüssel
          this.eigentuemerart.Schlüssel = xmlR.ReadElementContentAsString();
          this._AlleAttribute.Add(this.eigentuemerart); return;
        case "istBestandteilVon":
        // Relations are filled in place and, unlike attributes and keys, are not added to
        // _AlleAttribute.
        this.istBestandteilVon.Read_NAS_Relations(xmlR);
        return;
        case "benennt":
        this.benennt.Read_NAS_Relations(xmlR);
        return;
        case "bestehtAusRechtsverhaeltnissenZu":
        this.bestehtAusRechtsverhaeltnissenZu.Read_NAS_Relations(xmlR);
        return;
        case "hatVorgaenger":
        this.hatVorgaenger.Read_NAS_Relations(xmlR);
        return;
      }
      // Elements such as identifier, lebenszeitintervall, modellart, anlass and zeigtAufExternes
      // from the test input are not matched above and go to the base class.
      base.AnalyseXML(xmlR);
    }

    #endregion

    #region get-Eigenschaften

    /// <summary>
    /// Die Objektart der Namensnummer als String (Pseudo Enum).
    /// </summary>
    public override string Objektart {
      get { return "21006"; }
    }

    public override string Objekt_Kurzbezeichnung {
      get {
        return "";
      }
    }

    public string LfdNummer {
      get {
        // Gives null when no such element was read. That differs from the "" and "0" that
        // GetLfdNummer returns for empty or all-zero text. The test input 0006.02.00.00.00 gives
        // 6.2.
        if (laufendeNummerNachDIN1421 == null) {
          return null;
        } else {
          return GetLfdNummer(laufendeNummerNachDIN1421.Text);
        }
      }
    }

    public string Nummer {
      get {
        // Applies the same reduction to the nummer text. A value without dots only loses leading
        // zeros, so 1a stays 1a and 007 becomes 7.
        if (m_nummer == null) {
          return null;
        } else {
          return GetLfdNummer(m_nummer.Text);
        }
      }
    }

    #endregion

    #region Lfd.-Nummer


    /// <summary>
    /// Instance wrapper around the static _GetLfdNummer; LfdNummer and Nummer use it.
    /// </summary>
    public string GetLfdNummer(string din1421) {
      return _GetLfdNummer(din1421);
    }

    /// <summary>
    /// GetLfdNummer("1") = "1"
    /// GetLfdNummer("0002.00.00.00.00") = "2"
    /// </summary>
    public static string _GetLfdNummer(string din1421) {
      // null counts as empty text, so both give "". Split yields one empty part, which ElimNull
      // keeps empty; since it is not "0", erg becomes "." and the leading dot is then cut off.
      if (din1421 == null) {
        din1421 = "";
      }
      string[] Splits = din1421.Split('.');
      string erg = "";
      // Each part loses its leading zeros and is dropped if only 0 remains, wherever it stands.
      // 0006.02.00.00.00 gives parts 6, 2, 0, 0, 0, so erg is .6.2 and the result is 6.2; 1.0.2
      // gives 1.2.
      foreach (string Split in Splits) {
        string split = ElimNull(Split);
        if (split != "0") {
          erg = erg + "." + split;
        }
      }
      // A non-empty erg always starts with a dot. erg is empty only when every part reduced to 0,
      // as for 0000.00.00.00.00, and then 0 is returned.
      if (erg.Length > 0) {
        return erg.Substring(1);
      }
      return "0";
    }

    /// <summary>
    /// Strips leading zeros but keeps the last character, because the loop removes at most Length
    /// minus one characters. 0002 becomes 2, 00 becomes 0, 10 stays 10 and "" is returned as is. A
    /// null value throws on Length.
    /// </summary>
    public static string ElimNull(string value) {
      int LastPos = value.Length;
      int i = 0;
      while (true) {
        // LastPos is the original length and i counts removed characters, so the loop stops once
        // one character is left.
        if (i > LastPos - 2) {
          break;
        }
        if (value.Substring(0, 1) != "0") {
          break;
        }
        value = value.Substring(1);
        i++;
      }
      return value;
    }

    #endregion

    #region Schreiben

    /// <summary>
    /// Erstellt eine Kurzbeschreibung des Objekts.
    /// </summary>
    public override string ToString() {
      // Starts with the id and appends each present value after "; ". Beschreibung of the DIN
      // attribute is the raw text 0006.02.00.00.00, not the reduced 6.2, as ToString_1 expects.
      StringBuilder sb = new StringBuilder();
      sb.Append(this.id);
      if (this.laufendeNummerNachDIN1421 != null) {
        sb.Append("; " + this.laufendeNummerNachDIN1421.Beschreibung);
      }
      if (this.m_nummer != null) {
        sb.Append("; " + this.m_nummer.Beschreibung);
      }
      if (this.anteil != null) {
        sb.Append("; " + this.anteil.ToString());
      }
      // Keys are never null after Initialize, so they are checked with IsSchlüssel rather than
      // against null.
      if (this.artDerRechtsgemeinschaft.IsSchlüssel)
      {
        sb.Append("; " + this.artDerRechtsgemeinschaft.Beschreibung);
      }
      if (this.beschriebDerRechtsgemeinschaft != null) {
        sb.Append("; " + this.beschriebDerRechtsgemeinschaft.Beschreibung);
      }
      if (this.eigentuemerart.IsSchlüssel) {
        sb.Append("; " + this.eigentuemerart.Beschreibung);
      }
      return sb.ToString();
    }

    #endregion

    #region LöseReferenzenAuf

    /// <summary>
    /// Löst alle Verweise anahnd der Dictionary-Liste auf.
    /// </summary>
    public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm) {
      // The base call comes first. Then every non-null entry of istBestandteilVon.Objekte, taken
      // as AX_Buchungsblatt, gets this object added to its NamensNummern.
      base.LöseReferenzenAuf(fm);
      foreach (AX_Buchungsblatt BB in this.istBestandteilVon.Objekte) {
        if (BB != null) {
          BB.NamensNummern.Add(this);
        }
      }
    }

    #endregion

    /// <summary>
    /// Gibt die erste AX_Person. Meistens gibt es nur eine.
    /// </summary>
    public AX_Person Person
    {
      get
      {
        // Yields the first object of benennt, or null when the relation holds none; any later
        // objects are ignored.
        AX_Person erg = null;
        foreach (AX_Person person in this.benennt.Objekte) {
          erg = person;
          break;
        }
        return erg;
      }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs) {
      // The opening tag carries only gml:id, with no namespace declarations and no tabs prefix.
      // This is why the test compares against Zeile1_Output rather than the input's first line.
      xml_out.AppendLine("<AX_Namensnummer gml:id=\"" + this.id + "\">");
      // Inherited elements come first, one tab deeper. Then come this class's own elements in
      // input order; moving any call changes the output and breaks Reader_WriteXml.
      base.Write_XML(xml_out, tabs + "\t");
      if (this.laufendeNummerNachDIN1421 != null) {
        this.laufendeNummerNachDIN1421.Write_XML(xml_out, tabs + "\t");
      }
      if (this.m_nummer != null) {
        this.m_nummer.Write_XML(xml_out, tabs + "\t");
      }
      if (this.anteil != null) {
        this.anteil.Write_XML(xml_out, tabs + "\t");
      }
      // Keys and relations are written unconditionally, and their own Write_XML decides what
      // appears. hatVorgaenger has no input element, and the round trip expects nothing for it.
      this.artDerRechtsgemeinschaft.Write_XML(xml_out, tabs + "\t");
      if (this.beschriebDerRechtsgemeinschaft != null) {
        this.beschriebDerRechtsgemeinschaft.Write_XML(xml_out, tabs + "\t");
      }
      this.eigentuemerart.Write_XML(xml_out, tabs + "\t");
      this.istBestandteilVon.Write_XML(xml_out, tabs + "\t");
      this.benennt.Write_XML(xml_out, tabs + "\t");
      this.bestehtAusRechtsverhaeltnissenZu.Write_XML(xml_out, tabs + "\t");
      this.hatVorgaenger.Write_XML(xml_out, tabs + "\t");
      
      xml_out.AppendLine("</AX_Namensnummer>");
    }


    /// <summary>
    /// There is no SetUp method, so each test calls InitReader itself, even those that only use the
    /// static _GetLfdNummer.
    /// </summary>
    [NUnit.Framework.TestFixture]
    public sealed class AX_NamensnummerTests {

      private AX_Namensnummer _AX_Namensnummer;
      private string Eingabe;
      private System.Text.StringBuilder xml_out;

      private string Zeile1_Input;
      private string Zeile1_Output;

      public void InitReader() {
        // The input root declares the gml and xlink namespaces; Zeile1_Output drops them because
        // Write_XML writes only gml:id.
        this.Zeile1_Input = "<AX_Namensnummer xmlns:gml=\"http://www.opengis.net/gml/3.2\" xmlns:xlink=\"http://www.opengis.net/xlink\" gml:id=\"DEBBAL680003HZG6\">" + "\r\n";
        this.Zeile1_Output = "<AX_Namensnummer gml:id=\"DEBBAL680003HZG6\">" + "\r\n";
        this.Eingabe = GetEingabe();
        // Parsed through the XmlReader constructor from the root line plus the body, so each test
        // works on a fully read instance.
        this._AX_Namensnummer = new AX_Namensnummer(PelnoLix.CreateReader(Zeile1_Input + Eingabe));
        this.xml_out = new StringBuilder();
      }

      private string GetEingabe() {
        string E;
        // Lines use tab indentation and literal CRLF. Write_XML ends lines through AppendLine with
        // Environment.NewLine, so the comparison matches only where that is CRLF.
        E = "	<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>" + "\r\n";
        E += "	<lebenszeitintervall>" + "\r\n";
        E += "		<AA_Lebenszeitintervall>" + "\r\n";
        E += "			<beginnt>2013-01-31T04:33:53Z</beginnt>" + "\r\n";
        E += "		</AA_Lebenszeitintervall>" + "\r\n";
        E += "	</lebenszeitintervall>" + "\r\n";

        E += "	<modellart>" + "\r\n";
        E += "		<AA_Modellart>" + "\r\n";
        E += "			<advStandardModell>DLKM</advStandardModell>" + "\r\n";
        E += "		</AA_Modellart>" + "\r\n";
        E += "	</modellart>" + "\r\n";

        E += "	<anlass/>" + "\r\n";

        E += "	<zeigtAufExternes>" + "\r\n";
        E += "		<AA_Fachdatenverbindung>" + "\r\n";
        E += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + "\r\n";
        E += "			<fachdatenobjekt>" + "\r\n";
        E += "				<AA_Fachdatenobjekt>" + "\r\n";
        E += "					<uri>urn:adv:oid:DENWL50100000C8S</uri>" + "\r\n";
        E += "				</AA_Fachdatenobjekt>" + "\r\n";
        E += "			</fachdatenobjekt>" + "\r\n";
        E += "		</AA_Fachdatenverbindung>" + "\r\n";
        E += "	</zeigtAufExternes>" + "\r\n";

        E += "	<zeigtAufExternes>" + "\r\n";
        E += "		<AA_Fachdatenverbindung>" + "\r\n";
        E += "			<art>urn:adv:fachdatenverbindung:AA_Antrag</art>" + "\r\n";
        E += "			<fachdatenobjekt>" + "\r\n";
        E += "				<AA_Fachdatenobjekt>" + "\r\n";
        E += "					<uri>urn:adv:oid:DENWL50100000IA8</uri>" + "\r\n";
        E += "				</AA_Fachdatenobjekt>" + "\r\n";
        E += "			</fachdatenobjekt>" + "\r\n";
        E += "		</AA_Fachdatenverbindung>" + "\r\n";
        E += "	</zeigtAufExternes>" + "\r\n";

        // LfdNummer_6_2 expects 0006.02.00.00.00 to reduce to 6.2.
        E += "	<laufendeNummerNachDIN1421>0006.02.00.00.00</laufendeNummerNachDIN1421>" + "\r\n";
        E += "	<nummer>1a</nummer>" + "\r\n";
        E += "	<anteil>" + "\r\n";
        E += "		<AX_Anteil>" + "\r\n";
        E += "			<zaehler>1.2345</zaehler>" + "\r\n";
        E += "			<nenner>2.345678</nenner>" + "\r\n";
        E += "		</AX_Anteil>" + "\r\n";
        E += "	</anteil>" + "\r\n";
        // Keys 2000 and 1000 map to Gütergemeinschaft and Natürliche Personen in the static lists,
        // as ToString_1 expects.
        E += "	<artDerRechtsgemeinschaft>2000</artDerRechtsgemeinschaft>" + "\r\n";
        E += "	<beschriebDerRechtsgemeinschaft>beschriebDerRechtsgemeinschaft</beschriebDerRechtsgemeinschaft>" + "\r\n";
        E += "	<eigentuemerart>1000</eigentuemerart>" + "\r\n";
        // Relations are self-closing elements with only xlink:href; hatVorgaenger is absent.
        E += "	<istBestandteilVon xlink:href=\"urn:adv:oid:DEBBAL600001p1My\" />" + "\r\n";
        E += "	<benennt xlink:href=\"urn:adv:oid:DEBBAL600001p1Ud\" />" + "\r\n";
        E += "	<bestehtAusRechtsverhaeltnissenZu xlink:href=\"urn:adv:oid:DEBBAL600001p1Ud\" />" + "\r\n";
        E += "</AX_Namensnummer>" + "\r\n";
        return E;
      }


      [NUnit.Framework.Test()]
      public void Reader_WriteXml() {
        this.InitReader();
        this._AX_Namensnummer.Write_XML(xml_out, "");
        // The written XML must equal the parsed input, except for the namespace declarations on
        // the root.
        NUnit.Framework.Assert.AreEqual(this.Zeile1_Output + Eingabe, xml_out.ToString());
      }


      [NUnit.Framework.Test()]
      public void LfdNummer_NULL() {
        this.InitReader();
        // null gives an empty string, not "0", because the single empty part survives ElimNull.
        NUnit.Framework.Assert.AreEqual("", this._AX_Namensnummer.GetLfdNummer(null));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_0() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("", this._AX_Namensnummer.GetLfdNummer(""));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_1() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("1", this._AX_Namensnummer.GetLfdNummer("1"));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_1_() {
        this.InitReader();
        // Trailing zero parts are dropped, so 1.0.0 gives 1.
        NUnit.Framework.Assert.AreEqual("1", this._AX_Namensnummer.GetLfdNummer("1.0.0"));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_1_2() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("1.2", this._AX_Namensnummer.GetLfdNummer("1.2.0"));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_1_2_3() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("1.2.3", this._AX_Namensnummer.GetLfdNummer("1.2.3"));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_1_2_3_() {
        this.InitReader();
        // Leading zeros go from each part: 001, 002 and 00003 become 1, 2 and 3.
        NUnit.Framework.Assert.AreEqual("1.2.3", this._AX_Namensnummer.GetLfdNummer("001.002.00003"));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_6_2() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("6.2", this._AX_Namensnummer.LfdNummer);
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_A() {
        this.InitReader();
        // Every part reduces to 0 and is skipped, so the fallback "0" is returned.
        NUnit.Framework.Assert.AreEqual("0", this._AX_Namensnummer.GetLfdNummer("0000.00.00.00.00"));
      }
      [NUnit.Framework.Test()]
      public void LfdNummer_B() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("2", this._AX_Namensnummer.GetLfdNummer("0002.00.00.00.00"));
      }

      [NUnit.Framework.Test()]
      public void GetLfdNummer_2() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("2", AX_Namensnummer._GetLfdNummer("0002.00.00.00.00"));
      }

      [NUnit.Framework.Test()]
      public void GetLfdNummer_1() {
        this.InitReader();
        NUnit.Framework.Assert.AreEqual("1", AX_Namensnummer._GetLfdNummer("1"));
      }

      [NUnit.Framework.Test()]
      public void ToString_1() {
        this.InitReader();
        // The expected string shows the share as zaehler/nenner and the keys by their
        // descriptions, not their codes.
        NUnit.Framework.Assert.That(this._AX_Namensnummer.ToString(), NUnit.Framework.Is.EqualTo("DEBBAL680003HZG6; 0006.02.00.00.00; 1a; 1.2345/2.345678; Gütergemeinschaft; beschriebDerRechtsgemeinschaft; Natürliche Personen"));
      }


    }


  }
}
