/*
 * Reads and writes ALKIS signature settings as XML: a registry of positioning rules keyed by name,
 * a line-positioning layout record, a hatch signature holding pattern definition lines, and a
 * registry of hatches. Each XML-backed class hands its element name to ReadXmlNodes and handles
 * child elements in its AnalyseXML override, passing unknown names to base.AnalyseXML. The GetXml
 * methods write the same element names back into a StringBuilder, one element per line. The nested
 * NUnit fixtures check that reading a string and writing it back gives the identical text.
 */
using System;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;

using System.IO.Compression;
using PelroTro.FenteNor;
using NUnit.Framework;
using PelroTro;
using PelroTro.CadBase;


public sealed class Positionierungsregeln : FM_AA_XmlBase
{
	/// <summary>
	/// Keyed by each rule's Name, and holds both area and line positioning rules, so a name can be
	/// used only once across both kinds.
	/// </summary>
	private Dictionary<string, IALKIS_SignaturAbstract> Signaturen;


	public Positionierungsregeln() : base () 
	{
		Signaturen = new Dictionary<string, IALKIS_SignaturAbstract>();
	}

	/// <summary>
	/// Chaining to this() creates the dictionary before ReadXmlNodes reaches AnalyseXML, which
	/// calls Add.
	/// </summary>
	public Positionierungsregeln(XmlReader xmlN) : this ()
    {
        ReadXmlNodes("Positionierungsregeln", xmlN); 
    }

	#region Add

	internal void Add(string key, IALKIS_SignaturAbstract value)
	{
		if( key == null )
        {
            throw new ArgumentNullException("Key");
        }

        if( value == null) 
        {
            throw new ArgumentNullException("Value");
        }

        if (Signaturen == null)
        {
            throw new ArgumentNullException("Signaturen");
        }

        // A repeated rule name in the XML aborts reading here with a message that includes the
        // key, instead of the framework's generic duplicate-key error.
        if ( Signaturen.ContainsKey(key) )
        {
            throw new ArgumentException("POSITIONIERUNGSREGELN.ADDKey " + key + " schon vorhanden.", "Key");
        }

        Signaturen.Add(key, value);
    }

	#endregion

	#region Xml

	public override void AnalyseXML(XmlReader xmlR)
	{
		switch (xmlR.Name)
        {
            // Each rule element is parsed by its own constructor and stored under the Name that
            // parsing produced.
            case "Flächenpositionierung":   
                ALKIS_Flächenpositionierung Flächenpositionierung = new ALKIS_Flächenpositionierung(xmlR);
                Add(Flächenpositionierung.Name, Flächenpositionierung);
                // Moves the reader one node on once the rule's constructor has returned.
                xmlR.Read();
                break;

            case "Linienpositionierung":
                ALKIS_Linienpositionierung Linienpositionierung = new ALKIS_Linienpositionierung(xmlR);
                Add(Linienpositionierung.Name, Linienpositionierung);
                xmlR.Read();
                break;

            default:	
                base.AnalyseXML(xmlR);
                break;
        }
	}

	/// <summary>
	/// Output starts with a blank line before the opening tag, and the rules follow in dictionary
	/// enumeration order; the round-trip test depends on both.
	/// </summary>
	internal void GetXml(StringBuilder sb)
	{
		sb.AppendLine("\r\n<Positionierungsregeln>");

		// The foreach casts each interface value to ALKIS_SignaturAbstract, so a stored value of
		// any other implementing type throws InvalidCastException here.
		foreach (ALKIS_SignaturAbstract Signatur in Signaturen.Values)
        {
            Signatur.GetXml(sb);
        }

		sb.AppendLine("</Positionierungsregeln>");
	}

    #endregion 
  
    #region Get/Set
        
    /// <summary>
    /// Unknown names throw a plain Exception that names the key, unlike the ALKIS_Schraffuren
    /// indexer, which returns null; a null key makes ContainsKey throw ArgumentNullException.
    /// </summary>
    public IALKIS_SignaturAbstract GetRegel(string key)
	{
		if (Signaturen.ContainsKey(key))
        {
            return (Signaturen[key]);
        }
        else
        {
            throw new Exception("POSITIONIERUNGSREGELN.GETREGEL " + key + "\r\n");
        }
	}

