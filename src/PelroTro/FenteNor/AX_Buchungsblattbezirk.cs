using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Katalogeintrag eines Buchungsblattbezirks mit dem zuständigen Amtsgericht.
    /// </summary>
    public sealed class AX_Buchungsblattbezirk : AX_Katalogeintrag
    {
        /// <summary> Alle gelesenen Einträge nach Gesamtschlüssel. </summary>
        public static SortedList<string, IAX_Katalogeintrag> KatalogEintrag { get; } = new KatalogEinträge();

        public SortedList<string, AX_Dienststelle_Schluessel> gehoertZu { get; private set; }

        public AX_Buchungsblattbezirk() : this(true)
        {
        }

        public AX_Buchungsblattbezirk(bool leer) : base(leer)
        {
            gehoertZu = new SortedList<string, AX_Dienststelle_Schluessel>();
        }

        public AX_Buchungsblattbezirk(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Buchungsblattbezirk", xmlR);
            TrageEin(KatalogEintrag);
        }

        public override string Objektart { get { return "73010"; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "gehoertZu":
                    LeseDienststelle(xmlR, gehoertZu, "GHZ");
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        protected override void Write_XML_Eigene(StringBuilder xml_out, string tabs)
        {
            foreach (AX_Dienststelle_Schluessel stelle in gehoertZu.Values)
                stelle.Write_XML(xml_out, tabs);
        }
    }
}
