/*
 * Catalog entry for an authority, with its type stellenart and the relation hat. Every constructor
 * path creates both members. The XML constructor fills them through AnalyseXML and then registers
 * the entry in a shared static sorted list keyed by the full key. getDienststelleByKey searches
 * that list, and AX_Dienststelle_Schluessel uses it to resolve name and type. Write_XML_Eigene
 * adds stellenart and hat.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag einer Dienststelle (Katasteramt, Finanzamt ...) mit ihrer Art.
    /// </summary>
    public sealed class AX_Dienststelle : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        /// <summary> Die Art der Dienststelle. </summary>
        public AX_Behoerde stellenart { get; private set; }

        public IFM_NAS_Relation hat { get; private set; }

        public AX_Dienststelle() : this(true)
        {
        }

        public AX_Dienststelle(bool leer) : base(leer)
        {
            // Both members exist even for objects read from XML, because AnalyseXML writes into
            // them instead of replacing them.
            stellenart = new AX_Behoerde();
            hat = GetFM_NAS_Relation("hat");
        }

        public AX_Dienststelle(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Dienststelle", xmlR);
            // The entry is registered only after all nodes are read, so it goes into
            // KatalogEintrag with its read values.
            TrageEin(KatalogEintrag);
        }

        /// <summary> Der Eintrag zum Gesamtschlüssel oder null. </summary>
        public static AX_Dienststelle getDienststelleByKey(string schlüssel)
        {
            IAX_Katalogeintrag eintrag;
            // A null key returns null, because SortedList.TryGetValue throws ArgumentNullException
            // for a null key.
            if (schlüssel == null || !KatalogEintrag.TryGetValue(schlüssel, out eintrag))
                return null;
            return (AX_Dienststelle)eintrag;
        }

        public override string Objektart { get { return "73011"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "stellenart":
                    // The key is the element's text. Only a stellenart present in the XML is added
                    // to _AlleAttribute, but Write_XML_Eigene writes stellenart either way.
                    stellenart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(stellenart);
                    break;
                case "hat":
                    // Relations are added to the object created in the constructor, so repeated
                    // hat elements all end up in the same relation.
                    hat.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            // stellenart is written before hat, matching the order in which the members are
            // declared.
            stellenart.Write_XML(xml_out, tabs);
            hat.Write_XML(xml_out, tabs);
        }
    }
}
