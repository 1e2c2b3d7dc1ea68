/*
 * Street or field location without a house number, object type 12001. Every instance read from XML
 * is stored in the static Liste under its id until ResetListe replaces the dictionary. Reading
 * adds zusatzZurLagebezeichnung and ortsteil to what AX_Lage handles. Writing nests the base
 * output one tab deeper and appends the two texts when present. For presentation, the object
 * always reports a signature, whose text comes from its lagebezeichnung.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Lagebezeichnung ohne Hausnummer (Straße, Gewann): wie AX_LagebezeichnungMitHausnummer steht
    /// jede gelesene in der statischen Liste unter ihrer Id.
    /// </summary>
    public sealed class AX_LagebezeichnungOhneHausnummer : AX_Lage
    {
        public string zusatzZurLagebezeichnung { get; set; }
        public string ortsteil { get; set; }

        /// <summary>
        /// Shared by all instances and by every caller, so entries from earlier reads remain until
        /// ResetListe is called.
        /// </summary>
        public static Dictionary<string, AX_LagebezeichnungOhneHausnummer> Liste { get; set; }

        static AX_LagebezeichnungOhneHausnummer()
        {
            // The static constructor creates the dictionary before first use, so Liste is never
            // null unless it is set to null from outside.
            ResetListe();
        }

        public static void ResetListe()
        {
            // A new dictionary replaces the old one. Code still holding the old reference keeps
            // seeing the old entries.
            Liste = new Dictionary<string, AX_LagebezeichnungOhneHausnummer>();
        }

        public AX_LagebezeichnungOhneHausnummer()
            : this(true)
        {
        }

        public AX_LagebezeichnungOhneHausnummer(bool leer)
            : base(leer)
        {
        }

        public AX_LagebezeichnungOhneHausnummer(XmlReader xmlR)
            : this(false)
        {
            ReadXmlNodes("AX_LagebezeichnungOhneHausnummer", xmlR);
            // The indexer overwrites any entry with the same id, so the instance read last wins.
            // The id is set during ReadXmlNodes, so this must follow it.
            Liste[id] = this;
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "zusatzZurLagebezeichnung":
                    zusatzZurLagebezeichnung = xmlR.ReadElementContentAsString();
                    break;
                case "ortsteil":
                    ortsteil = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart { get { return "12001"; } }
        /// <summary>
        /// Unlike many object types, this one reports an empty short name.
        /// </summary>
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_LagebezeichnungOhneHausnummer gml:id=\"" + id + "\">");
            // The base content goes one level deeper, and the object's own texts follow at that
            // same level.
            base.Write_XML(xml_out, tabs + "\t");
            if (zusatzZurLagebezeichnung != null)
                xml_out.AppendLine(tabs + "\t<zusatzZurLagebezeichnung>" + System.Security.SecurityElement.Escape(zusatzZurLagebezeichnung) + "</zusatzZurLagebezeichnung>");
            if (ortsteil != null)
                xml_out.AppendLine(tabs + "\t<ortsteil>" + System.Security.SecurityElement.Escape(ortsteil) + "</ortsteil>");
            xml_out.AppendLine(tabs + "</AX_LagebezeichnungOhneHausnummer>");
        }

        public override bool IsPtoSignatur
        {
            // Every instance reports that it has a signature, whether or not a lagebezeichnung was
            // read.
            get { return true; }
        }

        /// <summary> Der Text ist die Lagebezeichnung; die Schrift hängt von der Art ab. </summary>
        public override PTO_Signatur GetPtoSignatur(string art)
        {
            // A missing lagebezeichnung is passed on as null text rather than raising an exception
            // here.
            return GetLageSignatur(art, lagebezeichnung == null ? null : lagebezeichnung.LageBezeichnung);
        }
    }
}
