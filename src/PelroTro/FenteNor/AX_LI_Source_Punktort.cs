/*
 * Represents one lineage source: a description that holds a data-collection key, plus an optional
 * source step, read from a gmd:LI_Source element and written back in the same layout. Every
 * constructor calls Initialize, which gives description a fresh empty object, so DES and Write_XML
 * normally find one. While reading, AnalyseXML fills that description from the nested
 * AX_Datenerhebung_Punktort element and parses a "sourceStep" child into a process step.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
  public sealed class AX_LI_Source_Punktort : FM_NAS_AttributBase
  {
    AX_LI_ProcessStep_Punktort sourceStep;
    public AX_Datenerhebung_Punktort description { get; set; }

    #region Konstruktoren
    public AX_LI_Source_Punktort()
    {
      Initialize();
    }

    public AX_LI_Source_Punktort(String xmlBezeichnung, String kurzbezeichnung)
      : base("", xmlBezeichnung, kurzbezeichnung)
    {
      Initialize();
    }

    public AX_LI_Source_Punktort(String text, String xmlBezeichnung,
      String kurzbezeichnung)
      : base(text, xmlBezeichnung, kurzbezeichnung)
    {
      Initialize();
    }

    public void Initialize()
    {
      description = new AX_Datenerhebung_Punktort();
    }

    public AX_LI_Source_Punktort(XmlReader xmlR, string kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      Initialize();
      // Initialize runs first so AnalyseXML has a description object to fill while the element is
      // read.
      ReadXmlNodes("LI_Source", xmlR);
    }
    #endregion

    public override void AnalyseXML(XmlReader xmlR)
    {
      switch (xmlR.LocalName)
      {
        case "description":
          // Moves past the gmd:description wrapper to the inner element; its text becomes the key
          // and its name is kept, so Write_XML emits the same tag.
          PelnoLix.SkipToElement(xmlR, "AX_Datenerhebung_Punktort");
          String name = xmlR.LocalName;
          description.Schlüssel = xmlR.ReadElementContentAsString();
          description.xmlBezeichnung = name;
          if (PelnoLix.SkipDecorator(xmlR, "description", "LI_Source"))
            break;
          break;
        case "sourceStep":
          sourceStep = new AX_LI_ProcessStep_Punktort(xmlR, "SRS");
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }

    public string DES
    {
      get
      {
        if (description != null)
        {
          return description.Schlüssel;
        }
        else
        {
          return null;
        }
      }
      // Creates a description only when it is null, giving it the element name the reader would
      // store; otherwise it only replaces the key.
      set
      {
        if (description == null)
        {
          description = new AX_Datenerhebung_Punktort(value, "description", "DES");
          description.xmlBezeichnung = "AX_Datenerhebung_Punktort";
        }
        description.Schlüssel = value;
      }
    }

    /// <summary>
    /// Wraps the output in gmd: plus xmlBezeichnung, for example gmd:source, then gmd:LI_Source;
    /// the description and source step are written only when set.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, String tabs)
    {
      xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
      xml_out.AppendLine(tabs + "\t<gmd:LI_Source>");

      if (description != null)
      {
        xml_out.AppendLine(tabs + "\t\t<gmd:description>");
        description.Write_XML(xml_out, tabs + "\t\t\t");
        xml_out.AppendLine(tabs + "\t\t</gmd:description>");
      }

      if (sourceStep != null)
      {
        sourceStep.Write_XML(xml_out, tabs + "\t\t");
      }

      xml_out.AppendLine(tabs + "\t</gmd:LI_Source>");
      xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
    }
  }
}