    #endregion 

    #region Test

	/// <summary>
	/// Lets the test build the registry straight from XML text.
	/// </summary>
	public Positionierungsregeln(string xml) : this ()
	{
		ReadXmlNodes("Positionierungsregeln", xml);
	}

	[TestFixture]
	public sealed class PositionierungsregelnTest
	{
		String OUTs;

        [Test] 
		public void Positionierungsregeln_Construction_XmlR()
		{
			CreateOut();

			Positionierungsregeln Positionierungsregeln = new Positionierungsregeln(OUTs);

			StringBuilder sb1 = new StringBuilder();
			Positionierungsregeln.GetXml(sb1);

			CreateOut();

			// The output must match the input character for character, so the serializer for the
			// nested area rule must emit exactly the lines and line breaks of CreateOut.
			Assert.AreEqual(OUTs, sb1.ToString());
		}

		public void CreateOut()
		{
			OUTs = "";

			OUTs += "\r\n<Positionierungsregeln>\r\n";

			// One area rule named 1101; like the registry, its element is preceded by an empty
			// line.
			OUTs += "\r\n<Flächenpositionierung>\r\n";
			OUTs += "<Name>1101</Name>\r\n";
			OUTs += "<SignaturTyp>FlächenPosition</SignaturTyp>\r\n";
			OUTs += "<Untertyp>regelmäßig</Untertyp>\r\n";

			OUTs += "<FlächenPositionierungAnordnung>\r\n";
			OUTs += "<Abstand>1</Abstand>\r\n";
			OUTs += "<Zeilenabstand>2</Zeilenabstand>\r\n";
			OUTs += "<Versatz>3</Versatz>\r\n";
			OUTs += "<Dichte>4</Dichte>\r\n";
			OUTs += "</FlächenPositionierungAnordnung>\r\n";
			OUTs += "</Flächenpositionierung>\r\n";

			OUTs += "</Positionierungsregeln>\r\n";
		}
	}
	#endregion
}
/// <summary>
/// Spacing settings for placing signatures along a line: an indent, a spacing, two offsets and an
/// alternation flag.
/// </summary>
public sealed class ALKIS_LinienPositionierungAnordnung : FM_AA_XmlBase, SignaturToXMLInterface
{

	/// <summary>
	/// Uses versatz for both offsets, so (1, 2, 3) gives Versatz = Versatz2 = 3, with Alternierend
	/// true.
	/// </summary>
	public ALKIS_LinienPositionierungAnordnung(int einzug, int abstand, int versatz)
		: this(einzug, abstand, versatz, versatz)
	{ }

	public ALKIS_LinienPositionierungAnordnung(int einzug, int abstand, int versatz, int versatz2)
	{
		this.Einzug = einzug;
		this.Abstand = abstand;
		this.Versatz = versatz;
		this.Versatz2 = versatz2;
		this.Alternierend = true;
	}

	/// <summary>
	/// Properties with no matching element keep their defaults: 0 for the numbers and false for
	/// Alternierend, unlike the numeric constructors, which set it to true.
	/// </summary>
	public ALKIS_LinienPositionierungAnordnung(XmlReader xmlR)
	{
		ReadXmlNodes("LinienPositionierungAnordnung", xmlR);
	}

	#region Properties

	public int Einzug { get; set; }
	public int Abstand { get; set; }
	public int Versatz { get; set; }
	public int Versatz2 { get; set; }
	public Boolean Alternierend { get; set; }

	#endregion

	#region Xml

