/*
 * Models a terrain edge with one coded attribute, its kind, and carries it through XML reading and
 * writing. ReadXmlNodes hands each child element to AnalyseXML, which catches artDerGelaendekante
 * and passes every other element to the base class. The kind uses its own key class, whose shared
 * value list is empty.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
    /// <summary> Geländekante (Objektart 62040) mit ihrer Art. </summary>
    public sealed class AX_Gelaendekante : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public AX_ArtDerGelaendekante artDerGelaendekante { get; set; }

        public AX_Gelaendekante() : this(true)
        {
        }

        public AX_Gelaendekante(bool leer) : base(leer)
        {
            // Created in the constructor every other constructor chains to, so AnalyseXML and
            // Write_XML can use it without null checks, even on an object built empty.
            artDerGelaendekante = new AX_ArtDerGelaendekante();
        }

        public AX_Gelaendekante(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes("AX_Gelaendekante", xmlR);
        }

        public override string Objektart { get { return "62040"; } }

        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        public override void AnalyseXML(XmlReader xmlR)
        {
            if (xmlR.LocalName == "artDerGelaendekante")
            {
                artDerGelaendekante.Schlüssel = xmlR.ReadElementContentAsString();
                // The same instance is filled and registered, so the attribute list and the
                // property refer to one object.
                _AlleAttribute.Add(artDerGelaendekante);
            }
            else
                base.AnalyseXML(xmlR);
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Gelaendekante gml:id=\"" + id + "\">");
            base.Write_XML(xml_out, tabs + "\t");
            artDerGelaendekante.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Gelaendekante>");
        }
    }

    /// <summary> artDerGelaendekante von AX_Gelaendekante; der Katalog liegt nicht vor, die Liste ist leer. </summary>
    public sealed class AX_ArtDerGelaendekante : FM_NAS_SchlüsselWerte
    {
        private static readonly IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        public AX_ArtDerGelaendekante() : this("    ")
        {
        }

        private AX_ArtDerGelaendekante(string schlüssel) : base(schlüssel, "artDerGelaendekante", "ADG")
        {
            InterneListe = Liste;
        }
    }
}
