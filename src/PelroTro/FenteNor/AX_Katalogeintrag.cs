/*
 * Provides the common part of catalog entries: reading and writing the Gesamtschlüssel, the name,
 * the structured key and the administrative functions, plus helpers for subclasses. A subclass
 * reader constructor calls ReadXmlNodes, which feeds AnalyseXML. The subclass switch handles its
 * own elements first and passes the rest here. Afterwards TrageEin stores the entry in the
 * subclass's catalog. Write_XML emits the shared elements and then calls Write_XML_Eigene, so
 * subclass elements come last.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.FM_XmlBasis;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Basis der Katalogeinträge (Bundesland, Kreis, Gemeinde, Gemarkung, Dienststelle ...):
    /// Gesamtschlüssel, Bezeichnung, Schlüssel und administrative Funktionen. Jede Art führt einen
    /// eigenen Katalog, in den sich gelesene Einträge mit ihrem Gesamtschlüssel eintragen.
    /// </summary>
    public abstract class AX_Katalogeintrag : AA_Objekt, IAX_Katalogeintrag
    {
        public string GesamtSchlüssel { get; set; }

        public IFM_NAS_StringAttribut bezeichnung { get; set; }

        public AX_Katalogschluessel schluessel { get; set; }

        public IListeFM_NAS_SchlüsselWerte AdministrativeFunktion { get; private set; }

        protected AX_Katalogeintrag(bool leer) : base(leer)
        {
            // Created in the only constructor, so AnalyseXML can add functions and Write_XML can
            // loop over them without null checks.
            AdministrativeFunktion = GetListeFM_NAS_SchlüsselWerte(this);
        }

        public string Name
        {
            get { return bezeichnung == null ? null : bezeichnung.Text; }
            set
            {
                // The first assignment creates the attribute with element name bezeichnung and
                // short name BEZ; later assignments only change its text.
                if (bezeichnung == null)
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(value, "bezeichnung", "BEZ");
                else
                    bezeichnung.Text = value;
            }
        }

        /// <summary> Trägt den gelesenen Eintrag unter seinem Gesamtschlüssel in den Katalog ein. </summary>
        protected void TrageEin(SortedList<string, IAX_Katalogeintrag> katalog)
        {
            // A null key is skipped, and an entry with the same key is replaced, so the last entry
            // read wins.
            if (GesamtSchlüssel != null)
                katalog[GesamtSchlüssel] = this;
        }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluesselGesamt":
                    GesamtSchlüssel = xmlR.ReadElementContentAsString();
                    break;
                case "bezeichnung":
                    bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
                    _AlleAttribute.Add(bezeichnung);
                    break;
                case "schluessel":
                // Both element names are parsed into the same generic key class, which records
                // whichever parts it finds.
                case "gemeindekennzeichen":
                    schluessel = new AX_Katalogschluessel(xmlR, "SLS");
                    break;
                case "administrativeFunktion":
                    AX_Administrative_Funktion funktion = new AX_Administrative_Funktion();
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
                    AdministrativeFunktion.Add(funktion.Schlüssel, funktion);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<" + Objekt_Klassenname + " gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            if (GesamtSchlüssel != null)
                xml_out.AppendLine(tabs + "\t<schluesselGesamt>" + GesamtSchlüssel + "</schluesselGesamt>");
            if (bezeichnung != null)
                bezeichnung.Write_XML(xml_out, tabs + "\t");
            foreach (IFM_NAS_SchlüsselWerte funktion in AdministrativeFunktion.Values)
                funktion.Write_XML(xml_out, tabs + "\t");
            if (schluessel != null)
                schluessel.Write_XML(xml_out, tabs + "\t");
            // Called after the shared elements, so subclass elements appear last inside the
            // object's element.
            Write_XML_Eigene(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</" + Objekt_Klassenname + ">");
        }

        /// <summary> Die weiteren Elemente der Katalogart. </summary>
        protected virtual void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
        }

        /// <summary> Liest eine Liste von Dienststellen (z. B. istAmtsbezirkVon, gehoertZu). </summary>
        protected static void LeseDienststelle(XmlReader xmlR, SortedList<string, AX_Dienststelle_Schluessel> liste, string kurzbezeichnung)
        {
            AX_Dienststelle_Schluessel stelle = new AX_Dienststelle_Schluessel(xmlR, kurzbezeichnung);
            // Keyed by the Dienststelle's Gesamtschlüssel; a second element with the same key
            // replaces the first.
            liste[stelle.GesamtSchlüssel] = stelle;
        }
    }
}
