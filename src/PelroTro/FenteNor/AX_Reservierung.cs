/*
 * Models object type 16001, a reservation read from XML and written back. Both constructors create
 * art, and every other attribute stays null until its element is read. AnalyseXML picks the
 * attribute by element name and records it in _AlleAttribute in reading order. The string
 * attributes are built by gml_Object.GetFM_NAS_StringAttribut with their short names.
 * gebietskennung and vermessungsstelle are built by their own XmlReader constructors. Write_XML
 * writes the attributes in a fixed order, whatever order they were read in, and skips those that
 * are null.
 */
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Reservierung einer Nummer (Objektart 16001): Art und Nummer, Gebietskennung, Ablauf, Antrags-
    /// und Auftragsnummer, Vermessungsstelle.
    /// </summary>
    public sealed class AX_Reservierung : AA_Objekt
    {
        public AX_Art_Reservierung art { get; set; }
        public IFM_NAS_StringAttribut nummer { get; set; }
        public AX_Reservierungsauftrag_Gebietskennung gebietskennung { get; set; }
        public IFM_NAS_StringAttribut ablaufDerReservierung { get; set; }
        public IFM_NAS_StringAttribut antragsnummer { get; set; }
        public IFM_NAS_StringAttribut auftragsnummer { get; set; }
        public AX_Dienststelle_Schluessel vermessungsstelle { get; set; }

        public AX_Reservierung() : this(true)
        {
        }

        public AX_Reservierung(bool leer) : base(leer)
        {
            // art exists before any reading, so AnalyseXML can assign its key and Write_XML can
            // write it without a null check.
            art = new AX_Art_Reservierung();
        }

        public AX_Reservierung(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Reservierung", xmlR);
        }

        public override string Objektart { get { return "16001"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "art":
                    // Only the key text is stored in the existing art object; a repeated art
                    // element overwrites the key.
                    art.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(art);
                    break;
                case "nummer":
                    nummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NUM");
                    _AlleAttribute.Add(nummer);
                    break;
                case "gebietskennung":
                    // The key type reads its own nested content from the reader, unlike the plain
                    // string attributes.
                    gebietskennung = new AX_Reservierungsauftrag_Gebietskennung(xmlR, "GBK");
                    _AlleAttribute.Add(gebietskennung);
                    break;
                case "ablaufDerReservierung":
                    ablaufDerReservierung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ADR");
                    _AlleAttribute.Add(ablaufDerReservierung);
                    break;
                case "antragsnummer":
                    antragsnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ANT");
                    _AlleAttribute.Add(antragsnummer);
                    break;
                case "auftragsnummer":
                    auftragsnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "AFN");
                    _AlleAttribute.Add(auftragsnummer);
                    break;
                case "vermessungsstelle":
                    vermessungsstelle = new AX_Dienststelle_Schluessel(xmlR, "VMS");
                    _AlleAttribute.Add(vermessungsstelle);
                    break;
                default:
                    // Elements not handled here, such as the common object data, go to AA_Objekt.
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Reservierung gml:id=\"" + id + "\">");
            // The base content is written first, then art, then the other attributes in
            // declaration order.
            base.Write_XML(xml_out, tabs + "\t");
            art.Write_XML(xml_out, tabs + "\t");
            // Each optional attribute is written only if its element was read.
            if (nummer != null)
                nummer.Write_XML(xml_out, tabs + "\t");
            if (gebietskennung != null)
                gebietskennung.Write_XML(xml_out, tabs + "\t");
            if (ablaufDerReservierung != null)
                ablaufDerReservierung.Write_XML(xml_out, tabs + "\t");
            if (antragsnummer != null)
                antragsnummer.Write_XML(xml_out, tabs + "\t");
            if (auftragsnummer != null)
                auftragsnummer.Write_XML(xml_out, tabs + "\t");
            if (vermessungsstelle != null)
                vermessungsstelle.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Reservierung>");
        }
    }
}