	public override void AnalyseXML(XmlReader xmlR)
	{
		switch (xmlR.Name)
		{
			case "Einzug":
				// ReadElementContentAsInt consumes the whole element, including its end tag; text
				// that is not an integer makes it throw.
				Einzug = xmlR.ReadElementContentAsInt();
				break;
			case "Abstand":
				Abstand = xmlR.ReadElementContentAsInt();
				break;
			case "Versatz":
				Versatz = xmlR.ReadElementContentAsInt();
				break;
			case "Versatz2":
				Versatz2 = xmlR.ReadElementContentAsInt();
				break;
			case "Alternierend":
				Alternierend = xmlR.ReadElementContentAsBoolean();
				break;
			default:
				base.AnalyseXML(xmlR);
				break;
		}
	}

	public void GetXml(StringBuilder sb)
	{
		sb.AppendLine("<LinienPositionierungAnordnung>");
		sb.AppendLine("<Einzug>" + Einzug.ToString() + "</Einzug>");
		sb.AppendLine("<Abstand>" + Abstand.ToString() + "</Abstand>");
		sb.AppendLine("<Versatz>" + Versatz.ToString() + "</Versatz>");
		sb.AppendLine("<Versatz2>" + Versatz2.ToString() + "</Versatz2>");
		// bool.ToString yields "True" or "False"; lowering it gives "true" or "false", which
		// ReadElementContentAsBoolean reads back.
		sb.AppendLine("<Alternierend>" + Alternierend.ToString().ToLower() + "</Alternierend>");
		sb.AppendLine("</LinienPositionierungAnordnung>");
	}

	#endregion

	#region Test

	public ALKIS_LinienPositionierungAnordnung(string xml)
	{
		ReadXmlNodes("LinienPositionierungAnordnung", xml);
	}

	[TestFixture]
	public sealed class ALKIS_LinienPositionierungAnordnungTest
	{
		String OUTs;

		[Test]
		public void ALKIS_LinienPositionierungAnordnungTest_Construction_123()
		{
			ALKIS_LinienPositionierungAnordnung Anordnung = new ALKIS_LinienPositionierungAnordnung(1, 2, 3);

			Assert.That(Anordnung.Einzug, Is.EqualTo(1));
			Assert.That(Anordnung.Abstand, Is.EqualTo(2));
			Assert.That(Anordnung.Versatz, Is.EqualTo(3));
		}

		[Test]
		public void ALKIS_LinienPositionierungAnordnung_Construction_XmlReader()
		{
			CreateOut();
			// The reader is advanced once before it is handed over, while the string constructor
			// receives the raw text.
			XmlReader xmlR = FMXmlReader.CreateReader(OUTs);
			xmlR.Read();
			ALKIS_LinienPositionierungAnordnung m = new ALKIS_LinienPositionierungAnordnung(xmlR);
			StringBuilder sb = new StringBuilder();
			m.GetXml(sb);

			Assert.That(sb.ToString(), Is.EqualTo(OUTs));
		}

		[Test]
		public void ALKIS_LinienPositionierungAnordnung_Construction_XmlS()
		{
			CreateOut();
			ALKIS_LinienPositionierungAnordnung m = new ALKIS_LinienPositionierungAnordnung(OUTs);
			StringBuilder sb = new StringBuilder();
			m.GetXml(sb);

			Assert.That(sb.ToString(), Is.EqualTo(OUTs));
		}

		public void CreateOut()
		{
			OUTs = "";
			OUTs += "<LinienPositionierungAnordnung>\r\n";
			OUTs += "<Einzug>2</Einzug>\r\n";
			OUTs += "<Abstand>1</Abstand>\r\n";
			OUTs += "<Versatz>3</Versatz>\r\n";
			// Zero and false are written out explicitly because GetXml always emits all five
			// elements, so the expected text must include them.
			OUTs += "<Versatz2>0</Versatz2>\r\n";
			OUTs += "<Alternierend>false</Alternierend>\r\n";
			OUTs += "</LinienPositionierungAnordnung>\r\n";
		}
	}

	#endregion
}

/// <summary>
/// A signature whose hatch pattern is given by a list of definition lines, plus a line element for
/// drawing.
/// </summary>
public sealed class ALKIS_Schraffur : ALKIS_Signatur, IALKIS_Schraffur
{
    public List<HatchPatternDefinitionLine> DefinitionLines { get; set; }
    private ALKIS_Signatur_Linienzug _Linienelement;
    public IALKIS_Signatur_Linienzug Linienelement { get { return _Linienelement; } }

