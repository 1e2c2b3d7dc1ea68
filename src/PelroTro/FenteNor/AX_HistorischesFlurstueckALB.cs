/*
 * Reads and writes a historical parcel. The core parcel data come from the base class, and this
 * class adds lists of predecessor identifiers, successor identifiers and bookings. Each repeated
 * child element appends one item in AnalyseXML, so every list keeps reading order. On output the
 * base data come first, then all predecessors, all successors and all bookings, grouped by kind
 * however they were interleaved in the input.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Historisches Flurstück aus dem ALB (Objektart 17002): die Kerndaten mit den Kennzeichen der
    /// Vorgänger und Nachfolger und den Buchungen.
    /// </summary>
    public sealed class AX_HistorischesFlurstueckALB : AX_Flurstueck_Kerndaten
    {
        public List<IFM_NAS_StringAttribut> vorgaengerFlurstueckskennzeichen { get; private set; }
        public List<IFM_NAS_StringAttribut> nachfolgerFlurstueckskennzeichen { get; private set; }
        public List<AX_Buchung_HistorischesFlurstueck> buchung { get; private set; }

        public AX_HistorischesFlurstueckALB() : this(true)
        {
        }

        public AX_HistorischesFlurstueckALB(bool leer) : base(leer)
        {
            // Created in the bool constructor that the other constructors chain to, so AnalyseXML
            // can append without null checks and Write_XML loops over empty lists when nothing was
            // read.
            vorgaengerFlurstueckskennzeichen = new List<IFM_NAS_StringAttribut>();
            nachfolgerFlurstueckskennzeichen = new List<IFM_NAS_StringAttribut>();
            buchung = new List<AX_Buchung_HistorischesFlurstueck>();
        }

        public AX_HistorischesFlurstueckALB(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_HistorischesFlurstueckALB", xmlR);
        }

        public override string Objektart { get { return "17002"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "vorgaengerFlurstueckskennzeichen":
                    vorgaengerFlurstueckskennzeichen.Add(gml_Object.GetFM_NAS_StringAttribut(xmlR, "VFK"));
                    break;
                case "nachfolgerFlurstueckskennzeichen":
                    nachfolgerFlurstueckskennzeichen.Add(gml_Object.GetFM_NAS_StringAttribut(xmlR, "NFK"));
                    break;
                case "buchung":
                    // Each buchung element becomes a new booking object that reads its own content
                    // from the reader.
                    buchung.Add(new AX_Buchung_HistorischesFlurstueck(xmlR, "BUG"));
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_HistorischesFlurstueckALB gml:id=\"" + id + "\">");
            // The base output is nested one tab deeper inside this object's element.
            base.Write_XML(xml_out, tabs + "\t");
            foreach (IFM_NAS_StringAttribut kennzeichen in vorgaengerFlurstueckskennzeichen)
                kennzeichen.Write_XML(xml_out, tabs + "\t");
            foreach (IFM_NAS_StringAttribut kennzeichen in nachfolgerFlurstueckskennzeichen)
                kennzeichen.Write_XML(xml_out, tabs + "\t");
            foreach (AX_Buchung_HistorischesFlurstueck eintrag in buchung)
                eintrag.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_HistorischesFlurstueckALB>");
        }
    }
}
