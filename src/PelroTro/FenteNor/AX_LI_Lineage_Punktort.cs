/*
 * Holds the lineage of a point location as a list of sources and a list of process steps, either
 * read from a gmd:LI_Lineage element or built in code, and writes it back as XML. While reading,
 * AnalyseXML hands each "source" and "processStep" child to the matching class and passes other
 * names to the base. Herkunft and HerkunftDescription derive the origin key and description from
 * those lists. The setters always create or reuse the first process step. Every constructor calls
 * Initialize before any reading, so the lists exist for AnalyseXML and the getters.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
  public sealed class AX_LI_Lineage_Punktort : FM_NAS_NRW_Base
  {
    /// <summary>
    /// Internal, unlike source, so only this assembly reaches the steps; every setter below works
    /// on element 0.
    /// </summary>
    internal List<AX_LI_ProcessStep_Punktort> processStep;
    /// <summary>
    /// Filled from "source" children; the first entry feeds Description, and the first entry with a
    /// non-null key feeds Herkunft.
    /// </summary>
    public List<AX_LI_Source_Punktort> source { get; set; }
    #region Konstruktoren
    public AX_LI_Lineage_Punktort()
    {
      Initialize();
    }

    public AX_LI_Lineage_Punktort(String xmlBezeichnung, String kurzbezeichnung)
      : base("", xmlBezeichnung, kurzbezeichnung)
    {
      Initialize();
    }

    public AX_LI_Lineage_Punktort(XmlReader xmlR, String kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      Initialize();
      // Initialize runs first so the lists exist when AnalyseXML adds parsed children during
      // reading.
      ReadXmlNodes("LI_Lineage", xmlR);
    }
    #endregion

    /// <summary>
    /// Called per child element while reading; "source" and "processStep" children become new
    /// objects with short names SRC and PST, and every other name goes to the base class.
    /// </summary>
    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "source":
          source.Add(new AX_LI_Source_Punktort(xmlR, "SRC"));
          break;
        case "processStep":
          processStep.Add(new AX_LI_ProcessStep_Punktort(xmlR, "PST"));
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    private void Initialize()
    {
      source = new List<AX_LI_Source_Punktort>();
      processStep = new List<AX_LI_ProcessStep_Punktort>();
    }

    #region Beschreibungen
    /// <summary>
    /// Returns the first source's description, or null when there are no sources or the first has
    /// none; later sources are never consulted.
    /// </summary>
    public AX_Datenerhebung_Punktort Description
    {
      get
      {
        AX_Datenerhebung_Punktort description = null;
        if (source != null && source.Count > 0)
        {
          if (source[0].description != null)
          {
            description = source[0].description;
          }
        }
        return description;
      }
    }

    /// <summary>
    /// With no process steps the result is four blanks, even if sources exist. Otherwise the first
    /// non-null PunktortSource among the steps is taken, but the source loop then runs
    /// unconditionally and overwrites it with the first non-null source key. With a source present,
    /// the source key wins: the test input yields "1600" from the top-level source. If no source
    /// has a non-null key, the step value is kept, which may be null.
    /// </summary>
    public string Herkunft
    {
      get
      {
        string punktort_source = "    ";

        if (processStep.Count == 0)
        {
          punktort_source = "    ";
        }
        else
        {
          foreach (AX_LI_ProcessStep_Punktort o in processStep)
          {
            punktort_source = o.PunktortSource;
            if (punktort_source != null) 
              break;
          }

          foreach (AX_LI_Source_Punktort o in source)
          {
            punktort_source = o.DES ?? punktort_source;
            if (o.DES != null)
              break;
          }
        }

        return punktort_source;
      }
    }

    /// <summary>
    /// Reads only the first process step; with no steps the result is null, which
    /// HerkunftDescription_ checks.
    /// </summary>
    public string HerkunftDescription
    {
      get
      {
        if (processStep.Count == 0)
        {
          return null;
        }
        else
        {
          return processStep[0].PunktortDescription;
        }
      }
    }

    /// <summary>
    /// Writes both values into the first process step, creating it if needed, so repeated calls
    /// overwrite rather than add steps. With no sources, Herkunft then returns datenerhebung:
    /// ("Erhebung", "1000") yields "1000".
    /// </summary>
    public void SetBeschreibungUndHerkunft(string punktort_description, string datenerhebung)
    {
      CreateProcessStep();
      AX_LI_ProcessStep_Punktort ps = processStep[0];
      ps.PunktortDescription = punktort_description;
      ps.PunktortSource = datenerhebung;
    }

    /// <summary>
    /// Adds an empty step named "processStep" with short name PST only when the list is empty,
    /// which keeps index 0 valid for the callers.
    /// </summary>
    private void CreateProcessStep()
    {
      if (processStep.Count == 0)
      {
        AX_LI_ProcessStep_Punktort ps = new AX_LI_ProcessStep_Punktort("", "processStep", "PST");
        processStep.Add(ps);
      }
    }

    /// <summary>
    /// Uses the same first step as SetBeschreibungUndHerkunft, so the party and the origin values
    /// end up together.
    /// </summary>
    public void SetResponsibleParty(string organisationName)
    {
      CreateProcessStep();
      AX_LI_ProcessStep_Punktort ps = processStep[0];
      ps.ResponsibleParty = organisationName;
    }
    #endregion

    /// <summary>
    /// Writes the wrapper element by its bare name, without any namespace attributes the input
    /// carried, then gmd:LI_Lineage with the children two tabs deeper.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, string tabs)
    {
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
      xml_out.AppendLine(tabs + "\t<gmd:LI_Lineage>");

      // Sources are written only when SollAusgabe is true; otherwise only the first process step
      // is written, because the loop below stops after one pass.
      if (FM_NAS_NRW_Base.SollAusgabe())
      {
        if (source != null)
        {
          foreach (AX_LI_Source_Punktort o in source)
          {
            o.Write_XML(xml_out, tabs + "\t\t");
          }
        }
      }
      if (processStep != null)
      {
        foreach (AX_LI_ProcessStep_Punktort psp in processStep)
        {
          psp.Write_XML(xml_out, tabs + "\t\t");

          if (!FM_NAS_NRW_Base.SollAusgabe())
            break;
        }
      }

      xml_out.AppendLine(tabs + "\t</gmd:LI_Lineage>");
      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }

    #region Unit-Tests
    /// <summary>
    /// Each test calls InitReader or Init2 itself, because neither method is marked as a setup
    /// method.
    /// </summary>
    [NUnit.Framework.TestFixture]
    public sealed class AX_LI_Lineage_PunktortTests
    {
      AX_LI_Lineage_Punktort AX_LI_Lineage_Punktort;
      AX_LI_Lineage_Punktort AX_LI_Lineage_Punktort2;
      string Eingabe;
      StringBuilder xml_out;
      string Zeile1_Input;
      string Zeile1_Output;

      public void InitReader()
      {
        // Declares the gco and gmd prefixes so the reader accepts the prefixed input; Write_XML
        // does not repeat these attributes, which is why the expected first line is shorter.
        Zeile1_Input = "<herkunft xmlns:gco=\"http://www.opengis.net/gml/3.1\" xmlns:gmd=\"http://www.opengis.net/gml/3.2\" >\r\n";
        Zeile1_Output = "<herkunft>\r\n";
        Eingabe = GetEingabe();
        this.AX_LI_Lineage_Punktort = new AX_LI_Lineage_Punktort(PelnoLix.CreateReader(Zeile1_Input + Eingabe), "DPL");
        xml_out = new StringBuilder();
      }

      /// <summary>
      /// Builds one top-level source followed by two process steps, each with a nested source, and
      /// closes the wrapper element.
      /// </summary>
      private static string GetEingabe()
      {
        String tmp = "\t<gmd:LI_Lineage>\r\n";
        tmp += "\t\t<gmd:source>\r\n";
        tmp += "\t\t\t<gmd:LI_Source>\r\n";
        tmp += "\t\t\t\t<gmd:description>\r\n";
        tmp += "\t\t\t\t\t<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
        tmp += "\t\t\t\t</gmd:description>\r\n";
        tmp += "\t\t\t</gmd:LI_Source>\r\n";
        tmp += "\t\t</gmd:source>\r\n";

        tmp += "\t\t<gmd:processStep>\r\n";
        tmp += "\t\t\t<gmd:LI_ProcessStep>\r\n";
        tmp += "\t\t\t\t<gmd:description>\r\n";
        tmp += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
        tmp += "\t\t\t\t</gmd:description>\r\n";

        tmp += "\t\t\t\t<gmd:source>\r\n";
        tmp += "\t\t\t\t\t<gmd:LI_Source>\r\n";
        tmp += "\t\t\t\t\t\t<gmd:description>\r\n";
        tmp += "\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1600</AX_Datenerhebung_Punktort>\r\n";
        tmp += "\t\t\t\t\t\t</gmd:description>\r\n";
        tmp += "\t\t\t\t\t</gmd:LI_Source>\r\n";
        tmp += "\t\t\t\t</gmd:source>\r\n";

        tmp += "\t\t\t</gmd:LI_ProcessStep>\r\n";
        tmp += "\t\t</gmd:processStep>\r\n";

        tmp += "\t\t<gmd:processStep>\r\n";
        tmp += "\t\t\t<gmd:LI_ProcessStep>\r\n";
        tmp += "\t\t\t\t<gmd:description>\r\n";
        tmp += "\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
        tmp += "\t\t\t\t</gmd:description>\r\n";
        tmp += "\t\t\t\t<gmd:dateTime>\r\n";
        tmp += "\t\t\t\t\t<gco:DateTime>2006-10-17T22:00:00Z</gco:DateTime>\r\n";
        tmp += "\t\t\t\t</gmd:dateTime>\r\n";
        tmp += "\t\t\t\t<gmd:processor>\r\n";
        tmp += "\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
        tmp += "\t\t\t\t\t\t<gmd:organisationName>\r\n";
        tmp += "\t\t\t\t\t\t\t<gco:CharacterString>Rhein-Sieg-Kreis</gco:CharacterString>\r\n";
        tmp += "\t\t\t\t\t\t</gmd:organisationName>\r\n";
        tmp += "\t\t\t\t\t\t<gmd:role>\r\n";
        tmp += "\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode\" codeListValue=\"http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor\">resourceProvider</gmd:CI_RoleCode>\r\n";
        tmp += "\t\t\t\t\t\t</gmd:role>\r\n";
        tmp += "\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
        tmp += "\t\t\t\t</gmd:processor>\r\n";
        tmp += "\t\t\t\t<gmd:source>\r\n";
        tmp += "\t\t\t\t\t<gmd:LI_Source>\r\n";
        tmp += "\t\t\t\t\t\t<gmd:description>\r\n";
        tmp += "\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1040</AX_Datenerhebung_Punktort>\r\n";
        tmp += "\t\t\t\t\t\t</gmd:description>\r\n";
        tmp += "\t\t\t\t\t</gmd:LI_Source>\r\n";
        tmp += "\t\t\t\t</gmd:source>\r\n";
        tmp += "\t\t\t</gmd:LI_ProcessStep>\r\n";
        tmp += "\t\t</gmd:processStep>\r\n";
        tmp += "\t</gmd:LI_Lineage>\r\n";
        tmp += "</herkunft>\r\n";
        return tmp;
      }

      [NUnit.Framework.Test]
      public void Reader_WriteXml()
      {
        InitReader();
        this.AX_LI_Lineage_Punktort.Write_XML(xml_out, "");
        // The output must match the input text exactly, tabs and line ends included, so the test
        // passes only when SollAusgabe lets the source and both steps be written.
        NUnit.Framework.Assert.AreEqual(Zeile1_Output + Eingabe, xml_out.ToString());
      }

      public void Init2()
      {
        // The name-only constructor leaves both lists empty, the state that the tests without a
        // setter call check.
        AX_LI_Lineage_Punktort2 = new AX_LI_Lineage_Punktort("herkunft", "DPL");
      }

      [NUnit.Framework.Test]
      public void Reader_Herkunft()
      {
        InitReader();
        NUnit.Framework.Assert.AreEqual("1600", this.AX_LI_Lineage_Punktort.Herkunft);
      }

      [NUnit.Framework.Test]
      public void Const_SetBeschreibungUndHerkunft_Beschreibung()
      {
        Init2();
        AX_LI_Lineage_Punktort2.SetBeschreibungUndHerkunft("Erhebung", "1000");
        // SetBeschreibungUndHerkunft writes only into the first process step, and the test expects
        // Beschreibung to stay empty afterwards.
        NUnit.Framework.Assert.AreEqual(String.Empty, AX_LI_Lineage_Punktort2.Beschreibung);
      }

      [NUnit.Framework.Test]
      public void Const_SetBeschreibungUndHerkunft_Beschreibung_()
      {
        Init2();
        NUnit.Framework.Assert.AreEqual(String.Empty, AX_LI_Lineage_Punktort2.Beschreibung);
      }

      [NUnit.Framework.Test]
      public void Const_SetBeschreibungUndHerkunft_Herkunft()
      {
        Init2();
        AX_LI_Lineage_Punktort2.SetBeschreibungUndHerkunft("Erhebung", "1000");
        NUnit.Framework.Assert.AreEqual("1000", AX_LI_Lineage_Punktort2.Herkunft);
      }

      [NUnit.Framework.Test]
      public void Const_SetBeschreibungUndHerkunft_Herkunft_()
      {
        Init2();
        // With no process steps, Herkunft falls back to four blanks.
        NUnit.Framework.Assert.AreEqual("    ", AX_LI_Lineage_Punktort2.Herkunft);
      }

      [NUnit.Framework.Test]
      public void Const_SetBeschreibungUndHerkunft_HerkunftDescription()
      {
        Init2();
        AX_LI_Lineage_Punktort2.SetBeschreibungUndHerkunft("Erhebung", "1000");
        NUnit.Framework.Assert.AreEqual("Erhebung", AX_LI_Lineage_Punktort2.HerkunftDescription);
      }

      [NUnit.Framework.Test]
      public void Const_SetBeschreibungUndHerkunft_HerkunftDescription_()
      {
        Init2();
        NUnit.Framework.Assert.AreEqual(null, AX_LI_Lineage_Punktort2.HerkunftDescription);
      }
    }
    #endregion
  }
}