    internal ALKIS_Schraffur(string name, string beschreibung)
        : base(name, beschreibung)
    {
        this.DefinitionLines = new List<HatchPatternDefinitionLine>();
        this._Linienelement = new ALKIS_Signatur_Linienzug();
    }

    internal ALKIS_Schraffur(XmlReader xmlN)
        : base(xmlN)
    {
        // These lists are assigned after the base constructor has finished reading, so a hatch
        // built from XML starts with no definition lines.
        this.DefinitionLines = new List<HatchPatternDefinitionLine>();
        this._Linienelement = new ALKIS_Signatur_Linienzug();
    }

    /// <summary>
    /// True once at least one definition line has been added; an empty list means the signature has
    /// no hatch pattern.
    /// </summary>
    public Boolean IsSchraffur
    {
        get
        {
            return (this.DefinitionLines.Count > 0);
        }
    }

    /// <summary>
    /// Builds the line from angle, base point, offset and the two lengths, appends it, and returns
    /// it so the caller can keep working on it.
    /// </summary>
    internal HatchPatternDefinitionLine AddHatchPatternDefinitionLine(double lineangle, double basepoint_x, double basepoint_y, double lineoffset_x, double lineoffset_y, double length1, double length2)
    {
        HatchPatternDefinitionLine HatchPatternDefinitionLine = new HatchPatternDefinitionLine(lineangle, basepoint_x, basepoint_y, lineoffset_x, lineoffset_y, length1, length2);
        this.DefinitionLines.Add(HatchPatternDefinitionLine);

        return (HatchPatternDefinitionLine);
    }
}
public sealed class ALKIS_Schraffuren : FM_AA_XmlBase
{
    /// <summary>
    /// Hatches keyed by signature Name.
    /// </summary>
    private Dictionary<string, IALKIS_Schraffur> Signaturen;

    public ALKIS_Schraffuren()
        : base()
    {
        this.Signaturen = new Dictionary<string, IALKIS_Schraffur>();
    }

    public ALKIS_Schraffuren(XmlReader xmlR)
        : this()
    {
        this.ReadXmlNodes("Schraffuren", xmlR);
    }

    #region Get/Set

    /// <summary>
    /// Unknown names return null, so callers must check; a null key still throws
    /// ArgumentNullException from ContainsKey.
    /// </summary>
    internal IALKIS_Schraffur this[string key]
    {
        get
        {
            if (this.Signaturen.ContainsKey(key))
            {
                return (this.Signaturen[key]);
            }
            else
            {
                return (null);
            }
        }
    }

    #endregion

    #region Add

    /// <summary>
    /// No checks of its own: a null key or a repeated name fails inside Dictionary.Add with the
    /// framework's exception.
    /// </summary>
    public void Add(string key, IALKIS_Schraffur value)
    {
        this.Signaturen.Add(key, value);
    }

    #endregion

    #region Xml

    public override void AnalyseXML(XmlReader xmlNN)
    {
        switch (xmlNN.Name)
        {
            case "Signatur":
                // Each Signatur child becomes one hatch, registered under the Name read from its
                // XML.
                IALKIS_Schraffur Signatur = new ALKIS_Schraffur(xmlNN);
                this.Add(Signatur.Name, Signatur);
                xmlNN.Read();
                break;

            default:
                base.AnalyseXML(xmlNN);
                break;
        }
    }

    /// <summary>
    /// Writes the same blank line and wrapper tags as the positioning registry, with each hatch
    /// serializing itself in between.
    /// </summary>
    public void GetXml(StringBuilder sb)
    {
        sb.AppendLine("\r\n<Schraffuren>");

        foreach (IALKIS_Schraffur Signatur in this.Signaturen.Values)
        {
            Signatur.GetXml(sb);
        }

        sb.AppendLine("</Schraffuren>");
    }

    #endregion    
}
